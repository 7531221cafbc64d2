using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Yield-line pattern (vii) of a plate extension, double curvature: L_eff = b_p/2
	/// </summary>
	public class EqLeffPatternVII : EqEquation
	{
		private static void WriteToLog(double b_p, double Result)
		{
			AddEquationToLog(@"{6} = {7}/2 = {8}/2 = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_effPatternVII"), Nomenclature.DisplayName("b_p"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.4", EQuationPriority.Medium);
		}

		/// <summary>
		/// Yield-line pattern (vii) of a plate extension, double curvature: L_eff = b_p/2
		/// </summary>
		public static double Calc(double b_p)
		{
			double Result = b_p / 2.0;

			if (IsLogginActive())
				WriteToLog(b_p, Result);

			return Result;
		}
	}
}
