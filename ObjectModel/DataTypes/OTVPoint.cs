/*
 * Declares a serializable class with no members, so it stores nothing.
 */
using System;

namespace Elvarel.ObjectModel.DataTypes
{
    [Serializable]
    public class OTVPoint
    {
    }
}
