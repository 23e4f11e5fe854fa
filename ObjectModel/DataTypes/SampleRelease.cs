/*
 * Holds one sample release status; an unset instance reads as Requested, that enum's zero value.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.DataTypes
{
    [Serializable]
    public class SampleRelease : ObjectModelBase
    {
        public SampleReleaseStatus ReleaseStatus { get; set; }
    }
}
