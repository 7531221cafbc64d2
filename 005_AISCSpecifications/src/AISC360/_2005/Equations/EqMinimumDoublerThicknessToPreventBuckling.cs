/*
 * Computes h / (1.1 * sqrt(5 * E / F_y)), optionally scaled by a multiplier, and writes the worked
 * equation to the design log. Both Calc overloads evaluate the formula before logging and call
 * WriteToLog only when IsLogginActive is true. The three-argument overload logs with a factor of
 * 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMinimumDoublerThicknessToPreventBuckling : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double h, double E, double F_y, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The template writes the square root as an exponent 1/2 enclosed by {1} tokens. E
				// and F_y are formatted with a different DataType than h and the result.
				AddEquationToLog("{6} = {7} * ({8}/(1.1*(5*{9}/{10}){1}1/2{1})) = {7} * ({11}/(1.1*(5*{12}/{13}){1}1/2{1})) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(720),
					DoubleExtension.ToSmartString(TimesFactor, 0),
					EquationNomenclatureAISC360.DisplayName(278),
					EquationNomenclatureAISC360.DisplayName(189),
					EquationNomenclatureAISC360.DisplayName(258),
					DoubleExtension.ToSmartString(h, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(E, (DataType)34, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(F_y, (DataType)34, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
				}, "Sec. G2.1", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = {7}/(1.1*(5*{8}/{9}){1}1/2{1}) = {10}/(1.1*(5*{11}/{12}){1}1/2{1}) = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(720),
				EquationNomenclatureAISC360.DisplayName(278),
				EquationNomenclatureAISC360.DisplayName(189),
				EquationNomenclatureAISC360.DisplayName(258),
				DoubleExtension.ToSmartString(h, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(E, (DataType)34, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(F_y, (DataType)34, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
			}, "Sec. G2.1", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double h, double E, double F_y)
		{
			// Example: E 29000 and F_y 50 give 5 * 29000 / 50 = 2900, whose root is about 53.85;
			// times 1.1 that is about 59.24, so h 12 yields about 0.203. F_y of 0 makes the root
			// Infinity and the result 0, and a negative ratio makes Math.Sqrt return NaN.
			double result = TimesFactor * (h / (1.1 * Math.Sqrt(5.0 * E / F_y)));
			if (IsLogginActive())
			{
				EqMinimumDoublerThicknessToPreventBuckling.WriteToLog(TimesFactor, h, E, F_y, result);
			}
			return result;
		}

		public static double Calc(double h, double E, double F_y)
		{
			double result = h / (1.1 * Math.Sqrt(5.0 * E / F_y));
			if (IsLogginActive())
			{
				EqMinimumDoublerThicknessToPreventBuckling.WriteToLog(1.0, h, E, F_y, result);
			}
			return result;
		}
	}
}
