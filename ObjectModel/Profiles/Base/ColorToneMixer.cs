/*
 * Declares an empty serializable class with no members or behavior.
 */
using System;

namespace Elvarel.ObjectModel.Profiles.Base
{
    [Serializable]
    public class ColorToneMixer
    {
    }
}
