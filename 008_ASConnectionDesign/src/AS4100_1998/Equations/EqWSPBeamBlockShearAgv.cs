/*
 * Computes (a_e4 + (n_p - 1)*s_p)*t_web and reports the result as an area. The two Calc overloads
 * differ only in whether an outer TimesFactor scales the result. Each overload computes the value
 * first and then, only when logging is active, passes the inputs and result to WriteToLog, which
 * writes the symbolic form and the substituted numbers as one entry.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBeamBlockShearAgv : EqEquation
    {
        #region Logging

        /// <summary>
        /// Picks one of two format strings. When MustApplyTimesFactor accepts the factor, the
        /// factor appears in front of both the symbolic form and the numeric form; otherwise it is
        /// left out. Placeholders from {6} onward index the display names and values that follow
        /// the first six array items.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e4, double n_p, double s_p, double t_web, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.BBLOCKSHEARAGV), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(Symbol.STANDDIST_A), Nomenclature.DisplayName(Symbol.BOLTNUMBER_N), Nomenclature.DisplayName(Symbol.BOLTPITCHC_S), Nomenclature.DisplayName(Symbol.BOLTSHEARCAPNOTCTF_TDZ), a_e4.ToSmartString(), n_p.ToSmartString(0), s_p.ToSmartString(), t_web.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.6", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog("{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.BBLOCKSHEARAGV), Nomenclature.DisplayName(Symbol.STANDDIST_A), Nomenclature.DisplayName(Symbol.BOLTNUMBER_N), Nomenclature.DisplayName(Symbol.BOLTPITCHC_S), Nomenclature.DisplayName(Symbol.BOLTSHEARCAPNOTCTF_TDZ), a_e4.ToSmartString(), n_p.ToSmartString(0), s_p.ToSmartString(), t_web.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.6", EQuationPriority.Medium);
        }

        #endregion

        public static double Calc(double TimesFactor, double a_e4, double n_p, double s_p, double t_web)
        {
            // With a_e4 = 35, n_p = 3, s_p = 70 and t_web = 8 the result is (35 + 2*70)*8 = 1400.
            // With n_p = 1 the pitch term drops out, leaving a_e4*t_web.
            double Result = TimesFactor * ((a_e4 + (n_p - 1) * s_p) * t_web);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, a_e4, n_p, s_p, t_web, Result);

            return Result;
        }

        public static double Calc(double a_e4, double n_p, double s_p, double t_web)
        {
            // Uses the same formula without a factor and passes 1 to the shared WriteToLog.
            double Result = (a_e4 + (n_p - 1) * s_p) * t_web;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, a_e4, n_p, s_p, t_web, Result);

            return Result;
        }
    }
}
