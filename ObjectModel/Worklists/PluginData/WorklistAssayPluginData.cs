/*
 * Declares an empty serializable class with no members or behavior.
 */
using System;

namespace Elvarel.ObjectModel.Worklists.PluginData
{
    [Serializable]
    public class WorklistAssayPluginData
    {
    }
}
