/*
 * Computes half of depth_c after subtracting t_cf twice, optionally scaled by a multiplier, and
 * logs the worked equation. Both Calc overloads compute first and call WriteToLog only when
 * IsLogginActive is true. The two-argument overload logs with a factor of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMinimumTransverseStiffenerLength : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double depth_c, double t_cf, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The factored template keeps the whole expression inside parentheses so the
				// multiplier applies after the halving, as it does in Calc.
				AddEquationToLog("{6} = {7} * (({8} - 2*{9})/2) = {7} * (({10} - 2*{11})/2) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(397),
					DoubleExtension.ToSmartString(TimesFactor, 0),
					EquationNomenclatureAISC360.DisplayName(182),
					EquationNomenclatureAISC360.DisplayName(706),
					DoubleExtension.ToSmartString(depth_c, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(t_cf, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
				}, "Sec. J10.8", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = ({7} - 2*{8})/2 = ({9} - 2*{10})/2 = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(397),
				EquationNomenclatureAISC360.DisplayName(182),
				EquationNomenclatureAISC360.DisplayName(706),
				DoubleExtension.ToSmartString(depth_c, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_cf, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
			}, "Sec. J10.8", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double depth_c, double t_cf)
		{
			// Example: depth_c 14 and t_cf 0.75 give (14 - 1.5) / 2 = 6.25, or 12.5 with
			// TimesFactor 2. If t_cf exceeds half of depth_c, the method returns a negative length
			// as is.
			double result = TimesFactor * ((depth_c - 2.0 * t_cf) / 2.0);
			if (IsLogginActive())
			{
				EqMinimumTransverseStiffenerLength.WriteToLog(TimesFactor, depth_c, t_cf, result);
			}
			return result;
		}

		public static double Calc(double depth_c, double t_cf)
		{
			double result = (depth_c - 2.0 * t_cf) / 2.0;
			if (IsLogginActive())
			{
				EqMinimumTransverseStiffenerLength.WriteToLog(1.0, depth_c, t_cf, result);
			}
			return result;
		}
	}
}
