/*
 * Declares a serializable class with no members, so it holds no data.
 */
using System;

namespace Elvarel.ObjectModel.DataTypes
{
    [Serializable]
    public class AssayKitMaterialNumber
    {
    }
}
