using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Data;
using System.Globalization;
using Rendario.Applications.Perseus.Base.Types;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views.Converters
{
    /// <summary>
    /// Converter which handles the conversion of <see cref="Length"/> objects into strings for UI viewing.
    /// </summary>
    [ValueConversion(typeof(Length), typeof(string))]
    public class LengthConverter : IValueConverter
    {
        /// <summary>
        /// Holds the unit of the last length shown, so that a number typed back without a unit
        /// suffix is read in that same unit. It starts as millimeters until the first length is
        /// converted.
        /// </summary>
        Length.LengthUnit lastUsedUnit = Length.LengthUnit.Millimeters;

        /// <summary>
        /// Converts the specified <see cref="Length"/> object or collection of lengths into a corresponding string.
        /// </summary>
        /// <param name="value">The <see cref="Length"/> object to convert.</param>
        /// <param name="targetType">Unused.</param>
        /// <param name="parameter">Unused.</param>
        /// <param name="culture">Unused.</param>
        /// <returns>The string representing the lengths.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value shows as an empty text box rather than failing the binding.
            if (value == null)
                return string.Empty;

            if (value is Length)
            {
                Length length = (Length)value;
                string strResult = length.ToString();
                // The displayed text is parsed again only to record its unit, so the next
                // ConvertBack falls back to the unit the user last saw.
                lastUsedUnit = Parse(strResult).Item2;
                return strResult;
            }
            else if (value is IEnumerable<Length>)
            {
                List<string> lstResult = new List<string>();
                var asEnum = value as IEnumerable<Length>;
                foreach (var res in asEnum)
                    lstResult.Add(res.ToString());
                // A collection converts to a list of strings, one per length, and does not update
                // the remembered unit.
                return lstResult;
            }

            return string.Empty;
        }

        /// <summary>
        /// Converts the specified string into a <see cref="Length"/> object.
        /// </summary>
        /// <param name="value">The string.</param>
        /// <param name="targetType">Unused.</param>
        /// <param name="parameter">Unused.</param>
        /// <param name="culture">Unused.</param>
        /// <returns>The length object.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                string str = (string)value;
                // Only the parsed length is returned; text that fails the pattern yields a zero
                // length rather than an error.
                return Parse(str).Item1;
            }
            return null;
        }

        /// <summary>
        /// Attempts to parse the input string value and convert it into a <see cref="Length"/>.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The length that was parsed.</returns>
        Tuple<Length, Length.LengthUnit> Parse(string value)
        {
            // figure out what we are working with
            Length.LengthUnit units = Length.LengthUnit.Meters;
            // This zero-meter result is returned whenever the trimmed text does not match the
            // pattern.
            Length retval = Length.FromMeters(0);

            // pull the number and convert as necessary
            value = value.Replace(
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator,
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            // The group separator is first rewritten to the decimal separator, so text such as
            // "1,5 mm" under a culture with comma grouping still reaches the regex as one number.
            value = value.Trim();
            Match m = lengthRegex.Match(value);
            if (m.Success)
            {
                double num = 0;
                if (m.Groups.Count > 1 && m.Groups[1].Success)
                    num = double.Parse(m.Groups[1].Value);

                // Without a recognized suffix the unit falls back to the one last displayed.
                units = lastUsedUnit;
                if (m.Groups.Count > 3 && m.Groups[3].Success)
                {
                    string suffix = m.Groups[3].Value;
                    if (string.Compare(suffix, "m", true) == 0)
                    {
                        units = Length.LengthUnit.Meters;
                    }
                    else if (string.Compare(suffix, "mm", true) == 0)
                    {
                        units = Length.LengthUnit.Millimeters;
                    }
                    else if (string.Compare(suffix, "µm", true) == 0 ||
                        string.Compare(suffix, "um", true) == 0)
                    {
                        units = Length.LengthUnit.Micrometers;
                    }
                    else if (string.Compare(suffix, "nm", true) == 0)
                    {
                        units = Length.LengthUnit.Micrometers;
                        num /= 1000.0;
                    }
                }

                retval = new Length(num, units);
            }

            // return the length
            return new Tuple<Length, Length.LengthUnit>(retval, units);
        }

        /// <summary>
        /// A number with an optional unit of "m", "mm", "µm", "um" or "nm", ignoring case; the dot
        /// in the fraction part matches any single character.
        /// </summary>
        static Regex lengthRegex = new Regex(@"^(\d+(.\d+)?)\s*(m|mm|µm|um|nm)?$", RegexOptions.IgnoreCase);
    }
}
