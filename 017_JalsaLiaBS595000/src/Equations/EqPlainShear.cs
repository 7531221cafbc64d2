/*
 * Computes a shear capacity as the smaller of 0.6·p_y·A_v and 0.7·p_y·K_e·A_vnet, optionally
 * scaled by a multiplier. Each Calc overload computes the value first and, only when logging is
 * active, hands the inputs and result to WriteToLog. WriteToLog then records the formula with both
 * symbols and substituted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqPlainShear : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double p_y, double A_v, double K_e, double A_vnet, double Result)
		{
			// MustApplyTimesFactor chooses between the template wrapped in "factor * (...)" and
			// the plain one. In both, the placeholders index the string array, so its first six
			// entries fill {0}–{5}.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (min(0.6*{8}*{9}, 0.7*{8}*{10}*{11})) = {7} * (min(0.6*{12}*{13}, 0.7*{12}*{14}*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(313), DoubleExtension.ToSmartString(TimesFactor, DataType.None), Nomenclature.DisplayName(323), Nomenclature.DisplayName(15), Nomenclature.DisplayName(165), Nomenclature.DisplayName(17), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"), K_e.ToSmartString(DataType.None), A_vnet.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCSC p158", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = min(0.6*{7}*{8}, 0.7*{7}*{9}*{10}) = min(0.6*{11}*{12}, 0.7*{11}*{13}*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(313), Nomenclature.DisplayName(323), Nomenclature.DisplayName(15), Nomenclature.DisplayName(165), Nomenclature.DisplayName(17), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"), K_e.ToSmartString(DataType.None), A_vnet.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCSC p158", EQuationPriority.Low);
		}
		
		public static double Calc(double TimesFactor, double p_y, double A_v, double K_e, double A_vnet)
		{
			// Example: p_y=275, A_v=1000, K_e=1.2, A_vnet=800 gives min(165000, 184800) = 165000,
			// and a factor of 2 makes it 330000.
			var Result = TimesFactor * MathEx.Min(0.6 * p_y * A_v, 0.7 * p_y * K_e * A_vnet);
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, p_y, A_v, K_e, A_vnet, Result);
			
			return Result;
		}
		public static double Calc(double p_y, double A_v, double K_e, double A_vnet)
		{
			var Result = MathEx.Min(0.6 * p_y * A_v, 0.7 * p_y * K_e * A_vnet);
			
			// Logs with a factor of 1, so this overload shares the same logging path as the scaled
			// one.
			if (IsLogginActive())
				WriteToLog(1, p_y, A_v, K_e, A_vnet, Result);
			
			return Result;
		}
	}
}
