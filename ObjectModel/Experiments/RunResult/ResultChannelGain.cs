using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Experiments.RunResult
{
    /// <summary>
    /// The gain the instrument settled on for a channel.
    /// </summary>
    [Serializable]
    public class ResultChannelGain : ObjectModelBase
    {
        public string ChannelName { get; set; }

        public double CalculatedGain { get; set; }
    }
}
