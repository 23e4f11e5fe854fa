// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Presentation.*, Ralsatra.Theme.Utility,
// Ralsatra.ApplicationFramework.Internationalization.PublicResources): view-model contracts, the enum text converter
// and the message item of the theme.
using System;
using System.Globalization;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Ralsatra.ApplicationFramework.Presentation.MVVM
{
    public interface IViewModel
    {
    }
}

namespace Ralsatra.ApplicationFramework.Presentation.Dialogs.Wizard
{
    public interface IFlexiblePageViewModel
    {
    }
}

namespace Ralsatra.ApplicationFramework.Presentation.Converters
{
    /// <summary>
    /// Shows an enum value as its [EnumDisplayName] text in the given culture. Kept free of the WPF converter interface
    /// so that non-WPF callers run where PresentationFramework cannot load.
    /// </summary>
    public class AttributedEnumValueToStringConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return EnumDisplayNameAttribute.Translate((Enum)value).ToString(culture);
        }
    }
}

namespace Ralsatra.ApplicationFramework.Internationalization.PublicResources
{
    // The library imports this namespace but uses nothing from it; the type only makes the namespace exist.
    internal static class NamespaceMarker
    {
    }
}

namespace Ralsatra.Theme.Utility
{
    /// <summary>A validation or hint message shown in a list.</summary>
    public class MessageItem
    {
    }
}
