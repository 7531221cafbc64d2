/*
 * Computes beta_V_c as 0.1 times the fifth root of the ratio d/c_1, with an optional TimesFactor
 * multiplier. In the log, the input d is labelled with the d_fi display name, and c_1 is labelled
 * with the C_1 name. Each overload computes its value before any logging, and logs at Medium
 * priority only while IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerShearSingleConcreteEdgeCharacteristicResistanceBetaFactor : EqEquation
	{
		private static void WriteToLog(
			double TimesFactor, double d, double c_1, double Result
			)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * (0.1*({8}/{9}){1}0.2{1}) = {7} * (0.1*({10}/{11}){1}0.2{1}) = {5}{12}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.beta_V_c), TimesFactor.ToSmartString(), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.d_fi), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.C_1), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
"[EC2-4] Eq. 7.42",
					EQuationPriority.Medium);
			else
				AddEquationToLog(
					"{6} = 0.1*({7}/{8}){1}0.2{1} = 0.1*({9}/{10}){1}0.2{1} = {5}{11}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.beta_V_c), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.d_fi), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.C_1), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
"[EC2-4] Eq. 7.42",
					EQuationPriority.Medium);
		}
		public static double Calc(
			double TimesFactor, double d, double c_1
			)
		{
			double mathRes = (TimesFactor * (0.1 * System.Math.Pow(d / c_1, 0.2)));
			if(IsLogginActive())
				WriteToLog(
					TimesFactor, d, c_1, mathRes);
			return mathRes;
		}
		public static double Calc(
			double d, double c_1
			)
		{
			// Example: d of 20 mm and c_1 of 640 mm give a ratio of 1/32, whose fifth root is 0.5,
			// so the result is 0.05. Because only the ratio is used, d and c_1 must be in the same
			// length unit.
			double mathRes = (0.1 * System.Math.Pow(d / c_1, 0.2));
			if(IsLogginActive())
				WriteToLog(
					1.0, d, c_1, mathRes);
			return mathRes;
		}
    }
}
