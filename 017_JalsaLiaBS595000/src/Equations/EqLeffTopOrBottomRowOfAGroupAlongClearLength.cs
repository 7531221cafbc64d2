using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Effective length of a group of bolt rows along a clear length of flange: each end row adds half of pattern (ii), the rows between add their pitches
	/// </summary>
	public class EqLeffTopOrBottomRowOfAGroupAlongClearLength : EqEquation
	{
		private static void WriteToLog(double L_effPatternII, double SumP, double Result)
		{
			AddEquationToLog(@"{6} = {7}/2 + {7}/2 + {8} = {9}/2 + {9}/2 + {10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_eff"), Nomenclature.DisplayName("L_effPatternII"), Nomenclature.DisplayName("Sigma_p"), L_effPatternII.ToSmartString(DataType.Length, "{2}[", "]{2}"), SumP.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.6", EQuationPriority.Medium);
		}

		/// <summary>
		/// Effective length of a group of bolt rows along a clear length of flange: each end row adds half of pattern (ii), the rows between add their pitches
		/// </summary>
		public static double Calc(double L_effPatternII, double SumP)
		{
			double Result = L_effPatternII / 2.0 + L_effPatternII / 2.0 + SumP;

			if (IsLogginActive())
				WriteToLog(L_effPatternII, SumP, Result);

			return Result;
		}
	}
}
