/*
 * Evaluates a factor from the ratio c/d in one of two linear forms. Condition reports whether c/d
 * is at most 1, allowing a small tolerance. The caller then chooses CalcTrue (2c/d) or CalcFalse
 * (1 + c/d); nothing in the class enforces that pairing. Every public method computes its value
 * first and then, only while equation logging is active, hands the inputs and result to a private
 * writer that logs the substituted expression at low priority. Overloads without TimesFactor log
 * as if the factor were 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
namespace AISCSpecifications.AISC360._2010.Equations
{
	
	public class EqPlateBucklingModelAdjustingFactor : EqEquation
	{
		
		/// <summary>
		/// Logs the ratio test in symbolic and numeric form together with its boolean outcome.
		/// Unlike the Calc writers, it passes an empty reference label.
		/// </summary>
		private static void WriteConditionToLog(double c, double d, bool Result)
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
				EquationNomenclatureAISC360.DisplayName(138),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Convert.ToString(Result)
			}, "", EQuationPriority.Low);
		}
		
		/// <summary>
		/// Tags the entry with "Eq. 9-8". c and d are formatted as lengths, while the result is
		/// formatted with no DataType.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double c, double d, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (2*{8}/{9}) = {7} * (2*{10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(205),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360.DisplayName(102),
					EquationNomenclatureAISC360.DisplayName(138),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString()
				}, "Eq. 9-8", EQuationPriority.Low);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 2*{7}/{8} = 2*{9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(205),
				EquationNomenclatureAISC360.DisplayName(102),
				EquationNomenclatureAISC360.DisplayName(138),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString()
			}, "Eq. 9-8", EQuationPriority.Low);
		}
		
		/// <summary>
		/// Mirrors WriteCalcTrueToLog for the 1 + c/d form and tags the entry with "Eq. 9-9".
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double c, double d, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (1 + {8}/{9}) = {7} * (1 + {10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(205),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360.DisplayName(102),
					EquationNomenclatureAISC360.DisplayName(138),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString()
				}, "Eq. 9-9", EQuationPriority.Low);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 1 + {7}/{8} = 1 + {9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(205),
				EquationNomenclatureAISC360.DisplayName(102),
				EquationNomenclatureAISC360.DisplayName(138),
				c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString()
			}, "Eq. 9-9", EQuationPriority.Low);
		}
		
		public static bool Condition(double c, double d)
		{
			// MathEx.ZERO is added to the limit so that a ratio landing just above 1 through
			// rounding still counts as true. Example: c 4 and d 10 give 0.4 (true); c 12 and d 10
			// give 1.2 (false). A zero d does not throw: a positive c gives infinity (false), and
			// c 0 gives NaN (false).
			bool flag = c / d <= 1.0 + MathEx.ZERO;
			if (EqEquation.IsLogginActive())
			{
				EqPlateBucklingModelAdjustingFactor.WriteConditionToLog(c, d, flag);
			}
			return flag;
		}
		
		public static double CalcTrue(double c, double d)
		{
			// Example: c 4 and d 10 give 2*4/10 = 0.8. At c/d = 1 both CalcTrue and CalcFalse give
			// 2, so the two branches meet at the boundary.
			double result = 2.0 * c / d;
			if (EqEquation.IsLogginActive())
			{
				EqPlateBucklingModelAdjustingFactor.WriteCalcTrueToLog(1.0, c, d, result);
			}
			return result;
		}
		
		public static double CalcTrue(double TimesFactor, double c, double d)
		{
			// Evaluates left to right (TimesFactor*2*c, then divided by d), so TimesFactor 1.0
			// matches the unscaled overload.
			double result = TimesFactor * 2.0 * c / d;
			if (EqEquation.IsLogginActive())
			{
				EqPlateBucklingModelAdjustingFactor.WriteCalcTrueToLog(TimesFactor, c, d, result);
			}
			return result;
		}
		
		public static double CalcFalse(double c, double d)
		{
			// Example: c 12 and d 10 give 1 + 1.2 = 2.2.
			double result = 1.0 + c / d;
			if (EqEquation.IsLogginActive())
			{
				EqPlateBucklingModelAdjustingFactor.WriteCalcFalseToLog(1.0, c, d, result);
			}
			return result;
		}
		
		public static double CalcFalse(double TimesFactor, double c, double d)
		{
			double result = TimesFactor * (1.0 + c / d);
			if (EqEquation.IsLogginActive())
			{
				EqPlateBucklingModelAdjustingFactor.WriteCalcFalseToLog(TimesFactor, c, d, result);
			}
			return result;
		}
	}
}
