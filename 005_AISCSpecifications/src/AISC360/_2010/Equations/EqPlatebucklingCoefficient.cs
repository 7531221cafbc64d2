/*
 * Evaluates a coefficient from h_o and c in one of two forms, chosen by the caller from
 * Condition's result. If c/h_o is at most 1 (plus a small tolerance), CalcTrue applies
 * 2.2*(h_o/c)^1.65; otherwise CalcFalse applies 2.2*h_o/c. Condition takes (c, h_o) while both
 * Calc methods take (h_o, c), so callers must keep that argument order. Each public method
 * computes first and then, only while equation logging is active, writes the substituted formula
 * to the shared log at low priority. Overloads without a factor log with 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace AISCSpecifications.AISC360._2010.Equations
{
	
	public class EqPlatebucklingCoefficient : EqEquation
	{
		
		private static void WriteConditionToLog(double c, double h_o, bool Result)
		{
			EqEquation.AddEquationToLog("{6}/{7}<=1{3} ® {3}{8}/{9}<=1{3} ® {3}{5}{10}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(102),
				EquationNomenclatureAISC360.DisplayName(303),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Convert.ToString(Result)
			}, "", EQuationPriority.Low);
		}
		
		/// <summary>
		/// The {1} tokens surround the exponent 1.65 in both templates. As in the other writers,
		/// the data starts at {6}, after the six fixed tokens.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double h_o, double c, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (2.2*({8}/{9}){1}1.65{1}) = {7} * (2.2*({10}/{11}){1}1.65{1}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(335),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360.DisplayName(303),
					EquationNomenclatureAISC360.DisplayName(102),
					h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString()
				}, "Eq. 9-10", EQuationPriority.Low);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 2.2*({7}/{8}){1}1.65{1} = 2.2*({9}/{10}){1}1.65{1} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(335),
				EquationNomenclatureAISC360.DisplayName(303),
				EquationNomenclatureAISC360.DisplayName(102),
				h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString()
			}, "Eq. 9-10", EQuationPriority.Low);
		}
		
		private static void WriteCalcFalseToLog(double TimesFactor, double h_o, double c, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (2.2*{8}/{9}) = {7} * (2.2*{10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(335),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360.DisplayName(303),
					EquationNomenclatureAISC360.DisplayName(102),
					h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString()
				}, "Eq. 9-11", EQuationPriority.Low);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 2.2*{7}/{8} = 2.2*{9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(335),
				EquationNomenclatureAISC360.DisplayName(303),
				EquationNomenclatureAISC360.DisplayName(102),
				h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString()
			}, "Eq. 9-11", EQuationPriority.Low);
		}
		
		public static bool Condition(double c, double h_o)
		{
			// MathEx.ZERO widens the limit so that a ratio just above 1 through rounding still
			// selects the power-law branch. Example: c 4 and h_o 8 give 0.5 (true); c 10 and h_o 8
			// give 1.25 (false).
			bool flag = c / h_o <= 1.0 + MathEx.ZERO;
			if (EqEquation.IsLogginActive())
			{
				EqPlatebucklingCoefficient.WriteConditionToLog(c, h_o, flag);
			}
			return flag;
		}
		
		public static double CalcTrue(double h_o, double c)
		{
			// Example: h_o 8 and c 4 give 2.2*2^1.65, about 2.2*3.14, or roughly 6.90. At h_o/c =
			// 1 both forms give 2.2. A c of 0 with a positive h_o yields infinity rather than an
			// exception.
			double result = 2.2 * Math.Pow(h_o / c, 1.65);
			if (EqEquation.IsLogginActive())
			{
				EqPlatebucklingCoefficient.WriteCalcTrueToLog(1.0, h_o, c, result);
			}
			return result;
		}
		
		public static double CalcTrue(double TimesFactor, double h_o, double c)
		{
			// TimesFactor scales the whole power term, so 1.0 reproduces the unscaled overload.
			double result = TimesFactor * 2.2 * Math.Pow(h_o / c, 1.65);
			if (EqEquation.IsLogginActive())
			{
				EqPlatebucklingCoefficient.WriteCalcTrueToLog(TimesFactor, h_o, c, result);
			}
			return result;
		}
		
		public static double CalcFalse(double h_o, double c)
		{
			// Example: h_o 8 and c 10 give 2.2*8/10 = 1.76, which is the linear form used once c
			// exceeds h_o.
			double result = 2.2 * h_o / c;
			if (EqEquation.IsLogginActive())
			{
				EqPlatebucklingCoefficient.WriteCalcFalseToLog(1.0, h_o, c, result);
			}
			return result;
		}
		
		public static double CalcFalse(double TimesFactor, double h_o, double c)
		{
			double result = TimesFactor * 2.2 * h_o / c;
			if (EqEquation.IsLogginActive())
			{
				EqPlatebucklingCoefficient.WriteCalcFalseToLog(TimesFactor, h_o, c, result);
			}
			return result;
		}
	}
}
