using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCMC, Mode 3 (bolt failure): P_r = sum of P_t' = n*P_t
	/// </summary>
	public class EqBoltFailureMode : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(int n, double Pt, double Result)
		{
			AddEquationToLog(
				@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_r"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("Pt"),
					Convert.ToString(n),
					Pt.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCMC",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BCSA-JSCMC, Mode 3 (bolt failure): P_r = sum of P_t' = n*P_t
		/// </summary>
		/// <param name="n">number of bolts in the row</param>
		/// <param name="Pt">bolt tension capacity</param>
		/// <returns>row tension capacity in mode 3</returns>
		public static double Calc(int n, double Pt)
		{
			// Calculation
			double Result = n * Pt;

			// Test
			if (IsLogginActive())
				WriteToLog(n, Pt, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
