using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
	/// <summary>
	/// This class holds conversion factors from <c>AngleUnit.Radian</c> or <c>AngleUnit.Degree</c> to other <see cref="AngleUnit"/>'s.
	/// </summary>
	public class Angle
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Angle"/> class.
		/// </summary>
		/// <param name="unit"></param>
		public Angle(AngleUnit unit)
		{
			// Every factor is computed once here, so a later change to Unit would leave Degree and
			// Radian stale; that is why the setters are private.
			this.Unit = unit;
			// The factor multiplies a value in degrees to give the same angle in Unit, so when
			// Unit is Degree it is 1 and the matching To property is also 1.
			this.Degree = UnitConverter.ConversionFactor(AngleUnit.Degree, unit);
            // ToRadian is the reciprocal of this value, so a zero factor from the converter would
            // make it infinite instead of throwing.
            this.Radian = UnitConverter.ConversionFactor(AngleUnit.Radian, unit);
        }

		#region Angle Unit(s)
		/// <summary>
		/// Gets the unit for this instance of <see cref="Angle"/>.
		/// </summary>
		public AngleUnit Unit { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <c>AngleUnit.Degree</c> to <see cref="Unit"/>.
		/// </summary>
		public double Degree { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>AngleUnit.Degree</c>.
		/// </summary>
		public double ToDegree => 1 / Degree;
		/// <summary>
		/// Gets the conversion factor from <c>AngleUnit.Radian</c> to <see cref="Unit"/>.
		/// </summary>
		public double Radian { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>AngleUnit.Radian</c>.
		/// </summary>
		public double ToRadian => 1 / Radian;
		#endregion
	}
}
