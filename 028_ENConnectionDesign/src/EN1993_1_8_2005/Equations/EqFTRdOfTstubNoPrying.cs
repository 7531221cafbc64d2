/*
 * Computes a tension resistance as 2*M_pl1Rd/m and returns it, optionally multiplied by
 * TimesFactor. Both Calc overloads compute the value first. Only when IsLogginActive reports true
 * do they pass the inputs and result to WriteToLog, which adds a symbolic-then-numeric equation
 * line tagged pt.1-8 Table 6.2 to the log kept by EqEquation. Logging never alters the returned
 * value.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqFTRdOfTstubNoPrying : EqEquation
    {
        /// <summary>
        /// Example: TimesFactor 0.5, M_pl1Rd 1000, m 50 gives 0.5 * (2*1000/50) = 20. An m of zero
        /// raises no exception, because double division yields infinity or NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double M_pl1Rd, double m)
        {
            double result = TimesFactor * (2 * M_pl1Rd / m);
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_pl1Rd, m, result);
    
            return result;
        }
        /// <summary>
        /// This overload omits the scaling. It hands 1 to WriteToLog, so the template shown depends
        /// on how MustApplyTimesFactor treats 1.
        /// </summary>
        public static double Calc(double M_pl1Rd, double m)
        {
            double result = (2 * M_pl1Rd / m);
            if (IsLogginActive())
                WriteToLog(1, M_pl1Rd, m, result);
            return result;
        }

        /// <summary>
        /// Placeholders index the string array from zero. The six fixed tokens fill {0} to {5}, so
        /// names start at {6}, and {5} brackets the result. Inserting an array entry shifts every
        /// later placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pl1Rd, double m, double Result)
        {
            if (MustApplyTimesFactor (TimesFactor))
                AddEquationToLog("{6} = {7} * (2*{8}/{9}) = {7} * (2*{10}/{11}) = {5}{12}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(26), ((TimesFactor).ToSmartString()), NomenclatureBEP.DisplayName(62), NomenclatureBEP.DisplayName(56), (M_pl1Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2*{7}/{8} = 2*{9}/{10} = {5}{11}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(26), NomenclatureBEP.DisplayName(62), NomenclatureBEP.DisplayName(56), (M_pl1Rd).ToSmartString(DataType.NOSYMBOL, "{2}[", "]{2}"), (m).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
        }
    }
}
