/*
 * Computes a ratio R_2 as -F_c / (A_g * p_yw), optionally scaled by a factor. When logging is
 * active, it records the formula. Unlike R_1 there is no clamping, so the result can lie outside
 * -1 to 1. Both Calc overloads compute first and then pass the values to WriteToLog, which picks a
 * template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqStressRatioR2 : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double F_c, double A_g, double p_yw, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// A_g is formatted as an area and p_yw as a stress, while the dimensionless result
				// is printed with no decimals.
				AddEquationToLog("{6} = {7} * (-{8}/({9}*{10})) = {7} * (-{11}/({12}*{13})) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.EnumType.R_2),
					((double)TimesFactor).ToSmartString(DataType.NoDecimal),
					Nomenclature.DisplayName(Nomenclature.EnumType.F_c),
					Nomenclature.DisplayName(Nomenclature.EnumType.A_g),
					Nomenclature.DisplayName(Nomenclature.EnumType.p_yw),
					((double)F_c).ToSmartString(DataType.Force, "{2}[", "]{2}"),
					((double)A_g).ToSmartString(DataType.Area, "{2}[", "]{2}"),
					((double)p_yw).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					((double)Result).ToSmartString(DataType.NoDecimal)
				}, "Cl. 3.5.5", EQuationPriority.Medium);
				return;
			}
			AddEquationToLog("{6} = -{7}/({8}*{9}) = -{10}/({11}*{12}) = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.EnumType.R_2),
				Nomenclature.DisplayName(Nomenclature.EnumType.F_c),
				Nomenclature.DisplayName(Nomenclature.EnumType.A_g),
				Nomenclature.DisplayName(Nomenclature.EnumType.p_yw),
				((double)F_c).ToSmartString(DataType.Force, "{2}[", "]{2}"),
				((double)A_g).ToSmartString(DataType.Area, "{2}[", "]{2}"),
				((double)p_yw).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				((double)Result).ToSmartString(DataType.NoDecimal)
			}, "Cl. 3.5.5", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double F_c, double A_g, double p_yw)
		{
			// Example: F_c 200 with A_g * p_yw 1000 gives -0.2. F_c 3000 gives -3, which is left
			// as is because nothing bounds it.
			double result = TimesFactor * (-F_c / (A_g * p_yw));
			if (IsLogginActive())
			{
				EqStressRatioR2.WriteToLog(TimesFactor, F_c, A_g, p_yw, result);
			}
			return result;
		}
		public static double Calc(double F_c, double A_g, double p_yw)
		{
			// A zero A_g or p_yw is not guarded against, so the result becomes infinity, or NaN
			// when F_c is also zero.
			double result = -F_c / (A_g * p_yw);
			if (IsLogginActive())
			{
				EqStressRatioR2.WriteToLog(1.0, F_c, A_g, p_yw, result);
			}
			return result;
		}
	}
}
