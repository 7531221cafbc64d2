using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// LT.BS5950, Cl. B.2.2 (B.13)
	/// </summary>
	public class EqAlphaLT : EqEquation
	{
		#region Private Methods

		/// <summary>
		/// Writes the Alpha_LT step to the report. The text 7 is hard-coded and must be kept in
		/// step with the 7.0 in Calc.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			// The factor fills slot {7} on both sides of the formula. The result is {8}, wrapped
			// in the {5} token.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					@"{6} = {7} * (7) = {7} * (7) = {5}{8}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.alphaLT), 
						TimesFactor.ToSmartString(DataType.Dimensionless), Result.ToSmartString(DataType.Dimensionless) }, 
					@"Cl. B.2.2", 
					EQuationPriority.Medium);
			}
			else
			{
				// No values are logged here, because the result is just the constant.
				AddEquationToLog(
					@"{6} = 7", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.alphaLT) },
					@"Cl. B.2.2",
					EQuationPriority.Medium);
			}
			}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// LT.BS5950, Cl. B.2.2 (B.13) with multiply factor prior to make the calculation
		/// </summary>
		/// <param name="TimesFactor">factor: factor prior to do the unit operation (quantity x m !!![dimensionless])</param>
		/// <returns>Alpha_LT (unit = [dimensionless])</returns>
		public static double Calc(double TimesFactor)
		{
			// Calculation
			double Result = TimesFactor * 7.0;

			// Test
			if (IsLogginActive())
				WriteToLog(TimesFactor, Result);

			// Ready
			return Result;
		}
		/// <summary>
		/// LT.BS5950, Cl. B.2.2 (B.13)
		/// </summary>
		/// <returns>Alpha_LT (unit = [dimensionless])</returns>
		public static double Calc()
		{
		// Calculation
			double Result = 7.0;

		// Test
			if (IsLogginActive())
				WriteToLog(1, Result);

		// Ready
			return Result;
		}
		#endregion
	}
}
