/*
 * Computes a slenderness as 0.7 * L / r_y, optionally scaled by a factor. When logging is active,
 * it records the worked formula. Each Calc overload computes the value and then hands the inputs
 * and the result to WriteToLog, which prints a factored or plain template depending on
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqStiffenerSlenderness : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double L, double r_y, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Both templates print the result with DataType.NoDecimal and without the
				// bracketed wrapping, unlike the length inputs.
				AddEquationToLog("{6} = {7} * (0.7*{8}/{9}) = {7} * (0.7*{10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.EnumType.s_g),
					((double)TimesFactor).ToSmartString(DataType.NoDecimal),
					Nomenclature.DisplayName(Nomenclature.EnumType.L),
					Nomenclature.DisplayName(Nomenclature.EnumType.r_y),
					((double)L).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)r_y).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)Result).ToSmartString(DataType.NoDecimal)
				}, "BCSA-JSCMC p71", EQuationPriority.Medium);
				return;
			}
			AddEquationToLog("{6} = 0.7*{7}/{8} = 0.7*{9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.EnumType.s_g),
				Nomenclature.DisplayName(Nomenclature.EnumType.L),
				Nomenclature.DisplayName(Nomenclature.EnumType.r_y),
				((double)L).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)r_y).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)Result).ToSmartString(DataType.NoDecimal)
			}, "BCSA-JSCMC p71", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double L, double r_y)
		{
			// Example: L 1000 and r_y 35 give 0.7 * 1000 / 35 = 20. With TimesFactor 2 the result
			// becomes 40.
			double result = TimesFactor * (0.7 * L / r_y);
			if (IsLogginActive())
			{
				EqStiffenerSlenderness.WriteToLog(TimesFactor, L, r_y, result);
			}
			return result;
		}
		public static double Calc(double L, double r_y)
		{
			// An r_y of zero is not guarded against. Double division then yields infinity for a
			// positive L, or NaN when L is also zero.
			double result = 0.7 * L / r_y;
			if (IsLogginActive())
			{
				EqStiffenerSlenderness.WriteToLog(1.0, L, r_y, result);
			}
			return result;
		}
	}
}
