using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Yield-line pattern (ii), side yielding: L_eff = 4*m + 1.25*e
	/// </summary>
	public class EqLeffPatternII : EqEquation
	{
		private static void WriteToLog(double m, double e, double Result)
		{
			AddEquationToLog(@"{6} = 4*{7} + 1.25*{8} = 4*{9} + 1.25*{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_effPatternII"), Nomenclature.DisplayName("m"), Nomenclature.DisplayName("e"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.4", EQuationPriority.Medium);
		}

		/// <summary>
		/// Yield-line pattern (ii), side yielding: L_eff = 4*m + 1.25*e
		/// </summary>
		public static double Calc(double m, double e)
		{
			double Result = 4.0 * m + 1.25 * e;

			if (IsLogginActive())
				WriteToLog(m, e, Result);

			return Result;
		}
	}
}
