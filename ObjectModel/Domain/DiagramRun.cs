/*
 * Declares a serializable class with no members, holding no data.
 */
using System;

namespace Elvarel.ObjectModel.Domain
{
    [Serializable]
    public class DiagramRun
    {
    }
}
