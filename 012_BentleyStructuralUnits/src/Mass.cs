using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
	/// <summary>
	/// This class holds conversion factors from <c>MassUnit.Kilogram</c> or <c>MassUnit.Pound</c> to other <see cref="MassUnit"/>'s.
	/// </summary>
	public class Mass
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Mass"/> class.
		/// </summary>
		/// <param name="unit"></param>
		public Mass(MassUnit unit)
		{
			// All four factors are fixed at construction. Each To property is the reciprocal, so a
			// zero factor gives infinity, not an error.
			this.Unit = unit;
            // This is MassUnit.Kilogram. It is a different member from ForceUnit.Kilogram in Force
            // and is converted separately.
            this.Kilogram = UnitConverter.ConversionFactor(MassUnit.Kilogram, unit);
            this.Pound = UnitConverter.ConversionFactor(MassUnit.Pound, unit);
            this.Ton = UnitConverter.ConversionFactor(MassUnit.Ton, unit);
            // Tonne and Ton come from separate members, so the two factors are never taken to be
            // the same.
            this.Tonne = UnitConverter.ConversionFactor(MassUnit.Tonne, unit);
		}

		#region Mass Unit(s)
		/// <summary>
		/// Gets the unit for this instance of <see cref="Mass"/>.
		/// </summary>
		public MassUnit Unit { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <c>MassUnit.Kilogram</c> to <see cref="Unit"/>.
		/// </summary>
		public double Kilogram { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>MassUnit.Kilogram</c>.
		/// </summary>
		public double ToKilogram => 1 / Kilogram;
		/// <summary>
		/// Gets the conversion factor from <c>MassUnit.Pound</c> to <see cref="Unit"/>.
		/// </summary>
		public double Pound { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>MassUnit.Pound</c>.
		/// </summary>
		public double ToPound => 1 / Pound;
		/// <summary>
		/// Gets the conversion factor from <c>MassUnit.Ton</c> to <see cref="Unit"/>.
		/// </summary>
		public double Ton { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>MassUnit.Ton</c>.
		/// </summary>
		public double ToTon => 1 / Ton;
		/// <summary>
		/// Gets the conversion factor from <c>MassUnit.Tonne</c> to <see cref="Unit"/>.
		/// </summary>
		public double Tonne { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>MassUnit.Tonne</c>.
		/// </summary>
		public double ToTonne => 1 / Tonne;
		#endregion
	}
}
