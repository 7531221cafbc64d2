namespace ASConnectionDesign.AS4100_1998.Equations
{
	#region Using Directives

	using ConnectionDesignFramework.Design;
	using General.Core;
	using ASConnectionDesign;

	#endregion

	/// <summary>
	///  Defines the Class EqMemberCompressivePlateYieldSlendernessLimit. 
	/// </summary>
	/// <remarks>
	/// Use of this equation is not permitted, as listed in the error/warning log. Refer to special-conditions equation to confirm this. 
	/// </remarks>
	public class EqMemberCompressivePlateYieldSlendernessLimit : EqEquation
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
				EqEquation.AddEquationToLog(
				"{6} = {7} * (16.0) = {7} * (16.0) = {5}{8}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(332),
				TimesFactor.ToSmartString(0),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
			else
			{
				// The unscaled template takes no result argument, because the value is always the
				// constant 16.0.
				EqEquation.AddEquationToLog(
				"{6} = 16.0",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(332) },
				"Cl. 6.3.3",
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
			// The limit is a dimensionless constant that the factor scales directly, so a factor
			// of 0.9 gives 14.4.
			double result = TimesFactor * (16.0);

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
			// This always returns 16.0 and ignores every input.
			double result = (16.0);

			if (IsLogginActive())
			{
				WriteToLog(1, result);
			}

			return result;
		}
	}
}
