/*
 * Splits a length b evenly over n_c parts, optionally scaled by TimesFactor, and logs the division
 * while logging is active; the factor-free overload reports 1.0 as its factor to the same logger.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSFourSidesTributaryLength : EqEquation
	{
		/// <summary>
		/// n_c is printed with default ToSmartString formatting, while b and the result are
		/// formatted as short lengths.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b, double n_c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(120), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(69), EquationNomenclatureAISC360.DisplayName(27),
                        b.ToSmartString(DataType.short_length, "{2}[", "]{2}"), n_c.ToSmartString(), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
			}
			else
			{
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(120), EquationNomenclatureAISC360.DisplayName(69), EquationNomenclatureAISC360.DisplayName(27),
                        b.ToSmartString(DataType.short_length, "{2}[", "]{2}"), n_c.ToSmartString(), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
			}
		}
		public static double Calc(double TimesFactor, double b, double n_c)
		{
			// Example: b = 200 and n_c = 4 give 50, and with TimesFactor 0.5 the result is 25. An
			// n_c of 0 yields infinity or NaN, not an exception.
			double result = TimesFactor * (b / n_c);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b, n_c, result);
			}
			return result;
		}
		public static double Calc(double b, double n_c)
		{
			// Unfactored form; its result equals the factored overload called with 1.0.
			double result = (b / n_c);
			
			if (IsLogginActive())
			{
				WriteToLog(1.0, b, n_c, result);
			}
			return result;
		}
	}
}
