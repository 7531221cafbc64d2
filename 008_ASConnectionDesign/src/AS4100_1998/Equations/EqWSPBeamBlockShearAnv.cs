/*
 * Subtracts hole deductions from a given area: A_gv - (n_p - 0.5)*d_h*t_web, with and without an
 * outer TimesFactor. A_gv arrives already computed. The log labels it with the same display symbol
 * that EqWSPBeamBlockShearAgv uses for its result. Both overloads compute first and log only when
 * logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBeamBlockShearAnv : EqEquation
    {
        #region Logging

        /// <summary>
        /// A_gv is printed through the area formatter, like the result, while d_h and t_web use the
        /// plain default form. Factor handling matches the other equation loggers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_gv, double n_p, double d_h, double t_web, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8} - ({9} - 0.5)*{10}*{11}) = {7} * ({12} - ({13} - 0.5)*{14}*{15}) = {5}{16}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.NETGROSSSHEARAREA_ANV), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(Symbol.BBLOCKSHEARAGV), Nomenclature.DisplayName(Symbol.BOLTNUMBER_N), Nomenclature.DisplayName(Symbol.BOLTHOLE_DH), Nomenclature.DisplayName(Symbol.BOLTSHEARCAPNOTCTF_TDZ), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), n_p.ToSmartString(0), d_h.ToSmartString(), t_web.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.6", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog("{6} = {7} - ({8} - 0.5)*{9}*{10} = {11} - ({12} - 0.5)*{13}*{14} = {5}{15}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.NETGROSSSHEARAREA_ANV), Nomenclature.DisplayName(Symbol.BBLOCKSHEARAGV), Nomenclature.DisplayName(Symbol.BOLTNUMBER_N), Nomenclature.DisplayName(Symbol.BOLTHOLE_DH), Nomenclature.DisplayName(Symbol.BOLTSHEARCAPNOTCTF_TDZ), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), n_p.ToSmartString(0), d_h.ToSmartString(), t_web.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.6", EQuationPriority.Medium);
        }

        #endregion

        public static double Calc(double TimesFactor, double A_gv, double n_p, double d_h, double t_web)
        {
            // The factor multiplies the net difference, not A_gv alone.
            double Result = TimesFactor * (A_gv - (n_p - 0.5) * d_h * t_web);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, A_gv, n_p, d_h, t_web, Result);

            return Result;
        }

        public static double Calc(double A_gv, double n_p, double d_h, double t_web)
        {
            // Deducts n_p - 0.5 hole widths. With A_gv = 1400, n_p = 3, d_h = 22 and t_web = 8 the
            // deduction is 2.5*22*8 = 440, giving 960. A large n_p or d_h can push the result
            // below zero, and that value is returned unchanged.
            double Result = A_gv - (n_p - 0.5) * d_h * t_web;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, A_gv, n_p, d_h, t_web, Result);

            return Result;
        }
    }
}
