/*
 * Describes one sample of an assay: its control and sample type, profile name and ID, release
 * state, targets and drawing style. Targets is created with the sample and has no setter, while
 * SampleRelease and CurveVisualization start null; an unset ControlType reads as None and
 * SampleType as Test.
 */
using System;
using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Experiments
{
    [Serializable]
    public class Sample : ObjectModelBase
    {
        public ControlType ControlType { get; set; }

        public SampleType SampleType { get; set; }

        public string SampleProfileName { get; set; }

        public string SampleId { get; set; }

        public SampleRelease SampleRelease { get; set; }

        public List<Target> Targets { get; } = new List<Target>();

        public CurveVisualization CurveVisualization { get; set; }
    }
}
