/*
 * Declares an empty serializable class with no fields or methods.
 */
using System;

namespace Elvarel.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public class ThermalCycler
    {
    }
}
