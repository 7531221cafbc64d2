/*
 * Computes a length as the smallest of three lengths (pPrying, spa_V and twice b), optionally
 * scaled by TimesFactor. While equation logging is active, it also writes the substituted formula
 * to the shared equation log. Both Calc overloads compute the result first and log afterwards, so
 * logging never changes the returned value. The overload without a factor logs with 1.0.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace AISCSpecifications.AISC360._2010.Equations
{
	public class EqOuterTributaryLength : EqEquation
	{
		
		/// <summary>
		/// Picks one of two templates. When MustApplyTimesFactor is true, the factor is written in
		/// front of the min expression; otherwise it is left out. The six fixed entries at the
		/// start of the array fill {0} to {5}, so the values start at {6}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double pPrying, double spa_V, double b, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (min({8}, {9}, 2*{10})) = {7} * (min({11}, {12}, 2*{13})) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(609),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360.DisplayName(610),
					EquationNomenclatureAISC360.DisplayName(690),
					EquationNomenclatureAISC360.DisplayName(57),
					pPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "p. 9-11");
				return;
			}
			EqEquation.AddEquationToLog("{6} = min({7}, {8}, 2*{9}) = min({10}, {11}, 2*{12}) = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(609),
				EquationNomenclatureAISC360.DisplayName(610),
				EquationNomenclatureAISC360.DisplayName(690),
				EquationNomenclatureAISC360.DisplayName(57),
				pPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "p. 9-11");
		}
		
		public static double Calc(double TimesFactor, double pPrying, double spa_V, double b)
		{
			// Example: pPrying 3, spa_V 3.5 and b 1.25 give min(3, 3.5, 2.5) = 2.5, and
			// TimesFactor 2 makes the result 5. b is doubled before the comparison, so b decides
			// the result whenever 2*b is the smallest.
			double result = TimesFactor * MathEx.Min(new double[]
			{
				pPrying,
				spa_V,
				2.0 * b
			});
			if (EqEquation.IsLogginActive())
			{
				EqOuterTributaryLength.WriteToLog(TimesFactor, pPrying, spa_V, b, result);
			}
			return result;
		}
		
		public static double Calc(double pPrying, double spa_V, double b)
		{
			double result = MathEx.Min(new double[]
			{
				pPrying,
				spa_V,
				2.0 * b
			});
			if (EqEquation.IsLogginActive())
			{
				EqOuterTributaryLength.WriteToLog(1.0, pPrying, spa_V, b, result);
			}
			return result;
		}
	}
}
