namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	#region Using Directives

	using ConnectionDesignFramework.Design;
	using General.Core;
	#endregion

	/// <summary>
	///  Defines the Class EqMemberCompressiveFormFactorKf. 
	/// </summary>
	/// <remarks>
	/// The member (compression) factor, <i>k<sub>f</sub></i>, compensates for non-uniform compressive stress under local buckling. It shall be taken as the greater of: 
	/// <list type="bullet">
	/// <item>
	/// <description>
	/// 1 
	/// </description>
	/// </item>
	/// <item>
	/// <description>
	/// A<sub>e</sub>/A<sub>g</sub> 
	/// </description>
	/// </item>
	/// </list>
	/// </remarks>
	public class EqMemberCompressiveFormFactorKf : EqEquation
	{
		/// <summary>
		/// Write output to log.
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="A_e">A_e.</param>
		/// <param name="A_g">A_g.</param>
		/// <param name="Result">Calculated result.</param>
		static private void WriteToLog(double TimesFactor, double A_e, double A_g, double Result)
		{
			// When the multiplier is shown, the template uses {7} in both the symbolic and the
			// numeric half, so the reader sees the factor twice. Otherwise the factor is left out
			// of the report altogether.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Placeholders {0} to {5} are the six leading markup tokens, so the symbols start
				// at {6}. The array order must match the indices used in the template.
				EqEquation.AddEquationToLog(
				"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
				new string[] {
				EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				NomenclatureMembers.DisplayName(280),
				TimesFactor.ToSmartString(0),
				NomenclatureMembers.DisplayName(7),
				NomenclatureMembers.DisplayName(30),
				A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),
				A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog(
				"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
				new string[] {
				EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				NomenclatureMembers.DisplayName(280),
				NomenclatureMembers.DisplayName(7),
				NomenclatureMembers.DisplayName(30),
				A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),
				A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="A_e">A_e.</param>
		/// <param name="A_g">A_g.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double TimesFactor, double A_e, double A_g)
		{
			// Both areas are in the same internal unit, so the ratio has no dimension. A_e of 4000
			// mm² over A_g of 5000 mm² gives 0.8. A zero A_g gives Infinity or NaN rather than an
			// exception.
			double result = TimesFactor * (A_e / A_g);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, A_e, A_g, result);
			}

			return result;
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="A_e">A_e.</param>
		/// <param name="A_g">A_g.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double A_e, double A_g)
		{
			// This is the same ratio with no multiplier. It is logged with a factor of 1.
			double result = (A_e / A_g);

			if (IsLogginActive())
			{
				WriteToLog(1, A_e, A_g, result);
			}

			return result;
		}
	}
}
