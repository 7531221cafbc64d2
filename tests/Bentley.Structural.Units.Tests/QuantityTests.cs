using System.Globalization;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Xunit;

namespace Bentley.Structural.Units.Tests
{
    public class QuantityTests
    {
        private static string Text(Quantity q)
        {
            return q.ToString(null, false, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void PersistenceStringIsReadAndPrintedInUserUnits()
        {
            // "kp in-2" is kip per square inch; the user text writes the inch under a slash.
            var q = Quantity.ParsePersistenceString("16 kp in-2");
            Assert.Equal(16.0, q.Value);
            Assert.Equal("16 kip/in2", Text(q));
            Assert.Equal("kip/in2", q.UserUnitString());
            Assert.Equal("[kip/in2]", q.UserUnitString(true));
            Assert.Equal("16 kp in-2", q.ToPersistenceString());
        }

        [Fact]
        public void ConvertsBetweenUnitSystems()
        {
            // By hand: 1 in = 25.4 mm; 1 kip = 1000 lb * 4.4482216152605 N = 4.4482216 kN;
            // 1 ksi = 4448.2216152605 N / (25.4 mm)^2 = 6.8947573 N/mm2 (MPa).
            var mm = Quantity.ParsePersistenceString("0 mm");
            Assert.Equal(12.7, Quantity.ParsePersistenceString("0.5 in").TransformedTo(mm).Value, 10);
            Assert.Equal(4.4482216, Quantity.FromF(1, ForceUnit.Kip).TransformedTo(Quantity.FromF(0, ForceUnit.KiloNewton)).Value, 6);
            var mpa = Quantity.ParsePersistenceString("1 kp in-2").TransformedTo(Quantity.ParsePersistenceString("0 nw mm-2"));
            Assert.Equal(6.8947573, mpa.Value, 6);
            Assert.Equal("6.895 N/mm2", mpa.ToString("0.000", false, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void ConvertsEachUnitThroughADelegate()
        {
            // Kip becomes kN and foot becomes metre: 2 kip*ft = 2 * 4.4482216 kN * 0.3048 m = 2.7116358 kN*m.
            ConvertToDelegate toMetric = unit => unit == UniversalUnit.Kip ? UniversalUnit.KiloNewton
                                               : unit == UniversalUnit.Foot ? UniversalUnit.Meter : unit;
            var moment = Quantity.FromF_L(2, ForceUnit.Kip, LengthUnit.Foot);
            Assert.Equal(2.7116358, moment.ConvertTo(toMetric).Value, 6);
            Assert.Equal("kN*m", moment.ConvertTo(toMetric).UserUnitString());
            // With a value given, that value is kept in the converted units.
            Assert.Equal("0.5 kN*m", Text(moment.ConvertTo(toMetric, 0.5)));
        }

        [Fact]
        public void MultipliesAndDividesIntoTheRightUnits()
        {
            // 2 m * 500 mm: the mm are taken into the left operand's metres, 2 * 0.5 = 1 m2.
            var area = Quantity.FromL(2, LengthUnit.Meter) * Quantity.FromL(500, LengthUnit.Millimeter);
            Assert.Equal("1 m2", Text(area));

            // 10 kN / 2000 mm2 = 0.005 kN/mm2 = 5 N/mm2.
            var stress = Quantity.FromF(10, ForceUnit.KiloNewton) / Quantity.FromL2(2000, LengthUnit.Millimeter);
            Assert.Equal("0.005 kN/mm2", Text(stress));
            Assert.Equal(5.0, stress.TransformedTo(Quantity.ParsePersistenceString("0 nw mm-2")).Value, 10);

            // A plain number divided by seconds gives a frequency; 1 / 0.5 s = 2 1/s.
            Assert.Equal("2 1/s", Text(1 / Quantity.FromT(0.5, TimeUnit.Second)));

            // Fractional exponents add as well: m^0.5 * m2 = m^2.5.
            Assert.Equal("6 m(5/2)", Text(Quantity.Parse("3 m(1/2)", Quantity.ParseOptions.None, null, CultureInfo.InvariantCulture) * Quantity.FromL2(2, LengthUnit.Meter)));
        }

        [Fact]
        public void AddsAndComparesAcrossUnits()
        {
            // 1 m + 250 mm = 1.25 m, in the left operand's unit.
            Assert.Equal("1.25 m", Text(Quantity.FromL(1, LengthUnit.Meter) + Quantity.FromL(250, LengthUnit.Millimeter)));

            var inch = Quantity.FromL(1, LengthUnit.Inch);
            Assert.True(inch > Quantity.FromL(25, LengthUnit.Millimeter));
            Assert.True(inch < Quantity.FromL(26, LengthUnit.Millimeter));
            Assert.True(Quantity.FromL(1, LengthUnit.Foot) == Quantity.FromL(12, LengthUnit.Inch));
            Assert.True(inch != Quantity.FromL(1, LengthUnit.Millimeter));
            Assert.False(inch == null);
        }

        [Fact]
        public void QuantitiesOfDifferentKindsCannotBeCompared()
        {
            var length = Quantity.FromL(1, LengthUnit.Inch);
            var force = Quantity.FromF(1, ForceUnit.Kip);
            Assert.Throws<InvalidQuantityOperationException>(() => length < force);
            Assert.Throws<InvalidQuantityOperationException>(() => length + force);
            Assert.False(length.IsCompatible(force));
        }

        [Fact]
        public void UserTextIsParsedIncludingSpecialCases()
        {
            // "kpa" is turned into N/m2 with the value times 1000.
            Assert.Equal("5000 N/m2", Text(Quantity.Parse("5 kPa", Quantity.ParseOptions.None, null, CultureInfo.InvariantCulture)));
            // Without ParseAsMass, "kg" is a force; with it, a mass.
            Assert.Equal("12 kf", Quantity.Parse("12 kg", Quantity.ParseOptions.None, null, CultureInfo.InvariantCulture).ToPersistenceString());
            Assert.Equal("12 kg", Quantity.Parse("12 kg", Quantity.ParseOptions.ParseAsMass, null, CultureInfo.InvariantCulture).ToPersistenceString());
        }

        [Fact]
        public void MalformedTextIsRejected()
        {
            // A closing bracket without an opening one.
            Assert.Throws<InvalidQuantityStringException>(
                () => Quantity.Parse("12 mm]", Quantity.ParseOptions.None, null, CultureInfo.InvariantCulture));
            Quantity q;
            Assert.False(Quantity.TryParse("12 mm]", out q));
        }

        [Fact]
        public void AbsoluteTemperaturesConvertWithTheirOffsets()
        {
            // By hand: 100 C = 212 F = 373.15 K; 32 F = 491.67 R.
            var celsius = new TemperatureAbsolute(TemperatureAbsoluteUnit.Celsius);
            Assert.Equal(212.0, celsius.ToFahrenheit(100), 9);
            Assert.Equal(373.15, celsius.ToKelvin(100), 9);
            Assert.Equal(491.67, new TemperatureAbsolute(TemperatureAbsoluteUnit.Fahrenheit).ToRankine(32), 9);
        }
    }
}
