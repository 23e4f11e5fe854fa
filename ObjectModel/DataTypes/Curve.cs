/*
 * Holds a sequence of doubles in a list created with the object; the list has no setter, so
 * callers fill it rather than replace it.
 */
using System;
using System.Collections.Generic;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.DataTypes
{
    [Serializable]
    public class Curve : ObjectModelBase
    {
        public List<double> Data { get; } = new List<double>();
    }
}
