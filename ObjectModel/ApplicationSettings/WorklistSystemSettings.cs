/*
 * Declares an empty serializable class; it has no state or behaviour.
 */
using System;

namespace Elvarel.ObjectModel.ApplicationSettings
{
    [Serializable]
    public class WorklistSystemSettings
    {
    }
}
