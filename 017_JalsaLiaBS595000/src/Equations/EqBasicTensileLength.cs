using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCMC p24 (Tables 4.13, 4.14 and 4.15) (Sec. 4.12.2.1)
	/// </summary>
	public class EqBasicTensileLength : EqEquation
	{
		#region Private Methods

		/// <summary>
		/// Writes g*sqrt(3). For example, g = 100 gives about 173.2. The square root is shown as
		/// (3) with the exponent 1/2 wrapped in the {1} token.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double g, double Result)
		{
			// The factor is shown in slot {7} on both sides. The result uses slot {10}.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					@"{6} = {7} * ({8}*(3){1}1/2{1}) = {7} * ({9}*(3){1}1/2{1}) = {5}{10}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.leftL_tright), 
						TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomenclature.g), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
					@"BCSA-JSCMC p24", 
					EQuationPriority.Medium);
			}
			else
			{
				// Unscaled form: the symbol g is {7}, its value is {8} and the result is {9}.
				AddEquationToLog(
					@"{6} = {7}*(3){1}1/2{1} = {8}*(3){1}1/2{1} = {5}{9}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.leftL_tright), 
						Nomenclature.DisplayName(Nomenclature.g), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
					@"BCSA-JSCMC p24",
					EQuationPriority.Medium);
			}
			}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BCSA-JSCMC p24 (Tables 4.13, 4.14 and 4.15) (Sec. 4.12.2.1) with multiply factor prior to make the calculation
		/// </summary>
		/// <param name="TimesFactor">factor: factor prior to do the unit operation (quantity x m !!![dimensionless])</param>
		/// <param name="g">pitch distance to outermost line of fasteners (unit = [mm])</param>
		/// <returns>net effective tensile length (unit = [mm])</returns>
		public static double Calc(double TimesFactor, double g)
		{
			// Calculation
			double Result = TimesFactor * (g * Math.Sqrt(3));

			// Test
			if (IsLogginActive())
				WriteToLog(TimesFactor, g, Result);

			// Ready
			return Result;
		}
		/// <summary>
		/// BCSA-JSCMC p24 (Tables 4.13, 4.14 and 4.15) (Sec. 4.12.2.1)
		/// </summary>
		/// <param name="g">pitch distance to outermost line of fasteners (unit = [mm])</param>
		/// <returns>net effective tensile length (unit = [mm])</returns>
		public static double Calc(double g)
		{
		// Calculation
			double Result = g * Math.Sqrt(3);

		// Test
			if (IsLogginActive())
				WriteToLog(1, g, Result);

		// Ready
			return Result;
		}
		#endregion
	}
}
