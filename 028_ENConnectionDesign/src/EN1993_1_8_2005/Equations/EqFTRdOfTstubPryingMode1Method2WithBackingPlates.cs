/*
 * Computes a tension resistance as ((8n - 2e_w)*M_pl1Rd + 4n*M_bpRd)/(2mn - e_w(m+n)), optionally
 * scaled by TimesFactor. The value is computed first and returned unchanged. The equation log
 * entry tagged pt.1-8 Table 6.2 is added only when IsLogginActive is true. Nothing here checks the
 * inputs, so the sign and size of the denominator decide the outcome.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqFTRdOfTstubPryingMode1Method2WithBackingPlates : EqEquation
    {
        /// <summary>
        /// Example: n 40, e_w 10, M_pl1Rd 1000, M_bpRd 500, m 50. The numerator is (320-20)*1000 +
        /// 4*40*500 = 380000. The denominator is 2*50*40 - 10*(50+40) = 3100. The result is about
        /// 122.58. A denominator of zero gives infinity, and a negative one gives a negative
        /// resistance.
        /// </summary>
        public static double Calc(double TimesFactor, double n, double e_w, double M_pl1Rd, double M_bpRd, double m)
        {
            double result = TimesFactor * (((8*n - 2*e_w)*M_pl1Rd + 4*n*M_bpRd) /(2*m*n - e_w*(m+n)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, n, e_w, M_pl1Rd, M_bpRd, m, result);
    
            return result;
        }
        /// <summary>
        /// In this unscaled overload n and e_w come before the moments, unlike the Method1 classes.
        /// Callers switching between variants must reorder their arguments.
        /// </summary>
        public static double Calc(double n, double e_w, double M_pl1Rd, double M_bpRd, double m)
        {
            double result = (((8*n - 2*e_w)*M_pl1Rd + 4*n*M_bpRd) /(2*m*n - e_w*(m+n)));
            if (IsLogginActive())
                WriteToLog(1, n, e_w, M_pl1Rd, M_bpRd, m, result);
            return result;
        }

        /// <summary>
        /// In the symbolic half, {8}, {9} and {12} stand for n, e_w and m and appear several times
        /// each. The numeric half reuses {13}, {14} and {17} the same way, so each array entry
        /// fills every occurrence of its symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n, double e_w, double M_pl1Rd, double M_bpRd, double m, double Result)
        {
            if (MustApplyTimesFactor (TimesFactor))
                AddEquationToLog("{6} = {7} * (((8*{8} - 2*{9})*{10} + 4*{8}*{11})/(2*{12}*{8} - {9}*({12} + {8}))) = {7} * (((8*{13} - 2*{14})*{15} + 4*{13}*{16})/(2*{17}*{13} - {14}*({17} + {13}))) = {5}{18}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(27), ((TimesFactor).ToSmartString()), NomenclatureBEP.DisplayName(65), NomenclatureBEP.DisplayName(21), NomenclatureBEP.DisplayName(62), NomenclatureBEP.DisplayName(57), NomenclatureBEP.DisplayName(56), (n).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (e_w).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (M_pl1Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (M_bpRd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ((8*{7} - 2*{8})*{9} + 4*{7}*{10})/(2*{11}*{7} - {8}*({11} + {7})) = ((8*{12} - 2*{13})*{14} + 4*{12}*{15})/(2*{16}*{12} - {13}*({16} + {12})) = {5}{17}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(27), NomenclatureBEP.DisplayName(65), NomenclatureBEP.DisplayName(21), NomenclatureBEP.DisplayName(62), NomenclatureBEP.DisplayName(57), NomenclatureBEP.DisplayName(56), (n).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (e_w).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (M_pl1Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (M_bpRd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
        }
    }
}
