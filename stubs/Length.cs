// Stand-in for the Perseus host's Base.Types.Length, which is not part of this library:
// only the members that the views library calls.
using System.Globalization;

namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// A length: a number in a unit.
    /// </summary>
    public class Length
    {
        /// <summary>
        /// The units a length can be given in.
        /// </summary>
        public enum LengthUnit
        {
            /// <summary>Meters, shown as "m".</summary>
            Meters,
            /// <summary>Millimeters, shown as "mm".</summary>
            Millimeters,
            /// <summary>Micrometers, shown as "µm".</summary>
            Micrometers
        }

        private readonly double value;
        private readonly LengthUnit unit;

        /// <summary>
        /// Initializes a new instance of the <see cref="Length"/> class.
        /// </summary>
        /// <param name="value">The number.</param>
        /// <param name="unit">The unit of the number.</param>
        public Length(double value, LengthUnit unit)
        {
            this.value = value;
            this.unit = unit;
        }

        /// <summary>
        /// Creates a length in meters.
        /// </summary>
        /// <param name="meters">The number of meters.</param>
        /// <returns>The length.</returns>
        public static Length FromMeters(double meters)
        {
            return new Length(meters, LengthUnit.Meters);
        }

        /// <summary>
        /// Returns the number in the current culture, a space and the unit's symbol, e.g. "2 mm".
        /// </summary>
        /// <returns>The text of the length.</returns>
        public override string ToString()
        {
            string symbol = unit == LengthUnit.Meters ? "m" : unit == LengthUnit.Millimeters ? "mm" : "µm";
            return value.ToString(CultureInfo.CurrentCulture) + " " + symbol;
        }
    }
}
