using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Effective length of a bolt row next to a column cap plate: the flange stops at the cap plate as an end plate stops at the beam flange, so the mean of patterns (ii) and (iii), not less than (ii) nor more than (i)
	/// </summary>
	public class EqLeffForBoltRowNextToAColumnCapPlate : EqEquation
	{
		private static void WriteToLog(double L_effPatternII, double L_effPatternIII, double L_effPatternI, double Result)
		{
			AddEquationToLog(@"{6} = Min(Max(({7} + {8})/2, {7}), {9}) = Min(Max(({10} + {11})/2, {10}), {12}) = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_eff"), Nomenclature.DisplayName("L_effPatternII"), Nomenclature.DisplayName("L_effPatternIII"), Nomenclature.DisplayName("L_effPatternI"), L_effPatternII.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternIII.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternI.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCMC Table 2.5", EQuationPriority.Medium);
		}

		/// <summary>
		/// Effective length of a bolt row next to a column cap plate: the flange stops at the cap plate as an end plate stops at the beam flange, so the mean of patterns (ii) and (iii), not less than (ii) nor more than (i)
		/// </summary>
		public static double Calc(double L_effPatternII, double L_effPatternIII, double L_effPatternI)
		{
			double Result = MathEx.Min(MathEx.Max((L_effPatternII + L_effPatternIII) / 2.0, L_effPatternII), L_effPatternI);

			if (IsLogginActive())
				WriteToLog(L_effPatternII, L_effPatternIII, L_effPatternI, Result);

			return Result;
		}
	}
}
