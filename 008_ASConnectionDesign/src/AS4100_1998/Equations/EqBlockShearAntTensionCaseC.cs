/*
 * Computes a net area from the edge distance alone for several connected elements, n_con·(a_e3 -
 * 0.5·d_h)·t_p, with an optional factor, and records the equation in the log. Calc computes the
 * result before any logging so WriteToLog can print it. WriteToLog runs only when IsLogginActive
 * is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBlockShearAntTensionCaseC : EqEquation
    {
        #region Equation

        /// <summary>
        /// Check DG12 Section 6.3.3
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_con, double a_e3, double d_h, double t_p, double Result)
        {
            // In the factor branch, {7} is the factor on both sides, the names sit at {8}–{11},
            // the values at {12}–{15}, and the result at {16}. The plain branch below shifts each
            // of these down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9} - 0.5*{10})*{11}) = {7} * ({12}*({13} - 0.5*{14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_nt),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(EmProperty.n_ConnectedElements),
                        Nomenclature.DisplayName(EmProperty.e3),
                        Nomenclature.DisplayName(EmProperty.d_h),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        n_con.ToSmartString(),
                        a_e3.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                // The 0.5 is a literal in the template and matches the constant in Calc. For the
                // log to agree with the returned value, changing one requires changing the other.
                AddEquationToLog("{6} = {7}*({8} - 0.5*{9})*{10} = {11}*({12} - 0.5*{13})*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(EmProperty.A_nt),
                        Nomenclature.DisplayName(EmProperty.n_ConnectedElements),
                        Nomenclature.DisplayName(EmProperty.e3),
                        Nomenclature.DisplayName(EmProperty.d_h),
                        Nomenclature.DisplayName(EmProperty.t_p),
                        n_con.ToSmartString(),
                        a_e3.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Part, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Check DG12 Section 6.3.3
        /// </summary>
        /// <returns>EqEquationResult = TimesFactor * (n_con * ({ a_e3} - 0.5*{ d_h})*{ t_p} )</returns>
        public static double Calc(double TimesFactor, double n_con, double a_e3, double d_h, double t_p)
        {
            // Example: n_con = 2, a_e3 = 35, d_h = 22, t_p = 10 gives 35 - 11 = 24, then 2*24*10 =
            // 480. If a_e3 is less than half of d_h, the result is negative and is returned as it
            // is.
            double Result = TimesFactor * (n_con * (a_e3 - 0.5 * d_h) * t_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, n_con, a_e3, d_h, t_p, Result);
            return Result;
        }

        /// <summary>
        /// Check DG12 Section 6.3.3 short version
        /// </summary>
        /// <returns>EqEquationResult = n_con * ({ a_e3} - 0.5*{ d_h})*{ t_p}</returns>
        public static double Calc(double n_con, double a_e3, double d_h, double t_p)
        {
            // Same product without the factor. It passes 1 to WriteToLog as the factor.
            double Result = n_con * (a_e3 - 0.5 * d_h) * t_p;
            if (IsLogginActive()) WriteToLog(1, n_con, a_e3, d_h, t_p, Result);
            return Result;
        }
        #endregion
    }
}
