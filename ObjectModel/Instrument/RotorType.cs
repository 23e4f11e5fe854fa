using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Instrument
{
    /// <summary>
    /// A kind of rotor; RotorTypeId is the rotor code of the run export file.
    /// </summary>
    [Serializable]
    public class RotorType : ObjectModelBase
    {
        public string Name { get; set; }

        public int RotorTypeId { get; set; }
    }
}
