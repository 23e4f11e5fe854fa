/*
 * Wraps a single Curve of readings; the curve is null until it is assigned.
 */
using System;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Experiments.RunResult
{
    [Serializable]
    public class RawData : ObjectModelBase
    {
        public Curve Curve { get; set; }
    }
}
