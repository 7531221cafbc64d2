/*
 * Computes a tension resistance as (8n - 2e_w)*M_pl1Rd/(2mn - e_w(m+n)), optionally scaled by
 * TimesFactor. It is the backing-plate formula with the M_bpRd term removed, so both give the same
 * value when M_bpRd is zero. The result is returned unchanged. A log entry tagged pt.1-8 Table 6.2
 * is added only while IsLogginActive is true.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqFTRdOfTstubPryingMode1Method2WithoutBackingPlates : EqEquation
    {
        public static double Calc(double TimesFactor, double n, double e_w, double M_pl1Rd, double m)
        {
            // Example: n 40, e_w 10, M_pl1Rd 1000, m 50 gives (320-20)*1000/(4000-900) =
            // 300000/3100, about 96.77. If e_w exceeds 4n the numerator turns negative. If 2mn
            // equals e_w(m+n) the division yields infinity or NaN.
            double result = TimesFactor * ((8 * n - 2 * e_w)*M_pl1Rd /(2 * m * n - e_w * (m + n)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, n, e_w, M_pl1Rd, m, result);
    
            return result;
        }
        /// <summary>
        /// This unscaled overload uses the same expression without the factor and logs with a
        /// factor of 1.
        /// </summary>
        public static double Calc(double n, double e_w, double M_pl1Rd, double m)
        {
            double result = ((8 * n - 2 * e_w) * M_pl1Rd / (2 * m * n - e_w * (m + n)));
            if (IsLogginActive())
                WriteToLog(1, n, e_w, M_pl1Rd, m, result);
            return result;
        }

        /// <summary>
        /// The templates reuse {8}, {9} and {11} for n, e_w and m wherever they recur, and the
        /// numeric half reuses their value slots the same way. Array order must match the
        /// placeholder numbers exactly, or names and values will swap in the printed equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n, double e_w, double M_pl1Rd, double m, double Result)
        {
            if (MustApplyTimesFactor (TimesFactor))
                AddEquationToLog("{6} = {7} * ((8*{8} - 2*{9})*{10}/(2*{11}*{8} - {9}*({11} + {8}))) = {7} * ((8*{12} - 2*{13})*{14}/(2*{15}*{12} - {13}*({15} + {12}))) = {5}{16}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(27), ((TimesFactor).ToSmartString()), NomenclatureBEP.DisplayName(65), NomenclatureBEP.DisplayName(21), NomenclatureBEP.DisplayName(62), NomenclatureBEP.DisplayName(56), (n).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (e_w).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (M_pl1Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (8*{7} - 2*{8})*{9}/(2*{10}*{7} - {8}*({10} + {7})) = (8*{11} - 2*{12})*{13}/(2*{14}*{11} - {12}*({14} + {11})) = {5}{15}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(27), NomenclatureBEP.DisplayName(65), NomenclatureBEP.DisplayName(21), NomenclatureBEP.DisplayName(62), NomenclatureBEP.DisplayName(56), (n).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (e_w).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (M_pl1Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
        }
    }
}
