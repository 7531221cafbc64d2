/*
 * Computes a capacity as the product b_sn * t_s * P_ys, optionally scaled by a factor. When
 * logging is active, it records the formula at high priority. The two Calc overloads differ only
 * in whether a caller-supplied factor or 1.0 is applied. Both compute first and then pass the same
 * values to WriteToLog, which picks a template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqStiffenerTensionCapacity : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double b_sn, double t_s, double P_ys, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The two lengths are formatted with DataType.Forces, P_ys with DataType.Stress,
				// and the result with DataType.Force, so each value is printed in its own unit
				// category.
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.EnumType.P_ss),
					((double)TimesFactor).ToSmartString(DataType.NoDecimal),
					Nomenclature.DisplayName(Nomenclature.EnumType.b_s),
					Nomenclature.DisplayName(Nomenclature.EnumType.t_s),
					Nomenclature.DisplayName(Nomenclature.EnumType.p_ys),
					((double)b_sn).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)t_s).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)P_ys).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					((double)Result).ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "BCSA-JSCMC p63", EQuationPriority.High);
				return;
			}
			AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.EnumType.P_ss),
				Nomenclature.DisplayName(Nomenclature.EnumType.b_s),
				Nomenclature.DisplayName(Nomenclature.EnumType.t_s),
				Nomenclature.DisplayName(Nomenclature.EnumType.p_ys),
				((double)b_sn).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)t_s).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)P_ys).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				((double)Result).ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "BCSA-JSCMC p63", EQuationPriority.High);
		}
		public static double Calc(double TimesFactor, double b_sn, double t_s, double P_ys)
		{
			// Example: b_sn 100, t_s 10 and P_ys 0.275 give 100 * 10 * 0.275 = 275. A factor of
			// 0.5 halves that to 137.5.
			double result = TimesFactor * (b_sn * t_s * P_ys);
			if (IsLogginActive())
			{
				EqStiffenerTensionCapacity.WriteToLog(TimesFactor, b_sn, t_s, P_ys, result);
			}
			return result;
		}
		public static double Calc(double b_sn, double t_s, double P_ys)
		{
			double result = b_sn * t_s * P_ys;
			if (IsLogginActive())
			{
				// The unfactored overload logs through the same routine with a factor of 1.0, so
				// both paths produce entries with the same reference and priority.
				EqStiffenerTensionCapacity.WriteToLog(1.0, b_sn, t_s, P_ys, result);
			}
			return result;
		}
	}
}
