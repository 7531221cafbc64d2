/*
 * Computes a block shear gross shear area: n_con bolt lines, each as long as the end distance a_e1
 * plus n_p - 1 pitches s_p, times plate thickness t_p, optionally scaled by a factor. Each Calc
 * overload evaluates the expression first. Then, only when IsLogginActive returns true, it hands
 * the inputs and the result to WriteToLog. WriteToLog writes the symbolic form and then the
 * numeric form to the equation log.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqClawAngleGussetTotalBlockShearAgv : EqEquation
    {
        /// <summary>
        /// Slots {0}-{5} are the style tokens at the head of the array, {6}-{12} are fixed label
        /// strings and the rest are formatted numbers, so the array order must match the
        /// placeholder numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double t_p, double Result)
        {
            // MustApplyTimesFactor picks the template that shows the factor; {7} appears twice in
            // it, so the factor prefixes both the symbolic and the numeric expression.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Lengths and the result are wrapped in the {2} unit token through the "{2}[" and
                // "]{2}" affixes, while the counts n_con and n_p are printed bare.
                AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} - 1)*{11})*{12}) = {7} * ({13}*({14} + ({15} - 1)*{16})*{17}) = {5}{18}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        "G__25",
                                        TimesFactor.ToSmartString(),
                                        "n__424",
                                        "a__7",
                                        "n_p__219",
                                        "s_p__296",
                                        "t_p__314",
                                        n_con.ToSmartString(),
                                        a_e1.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        n_p.ToSmartString(),
                                        s_p.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        t_p.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString(DataType.FORCE,"{2}[","]{2}")
                                    },
                                    "",
                                    EQuationPriority.High);
            }
            else
            {
                // Without a factor the numeric half starts at {12}, right after the last label,
                // and the result moves to {17}.
                AddEquationToLog("{6} = {7}*({8} + ({9} - 1)*{10})*{11} = {12}*({13} + ({14} - 1)*{15})*{16} = {5}{17}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        "G__25",
                                        "n__424",
                                        "a__7",
                                        "n_p__219",
                                        "s_p__296",
                                        "t_p__314",
                                        n_con.ToSmartString(),
                                        a_e1.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        n_p.ToSmartString(),
                                        s_p.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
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
        public static double Calc(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double t_p)
        {
            // Example: n_con = 2, a_e1 = 35, n_p = 3, s_p = 70, t_p = 10 gives 35 + 2*70 = 175,
            // times 2 = 350, times 10 = 3500. With n_p = 1 the pitch term drops out and only the
            // end distance counts.
            double result = TimesFactor * (n_con * (a_e1 + (n_p - 1) * s_p) * t_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, n_con, a_e1, n_p, s_p, t_p, result);

            return result;
        }
        /// <summary>
        /// Same expression with no factor; it passes 1 as the factor to the shared WriteToLog.
        /// </summary>
        public static double Calc(double n_con, double a_e1, double n_p, double s_p, double t_p)
        {
            double result = (n_con * (a_e1 + (n_p - 1) * s_p) * t_p);
            if (IsLogginActive()) WriteToLog(1, n_con, a_e1, n_p, s_p, t_p, result);

            return result;
        }
        #endregion
    }
}
