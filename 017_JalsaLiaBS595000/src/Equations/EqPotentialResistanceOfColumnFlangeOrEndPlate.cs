/*
 * Picks the governing resistance of a column flange or end plate as the minimum of three mode
 * resistances, optionally scaled by a multiplier. Each Calc overload computes the value and, only
 * while logging is active, sends the three modes and the result to WriteToLog. WriteToLog lists
 * them under the P_r1, P_r2 and P_r3 symbols, with all values displayed in kN.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPotentialResistanceOfColumnFlangeOrEndPlate : EqEquation
    {
		private static void WriteToLog (double TimesFactor, double P_rMode1, double P_rMode2, double P_rMode3, double Result) 
		{ 
			if (MustApplyTimesFactor (TimesFactor))
			{
				AddEquationToLog ("{6} = {7} * (Min({8}, {9}, {10})) = {7} * (Min({11}, {12}, {13})) = {5}{14}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.P_r), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Parameter.P_r1), Nomenclature.DisplayName(Nomenclature.Parameter.P_r2), Nomenclature.DisplayName(Nomenclature.Parameter.P_r3), P_rMode1.ToSmartString(DataType.kN, "{2}[", "]{2}"), P_rMode2.ToSmartString(DataType.kN, "{2}[", "]{2}"), P_rMode3.ToSmartString(DataType.kN, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") }, 
                                  "BCSA-JSCMC p. 18", EQuationPriority.High); 
            }
			else
			{
				AddEquationToLog ("{6} = Min({7}, {8}, {9}) = Min({10}, {11}, {12}) = {5}{13}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.P_r), Nomenclature.DisplayName(Nomenclature.Parameter.P_r1), Nomenclature.DisplayName(Nomenclature.Parameter.P_r2), Nomenclature.DisplayName(Nomenclature.Parameter.P_r3), P_rMode1.ToSmartString(DataType.kN, "{2}[", "]{2}"), P_rMode2.ToSmartString(DataType.kN, "{2}[", "]{2}"), P_rMode3.ToSmartString(DataType.kN, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") }, 
                                  "BCSA-JSCMC p. 18", EQuationPriority.High);
			}
		}
		public static double Calc (double TimesFactor, double P_rMode1, double P_rMode2, double P_rMode3) 
		{
		    // Example: modes of 150, 120 and 180 kN give 120 kN, and a multiplier of 0.9 turns
		    // that into 108 kN. The argument order does not change the minimum, but it fixes which
		    // symbol each value is shown under in the log.
		    double result = TimesFactor*MathEx.Min (P_rMode1, P_rMode2, P_rMode3);
		    if (IsLogginActive()) WriteToLog(TimesFactor, P_rMode1, P_rMode2, P_rMode3, result);
		    return result;
		}
		public static double Calc (double P_rMode1, double P_rMode2, double P_rMode3) 
		{
		    // Unscaled form; the logger receives 1 as the multiplier.
		    double result = MathEx.Min (P_rMode1, P_rMode2, P_rMode3);
		    if (IsLogginActive()) WriteToLog(1, P_rMode1, P_rMode2, P_rMode3, result);
		    return result;
		}
	}
}
