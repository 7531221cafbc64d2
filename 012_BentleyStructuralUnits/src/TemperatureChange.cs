namespace Bentley.Structural.Units
{
    using UnitsApi1 = Bentley.Structural.UnitsApi1;

    /// <summary>
    /// Represents the change in temperature regardless the unit
    /// </summary>
    public class TemperatureChange
    {
        /// <summary>
        /// Initializes a new instance of the TemperatureChange class.
        /// </summary>
        /// <param name="unit">
        /// is the temperature difference unit for the new TemperatureChange
        /// </param>
        public TemperatureChange(UnitsApi1.TemperatureChangeUnit unit)
        {
            Unit = unit;
            // All four factors are computed once here; Unit has a private setter, so they stay
            // consistent with it.
            Celsius = UnitConverter.ConversionFactor(UnitsApi1.TemperatureChangeUnit.Celsius, unit);
            Fahrenheit = UnitConverter.ConversionFactor(UnitsApi1.TemperatureChangeUnit.Fahrenheit, unit);
            Kelvin = UnitConverter.ConversionFactor(UnitsApi1.TemperatureChangeUnit.Kelvin, unit);
            // Changes have no offset, so a single multiplicative factor per scale is enough,
            // unlike absolute temperatures.
            Rankine = UnitConverter.ConversionFactor(UnitsApi1.TemperatureChangeUnit.Rankine, unit);
        }

        /// <summary>
        /// Gets the Unit of this TemperatureChange
        /// </summary>
        public UnitsApi1.TemperatureChangeUnit Unit { get; private set; }

        /// <summary>
        /// Gets the Temperature in degree Celsius.
        /// </summary>
        public double Celsius { get; private set; }

        /// <summary>
        /// Converts the Temperature in degree Celsius
        /// to terms of this temperature unit change
        /// </summary>
        public double ToCelsius
        {
            get
            {
                // This is the reciprocal of the stored factor; a zero factor gives infinity
                // instead of throwing.
                return 1.0 / Celsius;
            }
        }

        /// <summary>
        /// Gets the Temperature in degree fahrenheit.
        /// </summary>
        public double Fahrenheit { get; private set; }

        /// <summary>
        /// Converts the Temperature in degree Fahrenheit
        /// to terms of the temperature unit change
        /// </summary>
        public double ToFahrenheit
        {
            get
            {
                return 1.0 / Fahrenheit;
            }
        }

        /// <summary>
        /// Gets the Temperature in degree kelvin.
        /// </summary>
        public double Kelvin { get; private set; }

        /// <summary>
        /// Converts the Temperature in degree Kelvin
        /// to terms of the temperature unit change
        /// </summary>
        public double ToKelvin
        {
            get
            {
                return 1.0 / Kelvin;
            }
        }

        /// <summary>
        /// Gets the Temperature in degree Rankine.
        /// </summary>
        public double Rankine { get; private set; }

        /// <summary>
        /// Converts the Temperature in degree Rankine
        /// to terms of the temperature unit change
        /// </summary>
        public double ToRankine
        {
            get
            {
                return 1.0 / Rankine;
            }
        }
    }
}
