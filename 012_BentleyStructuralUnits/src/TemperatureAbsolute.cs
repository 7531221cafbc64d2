namespace Bentley.Structural.Units
{
    using UnitsApi1 = Bentley.Structural.UnitsApi1;

    /// <summary>
    /// Represents the absolute temperature
    /// </summary>
    public class TemperatureAbsolute
    {
        /// <summary>
        /// Initializes a new instance of the TemperatureAbsolute class
        /// </summary>
        /// <param name="unit">is the temperature unit for the new temperature</param>
        public TemperatureAbsolute(UnitsApi1.TemperatureAbsoluteUnit unit)
        {
            // Only the unit is stored; every conversion takes the value as an argument, because
            // absolute scales differ by an offset and one factor cannot express them.
            Unit = unit;
        }

        /// <summary>
        /// Gets the Unit of this temperature
        /// </summary>
        public UnitsApi1.TemperatureAbsoluteUnit Unit { get; private set; }

        /// <summary>
        /// Returns the Temperature in degree Celsius.
        /// </summary>
        /// <param name="baseTemp">is the temperature in units of this class</param>
        /// <returns>
        /// The temperature in the corresponding temperature unit
        /// </returns>
        public double ToCelsius(double baseTemp)
        {
            // To... methods read the input in Unit and return the named scale; From... methods do
            // the reverse.
            return UnitConverter.ConvertAbsoluteTemperature(baseTemp, Unit, UnitsApi1.TemperatureAbsoluteUnit.Celsius);
        }

        /// <summary>
        /// Converts the Temperature from degree Celsius.
        /// </summary>
        /// <param name="CelsiusTemp">is the Temperature in degree celsius.</param>
        /// <returns>
        /// The temperature in the corresponding absolute temperature unit
        /// </returns>
        public double FromCelsius(double CelsiusTemp)
        {
            // The input is in Celsius and the result is in this instance's Unit.
            return UnitConverter.ConvertAbsoluteTemperature(CelsiusTemp, UnitsApi1.TemperatureAbsoluteUnit.Celsius, Unit);
        }

        /// <summary>
        /// Returns the Temperature in degree Fahrenheit.
        /// </summary>
        /// <param name="baseTemp">is the temperature in units of this class</param>
        /// <returns>
        /// The temperature in the corresponding temperature unit
        /// </returns>
        public double ToFahrenheit(double baseTemp)
        {
            return UnitConverter.ConvertAbsoluteTemperature(baseTemp, Unit, UnitsApi1.TemperatureAbsoluteUnit.Fahrenheit);
        }

        /// <summary>
        /// Converts the Temperature from degree Fahrenheit.
        /// </summary>
        /// <param name="FahrenheitTemp">is the temperature in fahrenheit.</param>
        /// <returns>
        /// The temperature in the corresponding absolute temperature unit.
        /// </returns>
        public double FromFahrenheit(double FahrenheitTemp)
        {
            return UnitConverter.ConvertAbsoluteTemperature(FahrenheitTemp, UnitsApi1.TemperatureAbsoluteUnit.Fahrenheit, Unit);
        }

        /// <summary>
        /// Returns the Temperature in degree Kelvin.
        /// </summary>
        /// <param name="baseTemp">is the temperature in units of this class</param>
        /// <returns>The temperature in the corresponding temperature unit</returns>
        public double ToKelvin(double baseTemp)
        {
            return UnitConverter.ConvertAbsoluteTemperature(baseTemp, Unit, UnitsApi1.TemperatureAbsoluteUnit.Kelvin);
        }

        /// <summary>
        /// Converts the Temperature from degree Kelvin.
        /// </summary>
        /// <param name="kelvinTemp">Is the temperature in kelvin.</param>
        /// <returns>The temperature in the corresponding temperature unit.</returns>
        public double FromKelvin(double kelvinTemp)
        {
            return UnitConverter.ConvertAbsoluteTemperature(kelvinTemp, UnitsApi1.TemperatureAbsoluteUnit.Kelvin, Unit);
        }

        /// <summary>
        /// Returns the Temperature in degree Rankine.
        /// </summary>
        /// <param name="baseTemp">is the temperature in units of this class</param>
        /// <returns>The temperature in the corresponding temperature unit</returns>
        public double ToRankine(double baseTemp)
        {
            return UnitConverter.ConvertAbsoluteTemperature(baseTemp, Unit, UnitsApi1.TemperatureAbsoluteUnit.Rankine);
        }

        /// <summary>
        /// Converts the Temperature from degree Rankine
        /// </summary>
        /// <param name="rankineTemp">Is the temperature in rankine</param>
        /// <returns>
        /// The temperature in the corresponding absolute temperature unit
        /// </returns>
        public double FromRankine(double rankineTemp)
        {
            return UnitConverter.ConvertAbsoluteTemperature(rankineTemp, UnitsApi1.TemperatureAbsoluteUnit.Rankine, Unit);
        }
    }
}
