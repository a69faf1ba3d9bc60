using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Data;
using System.Globalization;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views.Converters
{
    /// <summary>
    /// Converter which handles the conversion of <see cref="double"/> values to and from percentage strings.
    /// </summary>
    [ValueConversion(typeof(double), typeof(string))]
    public class PercentageConverter : IValueConverter
    {
        /// <summary>
        /// Converts the specified <see cref="double"/> object or collection of doubles into a corresponding string.
        /// </summary>
        /// <param name="value">The <see cref="double"/> object to convert.</param>
        /// <param name="targetType">Unused.</param>
        /// <param name="parameter">Unused.</param>
        /// <param name="culture">Unused.</param>
        /// <returns>The string representing the value.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value shows as an empty string.
            if (value == null)
                return string.Empty;

            if (value is double)
            {
                double trueVal = (double)value;
                // The fraction is scaled to percent, so 0.25 is shown as "25%".
                double percent = 100 * trueVal;

                // ToString uses the current culture, matching the separator handling in
                // ConvertBack.
                return percent.ToString() + '%';
            }
            else if (value is IEnumerable<double>)
            {
                var results = new List<string>();
                var asEnum = value as IEnumerable<double>;
                foreach (double trueVal in asEnum)
                {
                    results.Add((100 * trueVal).ToString() + '%');
                }
                // A collection of doubles turns into a list of percent strings in the same format.
                return results;
            }

            return string.Empty;
        }

        /// <summary>
        /// Converts the specified string into a <see cref="double"/> object.
        /// </summary>
        /// <param name="value">The string.</param>
        /// <param name="targetType">Unused.</param>
        /// <param name="parameter">Unused.</param>
        /// <param name="culture">Unused.</param>
        /// <returns>The double object.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                string str = (string)value;

                // pull the suffix off
                str = str.Replace(
                    System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator,
                    System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                // Group separators are turned into decimal separators before trimming, so the
                // regex sees a single numeric token.
                str = str.Trim();
                Match m =  pctRegex.Match(str);
                double num = 0;
                // Text without a trailing "%" or with a sign fails the match and converts to 0.
                if (m.Success && m.Groups.Count > 1 && m.Groups[1].Success)
                {
                    num = double.Parse(m.Groups[1].Value);
                    // The percent is divided by 100, so "25%" becomes 0.25.
                    num /= 100;
                }

                return num;
            }
            return null;
        }

        /// <summary>
        /// Regular expression used to extract percentage qualifiers
        /// </summary>
        static Regex pctRegex = new Regex(@"^(\d+(.\d+)?)\s*%$", RegexOptions.IgnoreCase);
    }
}
