using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Effective length of a group of bolt rows whose end row is next to a free edge: that end gives the lesser of e_x and half of pattern (ii), the other end half of pattern (ii), plus the pitches between
	/// </summary>
	public class EqLeffTopOrBottomRowOfAGroupNextToFreeEdge : EqEquation
	{
		private static void WriteToLog(double e_x, double L_effPatternII, double SumP, double Result)
		{
			AddEquationToLog(@"{6} = Min({7}, {8}/2) + {8}/2 + {9} = Min({10}, {11}/2) + {11}/2 + {12} = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_eff"), Nomenclature.DisplayName("e_x"), Nomenclature.DisplayName("L_effPatternII"), Nomenclature.DisplayName("Sigma_p"), e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternII.ToSmartString(DataType.Length, "{2}[", "]{2}"), SumP.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.6", EQuationPriority.Medium);
		}

		/// <summary>
		/// Effective length of a group of bolt rows whose end row is next to a free edge: that end gives the lesser of e_x and half of pattern (ii), the other end half of pattern (ii), plus the pitches between
		/// </summary>
		public static double Calc(double e_x, double L_effPatternII, double SumP)
		{
			double Result = MathEx.Min(e_x, L_effPatternII / 2.0) + L_effPatternII / 2.0 + SumP;

			if (IsLogginActive())
				WriteToLog(e_x, L_effPatternII, SumP, Result);

			return Result;
		}
	}
}
