using System;
using System.Collections.Generic;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Experiments
{
    /// <summary>
    /// A target of a sample and the absolute tube positions it occupies.
    /// </summary>
    [Serializable]
    public class Target : ObjectModelBase
    {
        public string TargetProfileName { get; set; }

        public List<int> TubePositions { get; } = new List<int>();

        public Target DeepClone()
        {
            return (Target)Clone();
        }
    }
}
