/*
 * Chooses and evaluates a dimensionless coefficient from c and h_o. Condition tests c/h_o against
 * 1, and the caller then uses CalcTrue, 2.2*(h_o/c)^1.65, or CalcFalse, 2.2*h_o/c. Condition takes
 * (c, h_o) while both Calc methods take (h_o, c), so the argument order flips between the test and
 * the formula. Each public method computes its value first and then logs through a dedicated
 * writer only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqPlatebucklingCoefficient : EqEquation
	{
		private static void WriteConditionToLog(double c, double h_o, bool Result)
		{
			// Logs the ratio test with names and values, then the result as Convert.ToString text,
			// "True" or "False".
			AddEquationToLog("{6}/{7}<=1{3} ® {3}{8}/{9}<=1{3} ® {3}{5}{10}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBeam.DisplayName(16),
				NomenclatureBeam.DisplayName(15),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Convert.ToString(Result)
			}, "", EQuationPriority.Low);
		}

		private static void WriteCalcTrueToLog(double TimesFactor, double h_o, double c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Marker {1} wraps the exponent 1.65 in the logged text, and the factored form
				// places the multiplier outside the bracket.
				AddEquationToLog("{6} = {7} * (2.2*({8}/{9}){1}1.65{1}) = {7} * (2.2*({10}/{11}){1}1.65{1}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBeam.DisplayName(19),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureBeam.DisplayName(15),
					NomenclatureBeam.DisplayName(16),
					h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Unitless)
				}, "AISC p. 9-7", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = 2.2*({7}/{8}){1}1.65{1} = 2.2*({9}/{10}){1}1.65{1} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBeam.DisplayName(19),
				NomenclatureBeam.DisplayName(15),
				NomenclatureBeam.DisplayName(16),
				h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Unitless)
			}, "AISC p. 9-7", EQuationPriority.Low);
		}

		private static void WriteCalcFalseToLog(double TimesFactor, double h_o, double c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (2.2*{8}/{9}) = {7} * (2.2*{10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBeam.DisplayName(19),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureBeam.DisplayName(15),
					NomenclatureBeam.DisplayName(16),
					h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Unitless)
				}, "AISC p. 9-7", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = 2.2*{7}/{8} = 2.2*{9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBeam.DisplayName(19),
				NomenclatureBeam.DisplayName(15),
				NomenclatureBeam.DisplayName(16),
				h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Unitless)
			}, "AISC p. 9-7", EQuationPriority.Low);
		}

		public static bool Condition(double c, double h_o)
		{
			// Ratios up to 1 plus MathEx.ZERO take the true branch. An h_o of zero with a positive
			// c gives an infinite ratio, which tests false.
			bool flag = c / h_o <= 1.0 + MathEx.ZERO;
			if (IsLogginActive())
			{
				WriteConditionToLog(c, h_o, flag);
			}
			return flag;
		}

		public static double CalcTrue(double h_o, double c)
		{
			// Example: h_o = 400, c = 200 (ratio c/h_o = 0.5, the true case) gives 2.2 * 2^1.65 ≈
			// 2.2 * 3.14 ≈ 6.90. At c = h_o both formulas give 2.2, so the cases meet at the
			// limit.
			double num = 2.2 * Math.Pow(h_o / c, 1.65);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1.0, h_o, c, num);
			}
			return num;
		}

		public static double CalcTrue(double TimesFactor, double h_o, double c)
		{
			// The factor multiplies 2.2 before the power term, which gives the same value as
			// scaling the whole coefficient.
			double num = TimesFactor * 2.2 * Math.Pow(h_o / c, 1.65);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, h_o, c, num);
			}
			return num;
		}

		public static double CalcFalse(double h_o, double c)
		{
			// Example: h_o = 400, c = 500 (ratio 1.25, the false case) gives 2.2 * 400 / 500 =
			// 1.76. A c of zero divides by zero.
			double num = 2.2 * h_o / c;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1.0, h_o, c, num);
			}
			return num;
		}

		public static double CalcFalse(double TimesFactor, double h_o, double c)
		{
			double num = TimesFactor * 2.2 * h_o / c;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, h_o, c, num);
			}
			return num;
		}
	}
}
