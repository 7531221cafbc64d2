/*
 * Computes a tying force from two moments and a span as 2*(M_uA+M_uB)/L_AB, with an optional
 * multiplier. Each Calc overload calculates first and then, when logging is active, passes the
 * inputs and result to WriteToLog. WriteToLog writes the formula with or without the multiplier,
 * depending on MustApplyTimesFactor.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPlateTyingCapacity : EqEquation
    {
		/// <summary>
		/// The moments are displayed in kN·mm and the span in mm, so the logged result reads in kN.
		/// </summary>
		private static void WriteToLog (double TimesFactor, double M_uA, double M_uB, double L_AB, double Result) 
		{ 
			if (MustApplyTimesFactor (TimesFactor))
			{
				AddEquationToLog ("{6} = {7} * (2*({8} + {9})/{10}) = {7} * (2*({11} + {12})/{13}) = {5}{14}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.F_t), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Parameter.M_uA), Nomenclature.DisplayName(Nomenclature.Parameter.M_uB), Nomenclature.DisplayName(Nomenclature.Parameter.L_AB), M_uA.ToSmartString(DataType.kN_mm, "{2}[", "]{2}"), M_uB.ToSmartString(DataType.kN_mm, "{2}[", "]{2}"), L_AB.ToSmartString(DataType.mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") }, 
                                  "BCSA-JSCSC p97", EQuationPriority.High); 
            }
			else
			{
				AddEquationToLog ("{6} = 2*({7} + {8})/{9} = 2*({10} + {11})/{12} = {5}{13}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.F_t), Nomenclature.DisplayName(Nomenclature.Parameter.M_uA), Nomenclature.DisplayName(Nomenclature.Parameter.M_uB), Nomenclature.DisplayName(Nomenclature.Parameter.L_AB), M_uA.ToSmartString(DataType.kN_mm, "{2}[", "]{2}"), M_uB.ToSmartString(DataType.kN_mm, "{2}[", "]{2}"), L_AB.ToSmartString(DataType.mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") }, 
                                  "BCSA-JSCSC p97", EQuationPriority.High);
			}
		}
		public static double Calc (double TimesFactor, double M_uA, double M_uB, double L_AB) 
		{
		    // Example: M_uA=10000 and M_uB=20000 kN·mm over L_AB=300 mm give 2*30000/300 = 200 kN.
		    // L_AB=0 does not throw; double division yields infinity, or NaN when both moments are
		    // also zero.
		    double result = TimesFactor * (2*(M_uA + M_uB)/L_AB);
			if (IsLogginActive ()) 
				WriteToLog (TimesFactor, M_uA, M_uB, L_AB, result);
		    return result;
		}
		public static double Calc (double M_uA, double M_uB, double L_AB) 
		{
		    // Logs with a multiplier of 1, matching the unscaled value computed here.
		    double result = 2*(M_uA + M_uB)/L_AB;
			if (IsLogginActive ()) 
				WriteToLog (1, M_uA, M_uB, L_AB, result);
		    return result;
		}
	}
}
