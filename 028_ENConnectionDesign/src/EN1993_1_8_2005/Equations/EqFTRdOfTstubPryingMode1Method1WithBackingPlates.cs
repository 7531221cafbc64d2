/*
 * Computes a tension resistance as (4*M_pl1Rd + 2*M_bpRd)/m, optionally scaled by TimesFactor. It
 * follows the compute-then-log pattern of the other equation classes here: the value is calculated
 * and returned unchanged. A log entry tagged pt.1-8 Table 6.2 is written only when IsLogginActive
 * returns true.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqFTRdOfTstubPryingMode1Method1WithBackingPlates : EqEquation
    {
        /// <summary>
        /// Example: M_pl1Rd 1000, M_bpRd 500, m 50 and TimesFactor 1 give (4000 + 1000)/50 = 100.
        /// With M_bpRd of zero this reduces to 4*M_pl1Rd/m, the value of
        /// EqFTRdOfTstubPryingMode1Method1WithoutBackingPlates.
        /// </summary>
        public static double Calc(double TimesFactor, double M_pl1Rd, double M_bpRd, double m)
        {
            double result = TimesFactor * ((4*M_pl1Rd + 2*M_bpRd) / m);
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_pl1Rd, M_bpRd, m, result);
    
            return result;
        }
        /// <summary>
        /// This unscaled overload passes 1 as the factor, which only steers WriteToLog's choice of
        /// template.
        /// </summary>
        public static double Calc(double M_pl1Rd, double M_bpRd, double m)
        {
            double result = ((4*M_pl1Rd + 2*M_bpRd) / m);
            if (IsLogginActive())
                WriteToLog(1, M_pl1Rd, M_bpRd, m, result);
            return result;
        }

        /// <summary>
        /// Names come first in the array, then values in the same order. In the factored form the
        /// names sit at {8} to {10} and the values at {11} to {13}, so both runs must be kept
        /// aligned. Moments are formatted with NOSYMBOL, m with NOUNIT and the result with
        /// ROUNDTO_001.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pl1Rd, double M_bpRd, double m, double Result)
        {
            if (MustApplyTimesFactor (TimesFactor))
                AddEquationToLog("{6} = {7} * ((4*{8} + 2*{9})/{10}) = {7} * ((4*{11} + 2*{12})/{13}) = {5}{14}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(27), ((TimesFactor).ToSmartString()), NomenclatureBEP.DisplayName(62), NomenclatureBEP.DisplayName(57), NomenclatureBEP.DisplayName(56), (M_pl1Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (M_bpRd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (4*{7} + 2*{8})/{9} = (4*{10} + 2*{11})/{12} = {5}{13}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(27), NomenclatureBEP.DisplayName(62), NomenclatureBEP.DisplayName(57), NomenclatureBEP.DisplayName(56), (M_pl1Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (M_bpRd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
        }
    }
}
