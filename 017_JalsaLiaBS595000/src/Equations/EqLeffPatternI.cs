using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Yield-line pattern (i), circular yielding: L_eff = 2*pi*m
	/// </summary>
	public class EqLeffPatternI : EqEquation
	{
		private static void WriteToLog(double m, double Result)
		{
			AddEquationToLog(@"{6} = 2*pi*{7} = 2*pi*{8} = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_effPatternI"), Nomenclature.DisplayName("m"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.4", EQuationPriority.Medium);
		}

		/// <summary>
		/// Yield-line pattern (i), circular yielding: L_eff = 2*pi*m
		/// </summary>
		public static double Calc(double m)
		{
			double Result = 2.0 * Math.PI * m;

			if (IsLogginActive())
				WriteToLog(m, Result);

			return Result;
		}
	}
}
