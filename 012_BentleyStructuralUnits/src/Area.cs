using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
	/// <summary>
	/// This class holds conversion factors from <c>Square LengthUnit</c>to other <see cref="LengthUnit"/>'s.
	/// </summary>
	public class Area
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Area"/> class.
		/// </summary>
		/// <param name="length"></param>
		public Area(Length length)
		{
			// Only the Length is stored, so every squared factor is worked out again from its
			// linear factor on each read. Example: if Length.Centimeter is 0.01, then Centimeter2
			// is 0.0001 and ToCentimeter2 is 10000.
			this.Length = length;
		}

		#region Length Unit(s)
		/// <summary>
		/// Gets the <see cref="Units.Length"/> of this instance of <see cref="Area"/>.
		/// </summary>
		public Length Length { get; private set; }

		/// <summary>
		/// Gets the unit for <see cref="Length"/>.
		/// </summary>
		public LengthUnit LengthUnit => Length.Unit;

		/// <summary>
		/// Gets the conversion factor from <see cref="Length.Centimeter"/>² to <see cref="LengthUnit"/>².
		/// </summary>
		public double Centimeter2 => Length.Centimeter * Length.Centimeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="LengthUnit"/>² to <see cref="Length.Centimeter"/>².
		/// </summary>
		public double ToCentimeter2 => 1 / Centimeter2;

		/// <summary>
		/// Gets the conversion factor from <see cref="Length.Foot"/>² to <see cref="LengthUnit"/>².
		/// </summary>
		public double Foot2 => Length.Foot * Length.Foot;

		/// <summary>
		/// Gets the conversion factor from <see cref="LengthUnit"/>² to <see cref="Length.Foot"/>².
		/// </summary>
		public double ToFoot2 => 1 / Foot2;

		/// <summary>
		/// Gets the conversion factor from <see cref="Length.Inch"/>² to <see cref="LengthUnit"/>².
		/// </summary>
		public double Inch2 => Length.Inch * Length.Inch;

		/// <summary>
		/// Gets the conversion factor from <see cref="LengthUnit"/>² to <see cref="Length.Inch"/>².
		/// </summary>
		public double ToInch2 => 1 / Inch2;

		/// <summary>
		/// Gets the conversion factor from <see cref="Length.Meter"/>² to <see cref="LengthUnit"/>².
		/// </summary>
		public double Meter2 => Length.Meter * Length.Meter;

		/// <summary>
		/// Gets the conversion factor from <see cref="LengthUnit"/>² to <see cref="Length.Meter"/>².
		/// </summary>
		public double ToMeter2 => 1 / Meter2;

		/// <summary>
		/// Gets the conversion factor from <see cref="Length.Millimeter"/>² to <see cref="LengthUnit"/>².
		/// </summary>
		public double Millimeter2 => Length.Millimeter * Length.Millimeter;

		/// <summary>
		/// Gets the conversion factor from <see cref="LengthUnit"/>² to <see cref="Length.Millimeter"/>².
		/// </summary>
		public double ToMillimeter2 => 1 / Millimeter2;

		/// <summary>
		/// Gets the conversion factor from <see cref="Length.Yard"/>² to <see cref="LengthUnit"/>².
		/// </summary>
		public double Yard2 => Length.Yard * Length.Yard;

		/// <summary>
		/// Gets the conversion factor from <see cref="LengthUnit"/>² to <see cref="Length.Yard"/>².
		/// </summary>
		public double ToYard2 => 1 / Yard2;
		#endregion
	}
}
