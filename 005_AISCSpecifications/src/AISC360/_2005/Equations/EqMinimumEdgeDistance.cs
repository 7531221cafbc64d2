/*
 * Adds a base edge distance and an increment C_2, optionally scaled by a multiplier, and logs the
 * worked sum. Both Calc overloads compute first and call WriteToLog only when IsLogginActive is
 * true, so the returned value is the same whether or not logging runs. The two-argument overload
 * logs with a factor of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMinimumEdgeDistance : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double MinimumEdgeDistance, double C_2, double Result)
		{
			// The factored template wraps the sum in parentheses so the multiplier applies to both
			// terms, matching the arithmetic in Calc.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(380),
					DoubleExtension.ToSmartString(TimesFactor, 0),
					EquationNomenclatureAISC360.DisplayName(482),
					EquationNomenclatureAISC360.DisplayName(104),
					DoubleExtension.ToSmartString(MinimumEdgeDistance, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(C_2, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
				}, "Tables J3.4, J3.5", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(380),
				EquationNomenclatureAISC360.DisplayName(482),
				EquationNomenclatureAISC360.DisplayName(104),
				DoubleExtension.ToSmartString(MinimumEdgeDistance, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(C_2, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
			}, "Tables J3.4, J3.5", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double MinimumEdgeDistance, double C_2)
		{
			// Example: MinimumEdgeDistance 1.25 and C_2 0.125 give 1.375, and TimesFactor 2 makes
			// it 2.75. A negative C_2 reduces the distance.
			double result = TimesFactor * (MinimumEdgeDistance + C_2);
			if (IsLogginActive())
			{
				EqMinimumEdgeDistance.WriteToLog(TimesFactor, MinimumEdgeDistance, C_2, result);
			}
			return result;
		}

		public static double Calc(double MinimumEdgeDistance, double C_2)
		{
			double result = MinimumEdgeDistance + C_2;
			if (IsLogginActive())
			{
				EqMinimumEdgeDistance.WriteToLog(1.0, MinimumEdgeDistance, C_2, result);
			}
			return result;
		}
	}
}
