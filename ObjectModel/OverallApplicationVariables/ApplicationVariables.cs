/*
 * Declares a serializable class with no members, holding no state.
 */
using System;

namespace Elvarel.ObjectModel.OverallApplicationVariables
{
    [Serializable]
    public class ApplicationVariables
    {
    }
}
