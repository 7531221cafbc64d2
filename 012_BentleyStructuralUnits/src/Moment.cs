using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
	/// <summary>
	/// This class holds conversion factors from force times length units to the moment unit given by a <see cref="Force"/> and a <see cref="Length"/>.
	/// </summary>
	public class Moment
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Moment"/> class.
		/// </summary>
		/// <param name="force"></param>
		/// <param name="length"></param>
		public Moment(Force force, Length length)
		{
			// Only references are kept. Every moment factor is the product of a force factor and a
			// length factor, worked out each time it is read.
			this.Force = force;
			// Example: if Force.KiloNewton is 1000 and Length.Meter is 1000, then KiloNewtonMeter
			// is 1e6 and ToKiloNewtonMeter is 1e-6.
			this.Length = length;
		}

		#region Force Unit(s)
		/// <summary>
		/// Gets the <see cref="Units.Force"/> of this instance of <see cref="Moment"/>.
		/// </summary>
		public Force Force { get; private set; }

		/// <summary>
		/// Gets the unit for <see cref="Force"/>.
		/// </summary>
		public ForceUnit ForceUnit => Force.Unit;
		#endregion

		#region Length Unit(s)
		/// <summary>
		/// Gets the <see cref="Units.Length"/> of this instance of <see cref="Moment"/>.
		/// </summary>
		public Length Length { get; private set; }

		/// <summary>
		/// Gets the unit for <see cref="Length"/>.
		/// </summary>
		public LengthUnit LengthUnit => Length.Unit;
		#endregion

		#region Moment Unit(s)
		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Newton"/> * <see cref="Length"/>.<see cref="Length.Meter"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double NewtonMeter => Force.Newton * Length.Meter;
        /// <summary>
        /// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Newton"/> * <see cref="Length"/>.<see cref="Length.Meter"/>.
        /// </summary>
        public double ToNewtonMeter => 1 / NewtonMeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Newton"/> * <see cref="Length"/>.<see cref="Length.Millimeter"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double NewtonMillimeter => Force.Newton * Length.Millimeter;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Newton"/> * <see cref="Length"/>.<see cref="Length.Millimeter"/>.
		/// </summary>
		public double ToNewtonMillimeter => 1 / NewtonMillimeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.KiloNewton"/> * <see cref="Length"/>.<see cref="Length.Meter"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double KiloNewtonMeter => Force.KiloNewton * Length.Meter;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.KiloNewton"/> * <see cref="Length"/>.<see cref="Length.Meter"/>.
		/// </summary>
		public double ToKiloNewtonMeter => 1 / KiloNewtonMeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.KiloNewton"/> * <see cref="Length"/>.<see cref="Length.Millimeter"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double KiloNewtonMillimeter => Force.KiloNewton * Length.Millimeter;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.KiloNewton"/> * <see cref="Length"/>.<see cref="Length.Millimeter"/>.
		/// </summary>
		public double ToKiloNewtonMillimeter => 1 / KiloNewtonMillimeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Kilogram"/> * <see cref="Length"/>.<see cref="Length.Meter"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double KilogramMeter => Force.Kilogram * Length.Meter;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Kilogram"/> * <see cref="Length"/>.<see cref="Length.Meter"/>.
		/// </summary>
		public double ToKilogramMeter => 1 / KilogramMeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Kilogram"/> * <see cref="Length"/>.<see cref="Length.Millimeter"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double KilogramMillimeter => Force.Kilogram * Length.Millimeter;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Kilogram"/> * <see cref="Length"/>.<see cref="Length.Millimeter"/>.
		/// </summary>
		public double ToKilogramMillimeter => 1 / KilogramMillimeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Kilogram"/> * <see cref="Length"/>.<see cref="Length.Centimeter"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double KilogramCentimeter => Force.Kilogram * Length.Centimeter;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Kilogram"/> * <see cref="Length"/>.<see cref="Length.Centimeter"/>.
		/// </summary>
		public double ToKilogramCentimeter => 1 / KilogramCentimeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Tonne"/> * <see cref="Length"/>.<see cref="Length.Meter"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double TonneMeter => Force.Tonne * Length.Meter;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Tonne"/> * <see cref="Length"/>.<see cref="Length.Meter"/>.
		/// </summary>
		public double ToTonneMeter => 1 / TonneMeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Tonne"/> * <see cref="Length"/>.<see cref="Length.Millimeter"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double TonneMillimeter => Force.Tonne * Length.Millimeter;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Tonne"/> * <see cref="Length"/>.<see cref="Length.Millimeter"/>.
		/// </summary>
		public double ToTonneMillimeter => 1 / TonneMillimeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Tonne"/> * <see cref="Length"/>.<see cref="Length.Centimeter"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double TonneCentimeter => Force.Tonne * Length.Centimeter;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Tonne"/> * <see cref="Length"/>.<see cref="Length.Centimeter"/>.
		/// </summary>
		public double ToTonneCentimeter => 1 / TonneCentimeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Kip"/> * <see cref="Length"/>.<see cref="Length.Inch"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double KipInch => Force.Kip * Length.Inch;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Kip"/> * <see cref="Length"/>.<see cref="Length.Inch"/>.
		/// </summary>
		public double ToKipInch => 1 / KipInch;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Kip"/> * <see cref="Length"/>.<see cref="Length.Foot"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double KipFoot => Force.Kip * Length.Foot;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Kip"/> * <see cref="Length"/>.<see cref="Length.Foot"/>.
		/// </summary>
		public double ToKipFoot => 1 / KipFoot;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Pound"/> * <see cref="Length"/>.<see cref="Length.Inch"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double PoundInch => Force.Pound * Length.Inch;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Pound"/> * <see cref="Length"/>.<see cref="Length.Inch"/>.
		/// </summary>
		public double ToPoundInch => 1 / PoundInch;

		/// <summary>
		/// Gets the conversion factor from <see cref="Force"/>.<see cref="Force.Pound"/> * <see cref="Length"/>.<see cref="Length.Foot"/> to this <see cref="Moment"/>'s units.
		/// </summary>
		public double PoundFoot => Force.Pound * Length.Foot;
		/// <summary>
		/// Gets the conversion factor from this <see cref="Moment"/>'s units to the <see cref="Force"/>.<see cref="Force.Pound"/> * <see cref="Length"/>.<see cref="Length.Foot"/>.
		/// </summary>
		public double ToPoundFoot => 1 / PoundFoot;
		#endregion
	}
}
