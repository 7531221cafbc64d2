using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Annex C.2 (C.1)
	/// </summary>
	public class EqAlphaCompressive : EqEquation
	{
		#region Private Methods

		/// <summary>
		/// Writes the alpha-compressive step to the report. The first six template slots ({0}-{5})
		/// are formatting tokens, so the symbol name is {6}. The text 5.5 is hard-coded and must
		/// match Calc.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			// The scaled form shows the factor twice, once for the symbols and once for the
			// numbers, then the result wrapped in {5}.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					@"{6} = {7} * (5.5) = {7} * (5.5) = {5}{8}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.alphaCompressive), 
						TimesFactor.ToSmartString(DataType.Dimensionless), Result.ToSmartString(DataType.Dimensionless) }, 
					@"Annex C.2", 
					EQuationPriority.Medium);
			}
			else
			{
				// The unscaled form shows only the constant, so the result value is not added to
				// the array.
				AddEquationToLog(
					@"{6} = 5.5",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.alphaCompressive) },
					@"Annex C.2",
					EQuationPriority.Medium);
			}
			}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// Annex C.2 (C.1) with multiply factor prior to make the calculation
		/// </summary>
		/// <param name="TimesFactor">factor: factor prior to do the unit operation (quantity x m !!![dimensionless])</param>
		/// <returns>alpha compressive (unit = [dimensionless])</returns>
		public static double Calc(double TimesFactor)
		{
			// Calculation
			double Result = TimesFactor * 5.5;

			// Test
			if (IsLogginActive())
				WriteToLog(TimesFactor, Result);

			// Ready
			return Result;
		}

		/// <summary>
		/// Annex C.2 (C.1)
		/// </summary>
		/// <returns>alpha compressive (unit = [dimensionless])</returns>
		public static double Calc()
		{
		// Calculation
			double Result = 5.5;

			// Test
			if (IsLogginActive())
				WriteToLog(1, Result);

		// Ready
			return Result;
		}

		#endregion
	}
}
