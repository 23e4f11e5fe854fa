/*
 * Declares an empty serializable class with no members or behavior.
 */
using System;

namespace Elvarel.ObjectModel.Profiles.Report
{
    [Serializable]
    public class PluginSpecificSettings
    {
    }
}
