/*
 * Declares an empty serializable class with no fields, properties or methods.
 */
using System;

namespace Elvarel.ObjectModel.ApplicationSettings
{
    [Serializable]
    public class ReportSystemSettings
    {
    }
}
