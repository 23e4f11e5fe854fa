using System;
using System.Collections.Generic;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Experiments
{
    [Serializable]
    public class Tube : ObjectModelBase
    {
        /// <summary>
        /// The 1-based position on the rotor.
        /// </summary>
        public int Position { get; set; }

        public List<Acquisition> Acquisitions { get; } = new List<Acquisition>();
    }
}
