/*
 * Chooses and evaluates a dimensionless factor from the ratio c/d. Condition decides which case
 * applies, and the caller then uses CalcTrue (2c/d) or CalcFalse (1 + c/d) to match. Condition
 * calls neither formula itself, so calling Condition and then the matching Calc is up to the
 * caller. Every public method computes first and logs through its own writer only when logging is
 * active. The factored overloads take TimesFactor as their first argument.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqPlateBucklingModelAdjustingFactor : EqEquation
	{
		private static void WriteConditionToLog(double c, double d, bool Result)
		{
			// Logs the ratio test both symbolically and with values, ending in the
			// Convert.ToString text of the boolean, "True" or "False".
			AddEquationToLog("{6}/{7}<=1{3} ® {3}{8}/{9}<=1{3} ® {3}{5}{10}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBeam.DisplayName(16),
				NomenclatureBeam.DisplayName(17),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Convert.ToString(Result)
			}, "", EQuationPriority.Low);
		}

		private static void WriteCalcTrueToLog(double TimesFactor, double c, double d, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (2*{8}/{9}) = {7} * (2*{10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBeam.DisplayName(18),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureBeam.DisplayName(16),
					NomenclatureBeam.DisplayName(17),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Unitless)
				}, "AISC p. 9-7", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = 2*{7}/{8} = 2*{9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBeam.DisplayName(18),
				NomenclatureBeam.DisplayName(16),
				NomenclatureBeam.DisplayName(17),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Unitless)
			}, "AISC p. 9-7", EQuationPriority.Low);
		}

		private static void WriteCalcFalseToLog(double TimesFactor, double c, double d, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (1 + {8}/{9}) = {7} * (1 + {10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBeam.DisplayName(18),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureBeam.DisplayName(16),
					NomenclatureBeam.DisplayName(17),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Unitless)
				}, "AISC p. 9-7", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = 1 + {7}/{8} = 1 + {9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBeam.DisplayName(18),
				NomenclatureBeam.DisplayName(16),
				NomenclatureBeam.DisplayName(17),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Unitless)
			}, "AISC p. 9-7", EQuationPriority.Low);
		}

		public static bool Condition(double c, double d)
		{
			// The limit is 1 plus MathEx.ZERO, so ratios up to that tolerance count as true. A d
			// of zero with a positive c gives an infinite ratio, which tests false.
			bool flag = c / d <= 1.0 + MathEx.ZERO;
			if (IsLogginActive())
			{
				WriteConditionToLog(c, d, flag);
			}
			return flag;
		}

		public static double CalcTrue(double c, double d)
		{
			// Example: c = 100, d = 200 gives a ratio of 0.5, the true case, and 2 * 100 / 200 =
			// 1.0. At c = d both formulas give 2, so the two cases meet at the limit.
			double num = 2.0 * c / d;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1.0, c, d, num);
			}
			return num;
		}

		public static double CalcTrue(double TimesFactor, double c, double d)
		{
			// With a factor, the arithmetic runs left to right as ((TimesFactor * 2) * c) / d,
			// which equals the factor times 2c/d up to rounding.
			double num = TimesFactor * 2.0 * c / d;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, c, d, num);
			}
			return num;
		}

		public static double CalcFalse(double c, double d)
		{
			// Example: c = 300, d = 200 gives a ratio of 1.5, the false case, and 1 + 1.5 = 2.5.
			double num = 1.0 + c / d;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1.0, c, d, num);
			}
			return num;
		}

		public static double CalcFalse(double TimesFactor, double c, double d)
		{
			double num = TimesFactor * (1.0 + c / d);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, c, d, num);
			}
			return num;
		}
	}
}
