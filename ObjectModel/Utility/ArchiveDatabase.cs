/*
 * Declares an empty serializable class with no members or behavior.
 */
using System;

namespace Elvarel.ObjectModel.Utility
{
    [Serializable]
    public class ArchiveDatabase
    {
    }
}
