/*
 * Computes a force as the product B_eff × T_b × p_yb, which is two lengths and a stress,
 * optionally multiplied by a times factor. It logs the step at high priority with a JSCMC
 * reference. Each overload computes first and then, when logging is active, passes the inputs and
 * the result to WriteToLog, which picks the template with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqColumnFlangeBendingDirectlyWeldedBeam : EqEquation
	{
		//---------------------------
		//writing to log - with times factor
		//---------------------------
		private static void WriteToLog(double TimesFactor, double B_eff, double T_b, double p_yb, double Result) 
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Units are attached per entry: length for B_eff and T_b, stress for p_yb and
				// force for the result. Reordering the array breaks this pairing with the
				// placeholders.
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(307), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(32), Nomenclature.DisplayName(364), Nomenclature.DisplayName(324), 
                        DoubleExtension.ToSmartString(B_eff, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(T_b, DataType.Length, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(p_yb, DataType.Stress, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, 
                        "BCSA-JSCMC p63", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(307), 
                        Nomenclature.DisplayName(32), Nomenclature.DisplayName(364), Nomenclature.DisplayName(324), 
                        DoubleExtension.ToSmartString(B_eff, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(T_b, DataType.Length, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(p_yb, DataType.Stress, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, 
                        "BCSA-JSCMC p63", EQuationPriority.High);
			}
		}
		//---------------------------
		//calculation - with times factor
		//---------------------------
		public static double Calc(double TimesFactor, double B_eff, double T_b, double p_yb) 
		{
			// Example: B_eff 200, T_b 15 and p_yb 275 give 825000 in the product's units, and a
			// factor of 0.5 halves this to 412500. A zero in any input gives zero.
			double Result = TimesFactor * (B_eff * T_b * p_yb);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, B_eff, T_b, p_yb, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation
		//---------------------------
		public static double Calc(double B_eff, double T_b, double p_yb) 
		{
			double Result = B_eff * T_b * p_yb;

			if (IsLogginActive())
			{
				// The same logger serves both overloads, with 1 passed when no factor is given.
				WriteToLog(1, B_eff, T_b, p_yb, Result);
			}

			return Result;
		}
	}
}
