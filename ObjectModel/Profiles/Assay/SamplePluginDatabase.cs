/*
 * Declares a serializable class with no members, so it holds no data.
 */
using System;

namespace Elvarel.ObjectModel.Profiles.Assay
{
    [Serializable]
    public class SamplePluginDatabase
    {
    }
}
