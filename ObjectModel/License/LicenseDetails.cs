/*
 * Declares an empty serializable class; it holds no data or behaviour.
 */
using System;

namespace Elvarel.ObjectModel.License
{
    [Serializable]
    public class LicenseDetails
    {
    }
}
