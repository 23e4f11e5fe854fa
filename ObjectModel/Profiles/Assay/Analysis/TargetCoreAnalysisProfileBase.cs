/*
 * Declares a serializable class with no members of its own.
 */
using System;

namespace Elvarel.ObjectModel.Profiles.Assay.Analysis
{
    [Serializable]
    public class TargetCoreAnalysisProfileBase
    {
    }
}
