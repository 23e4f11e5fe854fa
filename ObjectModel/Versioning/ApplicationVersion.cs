/*
 * Declares an empty serializable class with no members or behavior.
 */
using System;

namespace Elvarel.ObjectModel.Versioning
{
    [Serializable]
    public class ApplicationVersion
    {
    }
}
