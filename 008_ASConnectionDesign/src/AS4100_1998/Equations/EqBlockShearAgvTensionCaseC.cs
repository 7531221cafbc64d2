/*
 * Computes a gross area summed over several connected elements, n_con·(a_e1 + (n_p - 1)·s_p)·t_p,
 * with an optional factor, and writes the symbolic and numeric forms to the log. Calc does the
 * arithmetic and calls WriteToLog only when IsLogginActive is true. It passes along the computed
 * result, so the logged total matches the returned one. With n_con = 2 the value equals the
 * EqBlockShearAgvTensionCaseA expression.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBlockShearAgvTensionCaseC : EqEquation
    {
        #region Equation

        /// <summary>
        /// Check DG12 Section 6.3.3
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double t_p, double Result)
        {
            // In the factor template, {7} is the factor and appears once on each side. The names
            // run {8}–{12}, their values run {13}–{17}, and the result is at {18}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} - 1)*{11})*{12}) = {7} * ({13}*({14} + ({15} - 1)*{16})*{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_gv),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(EmProperty.n_ConnectedElements),
                        Nomenclature.DisplayName(EmProperty.a_e1),
                        Nomenclature.DisplayName(EmProperty.n_p),
                        Nomenclature.DisplayName(EmProperty.s_p),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        n_con.ToSmartString(),
                        a_e1.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        n_p.ToSmartString(),
                        s_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, every index drops by one: {7} is the n_con display name and
                // {12} is its value. The array order must match the template order exactly, or the
                // log pairs the wrong names with the wrong values.
                AddEquationToLog("{6} = {7}*({8} + ({9} - 1)*{10})*{11} = {12}*({13} + ({14} - 1)*{15})*{16} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_gv),
                        Nomenclature.DisplayName(EmProperty.n_ConnectedElements),
                        Nomenclature.DisplayName(EmProperty.a_e1),
                        Nomenclature.DisplayName(EmProperty.n_p),
                        Nomenclature.DisplayName(EmProperty.s_p),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        n_con.ToSmartString(),
                        a_e1.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        n_p.ToSmartString(),
                        s_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Check DG12 Section 6.3.3
        /// </summary>
        /// <returns>EqEquationResult = TimesFactor * (n_con*(a_e1 + (n_p - 1)*s_p)*t_p)</returns>
        public static double Calc(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double t_p)
        {
            // Example: n_con = 2, a_e1 = 35, n_p = 3, s_p = 70, t_p = 10 gives 2*(35 + 140)*10 =
            // 3500. An n_con of 0 yields 0 whatever the other inputs are.
            double Result = TimesFactor * (n_con * (a_e1 + (n_p - 1) * s_p) * t_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, n_con, a_e1, n_p, s_p, t_p, Result);
            return Result;
        }

        /// <summary>
        /// Check DG12 Section 6.3.3 short version where factor =1
        /// </summary>
        /// <returns>EqEquationResult = n_con*(a_e1 + (n_p - 1)*s_p)*t_p</returns>
        public static double Calc(double n_con, double a_e1, double n_p, double s_p, double t_p)
        {
            // Short form for a factor of 1. It passes 1 explicitly so WriteToLog keeps a single
            // signature.
            double Result = n_con * (a_e1 + (n_p - 1) * s_p) * t_p;
            if (IsLogginActive()) WriteToLog(1, n_con, a_e1, n_p, s_p, t_p, Result);
            return Result;
        }
        #endregion
    }
}
