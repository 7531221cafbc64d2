namespace ASConnectionDesign.AS4100_1998.Equations
{
	#region Using Directives

	using ConnectionDesignFramework.Design;
	using General.Core;
	using ASConnectionDesign;
	using Bentley.Structural.Units;

	#endregion

	/// <summary>
	///  Defines the Class EqMemberDepthMaxStif. 
	/// </summary>
	/// <remarks>
	/// Maximum allowable depth, d<sub>max</sub>: 
	/// <list type="bullet">
	/// <item>
	/// <description>
	/// For Stiffened Wall End 
	/// </description>
	/// </item>
	/// <item>
	/// <description>
	/// 400 [mm] 
	/// </description>
	/// </item>
	/// <item>
	/// <description>
	/// (DG25 Table 3.1, pg34) 
	/// </description>
	/// </item>
	/// <item>
	/// <description>
	/// 400 [mm] 
	/// </description>
	/// </item>
	/// <item>
	/// <description>
	/// 400 [mm] 
	/// </description>
	/// </item>
	/// </list>
	/// </remarks>
	public class EqMemberDepthMaxStif : EqEquation
	{
		/// <summary>
		/// Write output to log.
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="Result">Calculated result.</param>
		static private void WriteToLog(double TimesFactor, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// This uses the mitred-knee nomenclature and cites DG25 Table 3.1 in place of a
				// clause.
				EqEquation.AddEquationToLog(
				"{6} = {7} * (400 {2}[mm]{2}) = {7} * (400 {2}[mm]{2}) = {5}{8}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureHSSMitredKnee.DisplayName(50),
				TimesFactor.ToSmartString(0),
				Result.ToSmartString(DataType.Length1, "{2}[", "]{2}") },
				"DG25 Table 3.1",
				EQuationPriority.High);
			}
			else
			{
				// The unscaled template takes no result argument, because the value is always 400
				// mm.
				EqEquation.AddEquationToLog(
				"{6} = 400 {2}[mm]{2}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureHSSMitredKnee.DisplayName(50) },
				"DG25 Table 3.1",
				EQuationPriority.High);
			}
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double TimesFactor)
		{
			// The 400 mm is converted into the global length unit, so callers get it in internal
			// units. The log converts it back through Length1. A factor of 0.75 gives 300 mm.
			double result = TimesFactor * (400.0*GlobalUnitSystem.Length.mm);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, result);
			}

			return result;
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc()
		{
			// This always returns 400 mm in internal length units.
			double result = (400.0*GlobalUnitSystem.Length.mm);

			if (IsLogginActive())
			{
				WriteToLog(1, result);
			}

			return result;
		}
	}
}
