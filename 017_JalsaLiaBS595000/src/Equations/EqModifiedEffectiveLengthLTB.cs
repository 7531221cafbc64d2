using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Modified effective length of a notched beam: L_E = L_b*sqrt(1 + 2*c/L_b*(K^2 + 2*K))
	/// </summary>
	public class EqModifiedEffectiveLengthLTB : EqEquation
	{
		private static void WriteToLog(double L_b, double c, double K, double Result)
		{
			AddEquationToLog(@"{6} = {7}*sqrt(1 + 2*{8}/{7}*({9}^2 + 2*{9})) = {10}*sqrt(1 + 2*{11}/{10}*({12}^2 + 2*{12})) = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_E"), Nomenclature.DisplayName("L_b"), Nomenclature.DisplayName("c"), Nomenclature.DisplayName("K"), L_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), K.ToSmartString(DataType.Factor, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p93", EQuationPriority.Medium);
		}

		/// <summary>
		/// Modified effective length of a notched beam: L_E = L_b*sqrt(1 + 2*c/L_b*(K^2 + 2*K))
		/// </summary>
		public static double Calc(double L_b, double c, double K)
		{
			double Result = L_b * Math.Sqrt(1.0 + 2.0 * c / L_b * (Math.Pow(K, 2.0) + 2.0 * K));

			if (IsLogginActive())
				WriteToLog(L_b, c, K, Result);

			return Result;
		}
	}
}
