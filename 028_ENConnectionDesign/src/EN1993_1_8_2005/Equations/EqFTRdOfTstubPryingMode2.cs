/*
 * Computes a tension resistance as (2*M_pl2Rd + n*SumF_tRd)/(m + n), optionally scaled by
 * TimesFactor. It mixes a moment term with a summed force term, so M_pl2Rd and SumF_tRd are
 * formatted differently in the log. As in the other equation classes, the value is returned
 * whether or not IsLogginActive enables the pt.1-8 Table 6.2 log entry.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqFTRdOfTstubPryingMode2 : EqEquation
    {
        public static double Calc(double TimesFactor, double M_pl2Rd, double n, double SumF_tRd, double m)
        {
            // Example: M_pl2Rd 1000, n 40, SumF_tRd 200, m 50 gives (2000 + 8000)/90, about
            // 111.11. When m + n is zero the result is infinity or NaN, because double division
            // throws no exception.
            double result = TimesFactor * ((2 * M_pl2Rd + n * SumF_tRd) / (m + n));
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_pl2Rd, n, SumF_tRd, m, result);
    
            return result;
        }
        /// <summary>
        /// This unscaled overload uses the same expression and logs with a factor of 1.
        /// </summary>
        public static double Calc(double M_pl2Rd, double n, double SumF_tRd, double m)
        {
            double result = ((2 * M_pl2Rd + n * SumF_tRd) / (m + n));
            if (IsLogginActive())
                WriteToLog(1, M_pl2Rd, n, SumF_tRd, m, result);
            return result;
        }

        /// <summary>
        /// SumF_tRd is printed with ROUNDTO_001, like the result, while M_pl2Rd uses NOSYMBOL and n
        /// and m use NOUNIT. The {9} slot names n in both the numerator and the denominator, so one
        /// array entry feeds both places.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pl2Rd, double n, double SumF_tRd, double m, double Result)
        {
            if (MustApplyTimesFactor (TimesFactor))
                AddEquationToLog("{6} = {7} * ((2*{8} + {9}*{10})/({11} + {9})) = {7} * ((2*{12} + {13}*{14})/({15} + {13})) = {5}{16}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(28), ((TimesFactor).ToSmartString()), NomenclatureBEP.DisplayName(63), NomenclatureBEP.DisplayName(65), NomenclatureBEP.DisplayName(79), NomenclatureBEP.DisplayName(56), (M_pl2Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (n).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (SumF_tRd).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (2*{7} + {8}*{9})/({10} + {8}) = (2*{11} + {12}*{13})/({14} + {12}) = {5}{15}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(28), NomenclatureBEP.DisplayName(63), NomenclatureBEP.DisplayName(65), NomenclatureBEP.DisplayName(79), NomenclatureBEP.DisplayName(56), (M_pl2Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (n).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (SumF_tRd).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
        }
    }
}
