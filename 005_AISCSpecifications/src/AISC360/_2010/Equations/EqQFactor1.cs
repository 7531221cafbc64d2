/*
 * Returns the constant 1, scaled by TimesFactor when one is given, and logs it while equation
 * logging is active. The scaled overload therefore simply returns TimesFactor; for example, 0.9
 * gives 0.9.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2010.Equations
{
	public class EqQFactor1 : EqEquation
	{
		
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(631),
					TimesFactor.ToSmartString(),
					Result.ToSmartString()
				}, "Eq. 9-15", EQuationPriority.Low);
				return;
			}
			// Without an applied factor, the entry shows only the symbol and the constant 1.
			// Result is not written into this template.
			EqEquation.AddEquationToLog("{6} = 1", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(631)
			}, "Eq. 9-15", EQuationPriority.Low);
		}
		
		public static double Calc(double TimesFactor)
		{
			double result = TimesFactor * 1.0;
			if (EqEquation.IsLogginActive())
			{
				EqQFactor1.WriteToLog(TimesFactor, result);
			}
			return result;
		}
		
		public static double Calc()
		{
			double result = 1.0;
			if (EqEquation.IsLogginActive())
			{
				EqQFactor1.WriteToLog(1.0, result);
			}
			return result;
		}
	}
}
