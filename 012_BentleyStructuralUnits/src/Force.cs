using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
	/// <summary>
	/// This class holds conversion factors from <c>ForceUnit.Newton</c> or <c>ForceUnit.Kip</c> to other <see cref="ForceUnit"/>'s.
	/// </summary>
	public class Force
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Force"/> class.
		/// </summary>
		/// <param name="unit"></param>
		public Force(ForceUnit unit)
		{
			// All seven factors are taken from the converter once, in this constructor, and are
			// never recomputed afterwards.
			this.Unit = unit;
            // Kilogram here is the force unit ForceUnit.Kilogram, not MassUnit.Kilogram, so it is
            // converted within the force dimension.
            this.Kilogram = UnitConverter.ConversionFactor(ForceUnit.Kilogram, unit);
            this.KiloNewton = UnitConverter.ConversionFactor(ForceUnit.KiloNewton, unit);
            this.Kip = UnitConverter.ConversionFactor(ForceUnit.Kip, unit);
            // The lower-case members N, kN, kg, lb, ton and kip only read these values back, so
            // they always match the full names.
            this.Newton = UnitConverter.ConversionFactor(ForceUnit.Newton, unit);
            this.Pound = UnitConverter.ConversionFactor(ForceUnit.Pound, unit);
            // Ton and Tonne come from separate enum members and are never assumed to be equal.
            this.Ton = UnitConverter.ConversionFactor(ForceUnit.Ton, unit);
            this.Tonne = UnitConverter.ConversionFactor(ForceUnit.Tonne, unit);
		}

		#region Force Unit(s)
		/// <summary>
		/// Gets the unit for this instance of <see cref="Force"/>.
		/// </summary>
		public ForceUnit Unit { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <c>ForceUnit.Kilogram</c> to <see cref="Unit"/>.
		/// </summary>
		public double Kilogram { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>ForceUnit.Kilogram</c>.
		/// </summary>
		public double ToKilogram => 1 / Kilogram;
		/// <summary>
		/// Gets the conversion factor from <c>ForceUnit.KiloNewton</c> to <see cref="Unit"/>.
		/// </summary>
		public double KiloNewton { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>ForceUnit.KiloNewton</c>.
		/// </summary>
		public double ToKiloNewton => 1 / KiloNewton;
		/// <summary>
		/// Gets the conversion factor from <c>ForceUnit.Kip</c> to <see cref="Unit"/>.
		/// </summary>
		public double Kip { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>ForceUnit.Kip</c>.
		/// </summary>
		public double ToKip => 1 / Kip;
		/// <summary>
		/// Gets the conversion factor from <c>ForceUnit.Newton</c> to <see cref="Unit"/>.
		/// </summary>
		public double Newton { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>ForceUnit.Newton</c>.
		/// </summary>
		public double ToNewton => 1 / Newton;
		/// <summary>
		/// Gets the conversion factor from <c>ForceUnit.Pound</c> to <see cref="Unit"/>.
		/// </summary>
		public double Pound { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>ForceUnit.Pound</c>.
		/// </summary>
		public double ToPound => 1 / Pound;
		/// <summary>
		/// Gets the conversion factor from <c>ForceUnit.Ton</c> to <see cref="Unit"/>.
		/// </summary>
		public double Ton { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>ForceUnit.Ton</c>.
		/// </summary>
		public double ToTon => 1 / Ton;
		/// <summary>
		/// Gets the conversion factor from <c>ForceUnit.Tonne</c> to <see cref="Unit"/>.
		/// </summary>
		public double Tonne { get; private set; }
		/// <summary>
		/// Gets the conversion factor from <see cref="Unit"/> to <c>ForceUnit.Tonne</c>.
		/// </summary>
		public double ToTonne => 1 / Tonne;

        /// <summary>
        /// Gets the conversion factor from <c>ForceUnit.Kilogram</c> to <see cref="Unit"/>.
        /// </summary>
        public double kg => Kilogram;
        /// <summary>
        /// Gets the conversion factor from <c>ForceUnit.Ton</c> to <see cref="Unit"/>.
        /// </summary>
        public double ton => Ton;
        /// <summary>
        /// Gets the conversion factor from <c>ForceUnit.Kip</c> to <see cref="Unit"/>.
        /// </summary>
        public double kip => Kip;
        /// <summary>
        /// Gets the conversion factor from <c>ForceUnit.Pound</c> to <see cref="Unit"/>.
        /// </summary>
        public double lb => Pound;
        /// <summary>
        /// Gets the conversion factor from <c>ForceUnit.Newton</c> to <see cref="Unit"/>.
        /// </summary>
        public double N => Newton;
        /// <summary>
        /// Gets the conversion factor from <c>ForceUnit.KiloNewton</c> to <see cref="Unit"/>.
        /// </summary>
        public double kN => KiloNewton;
        #endregion
    }
}
