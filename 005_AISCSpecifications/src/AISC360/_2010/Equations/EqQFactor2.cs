/*
 * Computes a factor that falls linearly with lambda, 1.34 - 0.486*lambda, optionally scaled by
 * TimesFactor. While equation logging is active it logs the substituted formula, after the result
 * is already fixed. Overloads without a factor log with 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2010.Equations
{
	public class EqQFactor2 : EqEquation
	{
		
		private static void WriteToLog(double TimesFactor, double lambda, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (1.34 - 0.486*{8}) = {7} * (1.34 - 0.486*{9}) = {5}{10}{5}", new string[]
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
				}, "Eq. 9-16", EQuationPriority.Low);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 1.34 - 0.486*{7} = 1.34 - 0.486*{8} = {5}{9}{5}", new string[]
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
			}, "Eq. 9-16", EQuationPriority.Low);
		}
		
		public static double Calc(double TimesFactor, double lambda)
		{
			double result = TimesFactor * (1.34 - 0.486 * lambda);
			if (EqEquation.IsLogginActive())
			{
				EqQFactor2.WriteToLog(TimesFactor, lambda, result);
			}
			return result;
		}
		
		public static double Calc(double lambda)
		{
			// Example: lambda 0.8 gives 1.34 - 0.3888 = 0.9512. No range is enforced, so a lambda
			// above about 2.76 makes the result negative.
			double result = 1.34 - 0.486 * lambda;
			if (EqEquation.IsLogginActive())
			{
				EqQFactor2.WriteToLog(1.0, lambda, result);
			}
			return result;
		}
	}
}
