using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// LT.BS5950, Cl. B.2.1 (B.4): p_b = p_E*p_y/(phi_LT + (phi_LT^2 - p_E*p_y)^1/2)
	/// </summary>
	public class EqBendingStrength : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double pE, double py, double phi, double Result)
		{
			AddEquationToLog(
				@"{6} = {7}*{8}/({9} + ({9}{1}2{1} - {7}*{8}){1}1/2{1}) = {10}*{11}/({12} + ({12}{1}2{1} - {10}*{11}){1}1/2{1}) = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("p_b"), Nomenclature.DisplayName("pE"), Nomenclature.DisplayName("py"), Nomenclature.DisplayName("phi"),
					pE.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					py.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					phi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
				@"Cl. B.2.1",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// LT.BS5950, Cl. B.2.1 (B.4): p_b = p_E*p_y/(phi_LT + (phi_LT^2 - p_E*p_y)^1/2)
		/// </summary>
		/// <param name="pE">Euler stress p_E</param>
		/// <param name="py">design strength</param>
		/// <param name="phi">Perry-Robertson factor phi_LT</param>
		/// <returns>bending strength p_b</returns>
		public static double Calc(double pE, double py, double phi)
		{
			// Calculation
			double Result = pE * py / (phi + Math.Sqrt(phi * phi - pE * py));

			// Test
			if (IsLogginActive())
				WriteToLog(pE, py, phi, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
