/*
 * Declares a serializable class with no members, so it stores nothing.
 */
using System;

namespace Elvarel.ObjectModel.Instrument.Rotor
{
    [Serializable]
    public class ShootLocation
    {
    }
}
