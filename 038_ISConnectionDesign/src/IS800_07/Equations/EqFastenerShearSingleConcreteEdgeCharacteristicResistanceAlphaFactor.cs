/*
 * Computes alpha_V_c as 0.1 times the square root of the length ratio l_f/c_1, optionally scaled
 * by TimesFactor. Both lengths are logged with their length unit, and the result is logged as a
 * plain number at Medium priority. The shorter overload logs with a factor of 1.0, so both
 * overloads produce the same style of entry. The value is always computed first, and the log is
 * written only while IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerShearSingleConcreteEdgeCharacteristicResistanceAlphaFactor : EqEquation
	{
		private static void WriteToLog(
			double TimesFactor, double l_f, double c_1, double Result
			)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * (0.1*({8}/{9}){1}0.5{1}) = {7} * (0.1*({10}/{11}){1}0.5{1}) = {5}{12}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.alpha_V_c), TimesFactor.ToSmartString(), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.L_f), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.C_1), l_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
"[EC2-4] Eq. 7.41",
					EQuationPriority.Medium);
			else
				AddEquationToLog(
					"{6} = 0.1*({7}/{8}){1}0.5{1} = 0.1*({9}/{10}){1}0.5{1} = {5}{11}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.alpha_V_c), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.L_f), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.C_1), l_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
"[EC2-4] Eq. 7.41",
					EQuationPriority.Medium);
		}
		public static double Calc(
			double TimesFactor, double l_f, double c_1
			)
		{
			// Example: l_f of 100 mm and c_1 of 400 mm give a ratio of 0.25, whose square root is
			// 0.5, so the result is 0.05. Only the ratio matters, so both lengths need the same
			// unit; a c_1 of zero gives an infinite value.
			double mathRes = (TimesFactor * (0.1 * System.Math.Pow(l_f / c_1, 0.5)));
			if(IsLogginActive())
				WriteToLog(
					TimesFactor, l_f, c_1, mathRes);
			return mathRes;
		}
		public static double Calc(
			double l_f, double c_1
			)
		{
			double mathRes = (0.1 * System.Math.Pow(l_f / c_1, 0.5));
			if(IsLogginActive())
				WriteToLog(
					1.0, l_f, c_1, mathRes);
			return mathRes;
		}
    }
}
