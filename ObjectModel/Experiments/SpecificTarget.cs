/*
 * Subclass of Target that adds no members; it differs only by its type.
 */
using System;

namespace Elvarel.ObjectModel.Experiments
{
    [Serializable]
    public class SpecificTarget : Target
    {
    }
}
