/*
 * Estimates the largest bolt count as 2·h/p + 2 passed through MathEx.Trunc, and logs the step
 * while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSMaxBoltsNumber : EqEquation
	{
		private static void WriteToLog(double h, double p, int Result)
		{
            AddEquationToLog("{6} = trunc(2*{7}/{8} + 2) = trunc(2*{9}/{10} + 2) = {5}{11}{5}",
                new string[]
                {
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(122), EquationNomenclatureAISC360.DisplayName(121), EquationNomenclatureAISC360.DisplayName(120),
                    h.ToSmartString(DataType.short_length, "{2}[", "]{2}"), p.ToSmartString(DataType.short_length, "{2}[", "]{2}"),
                    Result.ToString()
                } , "", EQuationPriority.Low);
		}
		public static int Calc(double h, double p)
		{
			// Example: h = 250 and p = 100 give an argument of 7.0, while h = 260 gives 7.2 before
			// MathEx.Trunc. This class has no TimesFactor overload.
			int result = MathEx.Trunc(2.0 * h / p + 2.0);
			if (IsLogginActive())
			{
				WriteToLog(h, p, result);
			}
			return result;
		}
	}
}
