/*
 * Serializable named worklist whose assay list starts empty and can be filled but never replaced.
 */
using System;
using System.Collections.Generic;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Worklists
{
    [Serializable]
    public class Worklist : ObjectModelBase
    {
        public string Name { get; set; }

        public List<WorklistAssay> WorklistAssays { get; } = new List<WorklistAssay>();
    }
}
