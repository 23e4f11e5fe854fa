/*
 * Stores red, green and blue bytes fixed at construction, with the constructor setting alpha to
 * 255; the private setters keep all four channels unchangeable from outside the class.
 */
using System;

namespace Elvarel.ObjectModel.DataTypes
{
    /// <summary>
    /// An opaque colour.
    /// </summary>
    [Serializable]
    public class RgbColor
    {
        public RgbColor(byte red, byte green, byte blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Alpha = 255;
        }

        public byte Red { get; private set; }

        public byte Green { get; private set; }

        public byte Blue { get; private set; }

        public byte Alpha { get; private set; }
    }
}
