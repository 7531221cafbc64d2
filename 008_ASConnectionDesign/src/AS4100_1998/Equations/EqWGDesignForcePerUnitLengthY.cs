/*
 * Works out a weld design force per unit length from two parts: the direct force F_y spread over
 * L_y, plus the moment term M_z*x/I_wp. A times factor can scale the result. Each Calc overload
 * computes the value from its arguments alone. Only when logging is active does it pass the inputs
 * and result to WriteToLog, which picks one of two log templates. Nothing is stored between calls,
 * so the overloads can be called in any order.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Has no instance data. All work goes through the static Calc overloads and the logging
    /// helpers inherited from EqEquation.
    /// </summary>
    public class EqWGDesignForcePerUnitLengthY : EqEquation
    {
        #region Logging Methods
        /// <param name="L_y">Length between points the line fillet welds are joining in the Y direction</param>
        /// <param name="I_wp">Polar moment of Inertia (mm^4)</param>
        private static void WriteToLog(double TimesFactor, double F_y, double L_y, double M_z, double x, double I_wp, double Result)
        {
            // The template that shows the factor puts TimesFactor at entry {7}. The other template
            // leaves it out, so every later index is one lower. An entry added to or removed from
            // either array needs that template renumbered.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries {0} to {5} are the shared marker tokens and {6} is the result symbol.
                // Entries {8} to {12} are the symbol keys, {13} to {17} the formatted inputs, and
                // {18} the result, wrapped in {5} on both sides.
                AddEquationToLog("{6} = {7} * ({8}/{9} + {10}*{11}/{12}) = {7} * ({13}/{14} + {15}*{16}/{17}) = {5}{18}{5}",
                                 new string[] {"~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                        "~symbol~",
                                                        "~*I~",
                                                        "~*B~",

                                                        "eN_w_Star",

                                                        TimesFactor.ToSmartString(DataType.None),

                                                        "eF_y",
                                                        "eL_y",

                                                        "eM_z",
                                                        "eG_x",
                                                        "eI_wp",

                                                F_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_y.ToSmartString(DataType.Length, "{2}[", "]{2}"), M_z.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                                x.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wp.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                                }, "ASI Handbook 1 Eqn 4.9.5", EQuationPriority.Low);

            }
            else
            {
                // Same layout without the factor: symbol keys at {7} to {11}, values at {12} to
                // {16}, result at {17}.
                AddEquationToLog("{6} = {7}/{8} + {9}*{10}/{11} = {12}/{13} + {14}*{15}/{16} = {5}{17}{5}",
                                 new string[] {"~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                        "~symbol~",
                                                        "~*I~",
                                                        "~*B~",

                                                        "eN_w_Star",

                                                        "eF_y",
                                                        "eL_y",

                                                        "eM_z",
                                                        "eG_x",
                                                        "eI_wp",

                                                F_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_y.ToSmartString(DataType.Length, "{2}[", "]{2}"), M_z.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                                x.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wp.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                                }, "ASI Handbook 1 Eqn 4.9.5", EQuationPriority.Low);
            }
        }
        #endregion

        /// <summary>
        /// Applies the times factor and ASI Handbook 1 Eqn 4.9.5
        /// </summary>
        /// <param name="L_y">Length between points the line fillet welds are joining in the Y direction</param>
        /// <param name="I_wp">Polar moment of Inertia (mm^4)</param>
        public static double Calc(double TimesFactor, double F_y, double L_y, double M_z, double x, double I_wp)
        {
            // Example: F_y = 10000, L_y = 200, M_z = 1000000, x = 50 and I_wp = 10000000 give 50 +
            // 5 = 55, and a TimesFactor of 1.5 makes 82.5. A zero L_y or I_wp gives an infinity or
            // NaN rather than an exception, because these are double divisions.
            double result = TimesFactor * (F_y / L_y + M_z * x / I_wp);

            // The result is fixed before this check, so logging never changes the returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, L_y, M_z, x, I_wp, result);
            }

            return result;
        }


        /// <summary>
        /// Applies ASI Handbook 1 Eqn 4.9.5
        /// </summary>
        /// <param name="L_y">Length between points the line fillet welds are joining in the Y direction</param>
        /// <param name="I_wp">Polar moment of Inertia (mm^4)</param>
        public static double Calc(double F_y, double L_y, double M_z, double x, double I_wp)
        {
            // Same sum as the scaled overload, without the multiplication. It logs with a factor
            // of 1 and leaves the choice of template to WriteToLog.
            double result = F_y / L_y + M_z * x / I_wp;

            if (IsLogginActive())
            {
                WriteToLog(1, F_y, L_y, M_z, x, I_wp, result);
            }

            return result;
        }
    }
}
