namespace ASConnectionDesign.AS4100_1998.Equations
{
	#region Using Directives

	using ConnectionDesignFramework.Design;
	using General.Core;
	using ASConnectionDesign;
	using Bentley.Structural.Units;

	#endregion

	/// <summary>
	///  Defines the Class EqMemberEffectiveLength. 
	/// </summary>
	/// <remarks>
	/// Effective length ***Not used***, <i>l<sub>e</sub></i>. 
	/// <list type="bullet">
	/// <item>
	/// <description>
	/// k<sub>e</sub>L 
	/// </description>
	/// </item>
	/// </list>
	/// </remarks>
	public class EqMemberEffectiveLength : EqEquation
	{
		/// <summary>
		/// Write output to log.
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="k_e">k_e.</param>
		/// <param name="L">L.</param>
		/// <param name="Result">Calculated result.</param>
		static private void WriteToLog(double TimesFactor, double k_e, double L, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The factor template repeats {7} in both halves. Both L and the result are
				// formatted as Length1.
				EqEquation.AddEquationToLog(
				"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(306),
				TimesFactor.ToSmartString(0),
				Nomenclature.DisplayName(278),
				Nomenclature.DisplayName(292),
				k_e.ToSmartString(0),
				L.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length1, "{2}[", "]{2}") },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog(
				"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(306),
				Nomenclature.DisplayName(278),
				Nomenclature.DisplayName(292),
				k_e.ToSmartString(0),
				L.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length1, "{2}[", "]{2}") },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="k_e">k_e.</param>
		/// <param name="L">L.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double TimesFactor, double k_e, double L)
		{
			// k_e has no dimension, so the result is in the same length unit as L. With k_e 0.85
			// and L 4000 mm the result is 3400 mm.
			double result = TimesFactor * (k_e*L);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, k_e, L, result);
			}

			return result;
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="k_e">k_e.</param>
		/// <param name="L">L.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double k_e, double L)
		{
			// This is the same product with no multiplier, logged with a factor of 1.
			double result = (k_e*L);

			if (IsLogginActive())
			{
				WriteToLog(1, k_e, L, result);
			}

			return result;
		}
	}
}
