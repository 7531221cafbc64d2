/*
 * Computes b / 3 - t_w / 2, optionally scaled by a multiplier, and logs the worked equation. Both
 * Calc overloads compute first and call WriteToLog only when IsLogginActive is true, so logging
 * does not change the returned value. The two-argument overload logs with a factor of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMinimumTransverseStiffenerWidth : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double b, double t_w, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The factored template encloses the difference in parentheses so the multiplier
				// applies to both terms, matching Calc.
				AddEquationToLog("{6} = {7} * ({8}/3 - {9}/2) = {7} * ({10}/3 - {11}/2) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(87),
					DoubleExtension.ToSmartString(TimesFactor, 0),
					EquationNomenclatureAISC360.DisplayName(57),
					EquationNomenclatureAISC360.DisplayName(741),
					DoubleExtension.ToSmartString(b, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(t_w, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
				}, "Sec. J10.8", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = {7}/3 - {8}/2 = {9}/3 - {10}/2 = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(87),
				EquationNomenclatureAISC360.DisplayName(57),
				EquationNomenclatureAISC360.DisplayName(741),
				DoubleExtension.ToSmartString(b, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_w, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
			}, "Sec. J10.8", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double b, double t_w)
		{
			// Example: b 9 and t_w 0.5 give 3 - 0.25 = 2.75, or 5.5 with TimesFactor 2. When t_w /
			// 2 exceeds b / 3 the result turns negative, for instance 1/3 - 1/2 for b 1 and t_w 1,
			// and it is returned as is.
			double result = TimesFactor * (b / 3.0 - t_w / 2.0);
			if (IsLogginActive())
			{
				EqMinimumTransverseStiffenerWidth.WriteToLog(TimesFactor, b, t_w, result);
			}
			return result;
		}

		public static double Calc(double b, double t_w)
		{
			double result = b / 3.0 - t_w / 2.0;
			if (IsLogginActive())
			{
				EqMinimumTransverseStiffenerWidth.WriteToLog(1.0, b, t_w, result);
			}
			return result;
		}
	}
}
