using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Yield-line pattern (v), corner yielding at a free end: L_eff = 2*m + 0.625*e + e_x
	/// </summary>
	public class EqLeffPatternV : EqEquation
	{
		private static void WriteToLog(double m, double e, double e_x, double Result)
		{
			AddEquationToLog(@"{6} = 2*{7} + 0.625*{8} + {9} = 2*{10} + 0.625*{11} + {12} = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_effPatternV"), Nomenclature.DisplayName("m"), Nomenclature.DisplayName("e"), Nomenclature.DisplayName("e_x"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.4", EQuationPriority.Medium);
		}

		/// <summary>
		/// Yield-line pattern (v), corner yielding at a free end: L_eff = 2*m + 0.625*e + e_x
		/// </summary>
		public static double Calc(double m, double e, double e_x)
		{
			double Result = 2.0 * m + 0.625 * e + e_x;

			if (IsLogginActive())
				WriteToLog(m, e, e_x, Result);

			return Result;
		}
	}
}
