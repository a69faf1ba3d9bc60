using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using Rendario.Applications.Perseus.Base.Types;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views.Converters
{
    /// <summary>
    /// Converter which handles the conversion of <see cref="ScanResolution"/> objects into strings for UI viewing.
    /// </summary>
    [ValueConversion(typeof(ScanResolution), typeof(string))]
    public class ScanResolutionConverter : IValueConverter
    {
        /// <summary>
        /// The same separator is used when formatting and when splitting, so "640 x 480" survives
        /// the round trip.
        /// </summary>
        private const string DimSeparator = "x";

        /// <summary>
        /// Converts the specified <see cref="ScanResolution"/> object or collection of resolutions into a 
        /// corresponding string.
        /// </summary>
        /// <param name="value">The <see cref="ScanResolution"/> object to convert.</param>
        /// <param name="targetType">Unused.</param>
        /// <param name="parameter">Unused.</param>
        /// <param name="culture">Unused.</param>
        /// <returns>The string representing the resolution.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ScanResolution)
            {
                // The empty resolution shows as the word "None", which ConvertBack maps back to
                // empty.
                if ((ScanResolution)value == ScanResolution.Empty)
                    return "None";
                return FormatResolution((ScanResolution)value);
            }
            else if (value is IEnumerable<ScanResolution>)
            {
                List<string> lstResult = new List<string>();
                var asEnum = value as IEnumerable<ScanResolution>;
                foreach (var res in asEnum)
                    lstResult.Add(FormatResolution(res));
                return lstResult;
            }

            // Null or any other type shows as an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Formats the specified resolution.
        /// </summary>
        /// <param name="res">The resolution.</param>
        /// <returns>The formatted string.</returns>
        private static string FormatResolution(ScanResolution res)
        {
            // The arguments are reordered so the output reads width, separator, height, as in "640
            // x 480".
            return string.Format("{0} {2} {1}", res.Width, res.Height, DimSeparator);
        }

        /// <summary>
        /// Converts the specified string into a <see cref="ScanResolution"/> object.
        /// </summary>
        /// <param name="value">The string.</param>
        /// <param name="targetType">Unused.</param>
        /// <param name="parameter">Unused.</param>
        /// <param name="culture">Unused.</param>
        /// <returns>The resolution object, or <see cref="DependencyProperty.UnsetValue"/> for text that is not
        /// two whole numbers around "x".</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                string str = (string)value;
                // "None" is matched without regard to case or culture, so "none" also gives the
                // empty resolution.
                if (str.Equals("None", StringComparison.InvariantCultureIgnoreCase))
                {
                    return ScanResolution.Empty;
                }
                else
                {
                    // The text needs at least two whole numbers around "x", else the input is
                    // rejected; int.TryParse tolerates the spaces the formatter adds.
                    var split = str.Split(new string[] { DimSeparator }, StringSplitOptions.RemoveEmptyEntries);
                    int width, height;
                    if (split.Length < 2 || !int.TryParse(split[0], out width) || !int.TryParse(split[1], out height))
                        return DependencyProperty.UnsetValue;
                    return new ScanResolution(width, height);
                }
            }
            // A null value returns a default-constructed resolution, not the Empty instance.
            return new ScanResolution();
        }
    }
}
