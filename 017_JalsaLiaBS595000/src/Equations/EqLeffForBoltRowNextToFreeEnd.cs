using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Effective length of a bolt row next to a free end: the least of patterns (v), (ii) and (i)
	/// </summary>
	public class EqLeffForBoltRowNextToFreeEnd : EqEquation
	{
		private static void WriteToLog(double L_effPatternV, double L_effPatternII, double L_effPatternI, double Result)
		{
			AddEquationToLog(@"{6} = Min({7}, {8}, {9}) = Min({10}, {11}, {12}) = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_eff"), Nomenclature.DisplayName("L_effPatternV"), Nomenclature.DisplayName("L_effPatternII"), Nomenclature.DisplayName("L_effPatternI"), L_effPatternV.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternII.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternI.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.5", EQuationPriority.Medium);
		}

		/// <summary>
		/// Effective length of a bolt row next to a free end: the least of patterns (v), (ii) and (i)
		/// </summary>
		public static double Calc(double L_effPatternV, double L_effPatternII, double L_effPatternI)
		{
			double Result = MathEx.Min(L_effPatternV, MathEx.Min(L_effPatternII, L_effPatternI));

			if (IsLogginActive())
				WriteToLog(L_effPatternV, L_effPatternII, L_effPatternI, Result);

			return Result;
		}
	}
}
