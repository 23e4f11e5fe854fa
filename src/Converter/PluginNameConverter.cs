using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Elvarel.Infrastructure.Interfaces;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;

namespace Elvarel.Infrastructure.Converter
{
    /// <summary>
    /// Converts the Plugin name of an <see cref="IPluginModule"/> to the actual name to display in the UI.
    /// </summary>
    /// <remarks>
    /// Typically used to display the <see cref="FileVersionInfo.ProductName"/> of the actual assembly of the <see cref="IPluginModule"/>.
    /// </remarks>
    [ValueConversion(typeof(string), typeof(string))]
    public class PluginNameConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // WPF passes UnsetValue while the source has no value yet; returning null lets the
            // target fall back to its default.
            if (value == DependencyProperty.UnsetValue)
            {
                return null;
            }

            // A value that is not a string makes this cast throw.
            string nameToConvert = (string)value;

            // Resolved on every conversion, so the service locator must be set up before any
            // binding that uses this converter runs.
            IPluginManager pluginManager = ServiceLocator.Current.GetInstance<IUnityContainer>().Resolve<IPluginManager>();
            foreach (IPluginModule plugin in pluginManager.AllPlugins)
            {
                // Case-sensitive match; the first plugin with this key name wins.
                if (string.Compare(plugin.PluginKey.Name, nameToConvert, StringComparison.Ordinal) == 0)
                {
                    // The relative file name is resolved against the current directory, and
                    // GetVersionInfo throws if that file is absent.
                    return FileVersionInfo.GetVersionInfo(plugin.PluginAssembly.GetName().Name + ".exe").ProductName.Trim();
                }
            }

            // Names with no matching plugin are shown as given.
            return nameToConvert;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        /// <exception cref="NotImplementedException"><c>NotImplementedException</c>.<seealso cref="NotImplementedException"/></exception>
        /// <seealso cref="IValueConverter"/>
        /// <seealso cref="DependencyObject"/>
        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
