/*
 * Subclass of InstrumentBase that adds no members of its own.
 */
using System;

namespace Elvarel.ObjectModel.Instrument
{
    [Serializable]
    public class Cycler : InstrumentBase
    {
    }
}
