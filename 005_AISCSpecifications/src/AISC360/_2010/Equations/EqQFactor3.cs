/*
 * Computes a factor inversely proportional to the square of lambda, 1.3/lambda^2, optionally
 * scaled by TimesFactor. While equation logging is active it logs the substituted formula.
 * Overloads without a factor log with 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2010.Equations
{
	
	public class EqQFactor3 : EqEquation
	{
		
		private static void WriteToLog(double TimesFactor, double lambda, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (1.30/{8}{1}2{1}) = {7} * (1.30/{9}{1}2{1}) = {5}{10}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(631),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360.DisplayName(415),
					lambda.ToSmartString(),
					Result.ToSmartString()
				}, "Eq. 9-17", EQuationPriority.Low);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 1.30/{7}{1}2{1} = 1.30/{8}{1}2{1} = {5}{9}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(631),
				EquationNomenclatureAISC360.DisplayName(415),
				lambda.ToSmartString(),
				Result.ToSmartString()
			}, "Eq. 9-17", EQuationPriority.Low);
		}
		
		public static double Calc(double TimesFactor, double lambda)
		{
			// TimesFactor multiplies the whole quotient after lambda is squared.
			double result = TimesFactor * (1.3 / Math.Pow(lambda, 2.0));
			if (EqEquation.IsLogginActive())
			{
				EqQFactor3.WriteToLog(TimesFactor, lambda, result);
			}
			return result;
		}
		
		public static double Calc(double lambda)
		{
			// Example: lambda 1.5 gives 1.3/2.25, about 0.578. Squaring removes the sign of
			// lambda, and lambda 0 returns positive infinity instead of throwing.
			double result = 1.3 / Math.Pow(lambda, 2.0);
			if (EqEquation.IsLogginActive())
			{
				EqQFactor3.WriteToLog(1.0, lambda, result);
			}
			return result;
		}
	}
}
