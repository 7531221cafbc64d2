/*
 * Computes the dimensionless prying ratio (LeverArm + 2*t_c)/(2*t_c), optionally scaled by a
 * multiplier, and records the step when logging is active. The logged result carries no unit
 * because the two lengths cancel.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPryingRatio : EqEquation
    {
		/// <summary>
		/// Each template uses the t_c symbol and its value twice, once in the numerator and once in
		/// the denominator, so one placeholder index appears twice in each half.
		/// </summary>
		private static void WriteToLog (double TimesFactor, double LeverArm, double t_c, double Result) 
		{ 
			if (MustApplyTimesFactor (TimesFactor))
			{
				AddEquationToLog ("{6} = {7} * (({8} + 2*{9})/(2*{9})) = {7} * (({10} + 2*{11})/(2*{11})) = {5}{12}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.r), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Parameter.LeverArm), Nomenclature.DisplayName(Nomenclature.Parameter.t_c), LeverArm.ToSmartString(DataType.mm, "{2}[", "]{2}"), t_c.ToSmartString(DataType.mm, "{2}[", "]{2}"), Result.ToSmartString() }, 
                                  "BCSA-Appendix D", EQuationPriority.Medium); 
            }
			else
			{
				AddEquationToLog ("{6} = ({7} + 2*{8})/(2*{8}) = ({9} + 2*{10})/(2*{10}) = {5}{11}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.r), Nomenclature.DisplayName(Nomenclature.Parameter.LeverArm), Nomenclature.DisplayName(Nomenclature.Parameter.t_c), LeverArm.ToSmartString(DataType.mm, "{2}[", "]{2}"), t_c.ToSmartString(DataType.mm, "{2}[", "]{2}"), Result.ToSmartString() }, 
                                  "BCSA-Appendix D", EQuationPriority.Medium);
			}
		}
		public static double Calc (double TimesFactor, double LeverArm, double t_c) 
		{
		    // For positive inputs the ratio is above 1, since the numerator exceeds the
		    // denominator by LeverArm. Example: LeverArm=40 mm and t_c=10 mm give 60/20 = 3. t_c=0
		    // gives infinity or NaN, not an exception.
		    double result = TimesFactor * ((LeverArm + 2*t_c)/(2*t_c));
			if (IsLogginActive ()) 
				WriteToLog (TimesFactor, LeverArm, t_c, result);
		    return result;
		}
		public static double Calc (double LeverArm, double t_c) 
		{
		    // Same formula without a multiplier; the logger receives 1.
		    double result = ((LeverArm + 2*t_c)/(2*t_c));
			if (IsLogginActive ()) 
				WriteToLog (1, LeverArm, t_c, result);
		    return result;
		}
	}
}
