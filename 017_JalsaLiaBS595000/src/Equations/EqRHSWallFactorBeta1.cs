/*
 * Computes the dimensionless wall factor beta_1 = g/(B - 3*t_w), optionally scaled by a
 * multiplier. It logs the step at high priority when logging is active. The three lengths are
 * displayed in mm, and the result is displayed without a unit.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqRHSWallFactorBeta1 : EqEquation
    {
		private static void WriteToLog (double TimesFactor, double g, double B, double t_w, double Result) 
		{ 
			if (MustApplyTimesFactor (TimesFactor))
			{
				AddEquationToLog ("{6} = {7} * ({8}/({9} - 3*{10})) = {7} * ({11}/({12} - 3*{13})) = {5}{14}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.beta_1), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Parameter.g), Nomenclature.DisplayName(Nomenclature.Parameter.B), Nomenclature.DisplayName(Nomenclature.Parameter.t_w), g.ToSmartString(DataType.mm, "{2}[", "]{2}"), B.ToSmartString(DataType.mm, "{2}[", "]{2}"), t_w.ToSmartString(DataType.mm, "{2}[", "]{2}"), Result.ToSmartString() }, 
                                  "BCSA-JSCSC p101", EQuationPriority.High); 
            }
			else
			{
				AddEquationToLog ("{6} = {7}/({8} - 3*{9}) = {10}/({11} - 3*{12}) = {5}{13}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.beta_1), Nomenclature.DisplayName(Nomenclature.Parameter.g), Nomenclature.DisplayName(Nomenclature.Parameter.B), Nomenclature.DisplayName(Nomenclature.Parameter.t_w), g.ToSmartString(DataType.mm, "{2}[", "]{2}"), B.ToSmartString(DataType.mm, "{2}[", "]{2}"), t_w.ToSmartString(DataType.mm, "{2}[", "]{2}"), Result.ToSmartString() }, 
                                  "BCSA-JSCSC p101", EQuationPriority.High);
			}
		}
		public static double Calc (double TimesFactor, double g, double B, double t_w) 
		{
		    // The denominator reduces the width B by three wall thicknesses. Example: g=100, B=200
		    // and t_w=10 mm give 100/(200-30) ≈ 0.588. When B equals 3*t_w the result is infinite,
		    // and when B is smaller the result is negative.
		    double result = TimesFactor * (g/(B - 3*t_w));
			if (IsLogginActive ()) 
				WriteToLog (TimesFactor, g, B, t_w, result);
		    return result;
		}
		public static double Calc (double g, double B, double t_w) 
		{
		    // Unscaled overload; the value is identical to the other overload called with a
		    // multiplier of 1.
		    double result = (g/(B - 3*t_w));
		    if (IsLogginActive()) WriteToLog(1, g, B, t_w, result);
		    return result;
		}
	}
}
