/*
 * Computes the factor psi_V_coc as the square root of 1.5*c_1/h, never less than 1.0, with an
 * optional TimesFactor multiplier. c_1 and h must share a length unit, because only their ratio is
 * used. Each Calc computes its result first and then logs it at Medium priority while logging is
 * active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerShearResistanceReductionFactor : EqEquation
	{
		private static void WriteToLog(
			double TimesFactor, double c_1, double h, double Result
			)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * (max((1.5*{8}/{9}){1}0.5{1}, 1.0)) = {7} * (max((1.5*{10}/{11}){1}0.5{1}, 1.0)) = {5}{12}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.psi_V_coc), TimesFactor.ToSmartString(), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.C_1), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.h), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
"[EC2-4] Eq. 7.45",
					EQuationPriority.Medium);
			else
				AddEquationToLog(
					"{6} = max((1.5*{7}/{8}){1}0.5{1}, 1.0) = max((1.5*{9}/{10}){1}0.5{1}, 1.0) = {5}{11}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.psi_V_coc), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.C_1), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.h), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
"[EC2-4] Eq. 7.45",
					EQuationPriority.Medium);
		}
		public static double Calc(
			double TimesFactor, double c_1, double h
			)
		{
			// Example: c_1 of 200 mm and h of 150 mm give 1.5*200/150 = 2, whose root is 1.414.
			// c_1 of 100 and h of 300 give 0.5, whose root is 0.707, so the 1.0 floor is returned.
			// TimesFactor is applied after the floor.
			double mathRes = (TimesFactor * MathEx.Max(System.Math.Pow(1.5 * c_1 / h, 0.5), 1.0));
			if(IsLogginActive())
				WriteToLog(
					TimesFactor, c_1, h, mathRes);
			return mathRes;
		}
		public static double Calc(
			double c_1, double h
			)
		{
			double mathRes = (MathEx.Max(System.Math.Pow(1.5 * c_1 / h, 0.5), 1.0));
			if(IsLogginActive())
				WriteToLog(
					1.0, c_1, h, mathRes);
			return mathRes;
		}
    }
}
