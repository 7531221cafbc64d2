using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// This class holds conversion factors from <c>LengthUnit.Foot</c> or <c>LengthUnit.Inch</c> to other <see cref="LengthUnit"/>'s.
    /// </summary>
    public class Length
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Length"/> class.
        /// </summary>
        /// <param name="unit"></param>
        public Length(LengthUnit unit)
        {
            // Every linear factor is set once here, and all the powered members below are built
            // from these values when they are read.
            this.Unit = unit;
            // cm2, cm3, cm4 and cm6 are products of this one factor. Example: if Centimeter is
            // 0.01, then cm4 is 1e-8 and cm6 is 1e-12.
            this.Centimeter = UnitConverter.ConversionFactor(LengthUnit.Centimeter, unit);
            this.Foot = UnitConverter.ConversionFactor(LengthUnit.Foot, unit);
            // In2, In3, In4 and In6 are built from this factor through In. There is no lower-case
            // member or powered member for Yard.
            this.Inch = UnitConverter.ConversionFactor(LengthUnit.Inch, unit);
            this.Meter = UnitConverter.ConversionFactor(LengthUnit.Meter, unit);
            this.Millimeter = UnitConverter.ConversionFactor(LengthUnit.Millimeter, unit);
            // Yard is only reached through Yard and ToYard, and from Area through Yard2.
            this.Yard = UnitConverter.ConversionFactor(LengthUnit.Yard, unit);
        }

        #region Length Unit(s)
        /// <summary>
        /// Gets the unit for this instance of <see cref="Length"/>.
        /// </summary>
        public LengthUnit Unit { get; private set; }
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Centimeter</c> to <see cref="Unit"/>.
        /// </summary>
        public double Centimeter { get; private set; }
        /// <summary>
        /// Gets the conversion factor from <see cref="Unit"/> to <c>LengthUnit.Centimeter</c>.
        /// </summary>
        public double ToCentimeter => 1 / Centimeter;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Foot</c> to <see cref="Unit"/>.
        /// </summary>
        public double Foot { get; private set; }
        /// <summary>
        /// Gets the conversion factor from <see cref="Unit"/> to <c>LengthUnit.Foot</c>.
        /// </summary>
        public double ToFoot => 1 / Foot;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Inch</c> to <see cref="Unit"/>.
        /// </summary>
        public double Inch { get; private set; }
        /// <summary>
        /// Gets the conversion factor from <see cref="Unit"/> to <c>LengthUnit.Inch</c>.
        /// </summary>
        public double ToInch => 1 / Inch;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Meter</c> to <see cref="Unit"/>.
        /// </summary>
        public double Meter { get; private set; }
        /// <summary>
        /// Gets the conversion factor from <see cref="Unit"/> to <c>LengthUnit.Meter</c>.
        /// </summary>
        public double ToMeter => 1 / Meter;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Millimeter</c> to <see cref="Unit"/>.
        /// </summary>
        public double Millimeter { get; private set; }
        /// <summary>
        /// Gets the conversion factor from <see cref="Unit"/> to <c>LengthUnit.Millimeter</c>.
        /// </summary>
        public double ToMillimeter => 1 / Millimeter;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Yard</c> to <see cref="Unit"/>.
        /// </summary>
        public double Yard { get; private set; }
        /// <summary>
        /// Gets the conversion factor from <see cref="Unit"/> to <c>LengthUnit.Yard</c>.
        /// </summary>
        public double ToYard => 1 / Yard;

        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Inch</c> to <see cref="Unit"/>.
        /// </summary>
        public double In => Inch;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Centimeter</c> to <see cref="Unit"/>.
        /// </summary>
        public double cm => Centimeter;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Millimeter</c> to <see cref="Unit"/>.
        /// </summary>
        public double mm => Millimeter;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Meter</c> to <see cref="Unit"/>.
        /// </summary>
        public double m => Meter;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Foot</c> to <see cref="Unit"/>.
        /// </summary>
        public double ft => Foot;

        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Inch</c>² to <see cref="Unit"/>².
        /// </summary>
        public double In2 => In * In;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Centimeter</c>² to <see cref="Unit"/>².
        /// </summary>
        public double cm2 => cm * cm;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Millimeter</c>² to <see cref="Unit"/>².
        /// </summary>
        public double mm2 => mm * mm;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Meter</c>² to <see cref="Unit"/>².
        /// </summary>
        public double m2 => m * m;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Foot</c>² to <see cref="Unit"/>².
        /// </summary>
        public double ft2 => ft * ft;

        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Inch</c>³ to <see cref="Unit"/>³.
        /// </summary>
        public double In3 => In2 * In;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Centimeter</c>³ to <see cref="Unit"/>³.
        /// </summary>
        public double cm3 => cm2 * cm;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Millimeter</c>³ to <see cref="Unit"/>³.
        /// </summary>
        public double mm3 => mm2 * mm;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Meter</c>³ to <see cref="Unit"/>³.
        /// </summary>
        public double m3 => m2 * m;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Foot</c>³ to <see cref="Unit"/>³.
        /// </summary>
        public double ft3 => ft2 * ft;

        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Inch</c>⁴ to <see cref="Unit"/>⁴.
        /// </summary>
        public double In4 => In2 * In2;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Centimeter</c>⁴ to <see cref="Unit"/>⁴.
        /// </summary>
        public double cm4 => cm2 * cm2;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Millimeter</c>⁴ to <see cref="Unit"/>⁴.
        /// </summary>
        public double mm4 => mm2 * mm2;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Meter</c>⁴ to <see cref="Unit"/>⁴.
        /// </summary>
        public double m4 => m2 * m2;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Foot</c>⁴ to <see cref="Unit"/>⁴.
        /// </summary>
        public double ft4 => ft2 * ft2;

        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Inch</c>⁶ to <see cref="Unit"/>⁶.
        /// </summary>
        public double In6 => In3 * In3;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Centimeter</c>⁶ to <see cref="Unit"/>⁶.
        /// </summary>
        public double cm6 => cm3 * cm3;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Millimeter</c>⁶ to <see cref="Unit"/>⁶.
        /// </summary>
        public double mm6 => mm3 * mm3;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Meter</c>⁶ to <see cref="Unit"/>⁶.
        /// </summary>
        public double m6 => m3 * m3;
        /// <summary>
        /// Gets the conversion factor from <c>LengthUnit.Foot</c>⁶ to <see cref="Unit"/>⁶.
        /// </summary>
        public double ft6 => ft3 * ft3;

        #endregion
    }
}
