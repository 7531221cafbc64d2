/*
 * Computes a block shear net tension area: d_br plus, for each of n_con lines, a_L less the end
 * distance a_e3 and half a hole d_h, all times plate thickness t_p, optionally scaled by a factor.
 * The Calc overloads compute the value and return it. Only when logging is active do they pass
 * every input and the result to WriteToLog. The log then shows the formula with symbols and again
 * with numbers.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqClawAngleGussetTotalBlockShearAnt : EqEquation
    {
        /// <summary>
        /// The parameter a_e3 is shown under the "a_e__11" label in both templates; slots {6}-{13}
        /// hold labels and {14} onward hold formatted values, so adding a term means renumbering
        /// every later placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_br, double n_con, double a_L, double a_e3, double d_h, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // With a factor, {7} is printed before both bracketed forms and the result sits in
                // {20}, against {19} in the factor-free template.
                AddEquationToLog("{6} = {7} * (({8} + {9}*({10} - {11} - 0.5*{12}))*{13}) = {7} * (({14} + {15}*({16} - {17} - 0.5*{18}))*{19}) = {5}{20}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        "H__30",
                                        TimesFactor.ToSmartString(),
                                        "d_br__425",
                                        "n__424",
                                        "a_L__426",
                                        "a_e__11",
                                        "d_h__66",
                                        "t_p__314",
                                        d_br.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        n_con.ToSmartString(),
                                        a_L.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        a_e3.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        d_h.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        t_p.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString(DataType.FORCE,"{2}[","]{2}")
                                    },
                                    "",
                                    EQuationPriority.High);
            }
            else
            {
                // Without a factor the numeric half starts at {13}, right after the last label;
                // n_con is printed bare and every length in the {2} unit token.
                AddEquationToLog("{6} = ({7} + {8}*({9} - {10} - 0.5*{11}))*{12} = ({13} + {14}*({15} - {16} - 0.5*{17}))*{18} = {5}{19}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        "H__30",
                                        "d_br__425",
                                        "n__424",
                                        "a_L__426",
                                        "a_e__11",
                                        "d_h__66",
                                        "t_p__314",
                                        d_br.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        n_con.ToSmartString(),
                                        a_L.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        a_e3.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        d_h.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        t_p.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString(DataType.FORCE,"{2}[","]{2}")
                                    },
                                    "",
                                    EQuationPriority.High);
            }
        }
        #region Trace methods
        #endregion
        #region Micro methods
        public static double Calc(double TimesFactor, double d_br, double n_con, double a_L, double a_e3, double d_h, double t_p)
        {
            // Example: d_br = 100, n_con = 2, a_L = 75, a_e3 = 35, d_h = 22, t_p = 10 gives 75 -
            // 35 - 11 = 29, times 2 = 58, plus 100 = 158, times 10 = 1580. Nothing clamps the
            // inner term, so if a_e3 + 0.5*d_h exceeds a_L the total falls below d_br*t_p.
            double result = TimesFactor * ((d_br + n_con * (a_L - a_e3 - 0.5 * d_h)) * t_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_br, n_con, a_L, a_e3, d_h, t_p, result);

            return result;
        }
        /// <summary>
        /// Factor-free form; it logs with a factor of 1 through the same WriteToLog.
        /// </summary>
        public static double Calc(double d_br, double n_con, double a_L, double a_e3, double d_h, double t_p)
        {
            double result = ((d_br + n_con * (a_L - a_e3 - 0.5 * d_h)) * t_p);
            if (IsLogginActive()) WriteToLog(1, d_br, n_con, a_L, a_e3, d_h, t_p, result);

            return result;
        }
        #endregion
    }
}
