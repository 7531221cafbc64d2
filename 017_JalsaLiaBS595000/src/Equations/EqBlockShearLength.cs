using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BS5950, Cl. 6.2.4: L_v = e_1 + (n - 1)*p, length of the shear face
	/// </summary>
	public class EqBlockShearLength : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double e1, int n, double p, double Result)
		{
			AddEquationToLog(
				@"{6} = {7} + ({8} - 1)*{9} = {10} + ({11} - 1)*{12} = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_v"), Nomenclature.DisplayName("e1"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"),
					e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Convert.ToString(n),
					p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"Cl. 6.2.4",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BS5950, Cl. 6.2.4: L_v = e_1 + (n - 1)*p, length of the shear face
		/// </summary>
		/// <param name="e1">end distance</param>
		/// <param name="n">number of bolts in the line</param>
		/// <param name="p">bolt pitch</param>
		/// <returns>length of the shear face</returns>
		public static double Calc(double e1, int n, double p)
		{
			// Calculation
			double Result = e1 + (n - 1) * p;

			// Test
			if (IsLogginActive())
				WriteToLog(e1, n, p, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
