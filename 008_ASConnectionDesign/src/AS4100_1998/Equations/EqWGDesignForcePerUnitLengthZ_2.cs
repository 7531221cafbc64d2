/*
 * Works out the Z-direction weld force per unit length as F_z spread over L_z plus M_x*y/I_wx.
 * This is the EqWGDesignForcePerUnitLengthZ sum with the M_y term dropped, optionally scaled by a
 * times factor. Each Calc computes the value, then writes it to the equation log only when logging
 * is active. The log uses the same result key eN_w_Star_z and the same reference text as the
 * three-term class, so entries from the two differ only by the missing term.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Stateless. All access is through the static Calc overloads.
    /// </summary>
    public class EqWGDesignForcePerUnitLengthZ_2 : EqEquation
    {
        #region Logging Methods
        /// <param name="L_z">Length between points the line fillet welds are joining in the Z direction</param>
        private static void WriteToLog(double TimesFactor, double F_z, double L_z, double M_x, double y, double I_wx, double Result)
        {
            // The factor template puts TimesFactor at {7}, the keys at {8} to {12}, the values at
            // {13} to {17} and the result at {18}. The plain template shifts each of these down by
            // one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9} + {10}*{11}/{12}) = {7} * ({13}/{14} + {15}*{16}/{17}) = {5}{18}{5}",
                                 new string[] {"~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                        "~symbol~",
                                                        "~*I~",
                                                        "~*B~",

                                                        "eN_w_Star_z",

                                                        TimesFactor.ToSmartString(DataType.None),

                                                        "eF_z",
                                                        "eL_z",

                                                        "eM_x",
                                                        "eG_y",
                                                        "eI_wx",
                                                F_z.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_z.ToSmartString(DataType.Length, "{2}[", "]{2}"), M_x.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                                y.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                                }, "ASI Handbook 1 Eqn 4.9.6", EQuationPriority.Low);

            }
            else
            {
                // Values must follow the order F_z, L_z, M_x, y, I_wx, Result to match
                // placeholders {12} to {17}.
                AddEquationToLog("{6} = {7}/{8} + {9}*{10}/{11} = {12}/{13} + {14}*{15}/{16} = {5}{17}{5}",
                                 new string[] {"~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                        "~symbol~",
                                                        "~*I~",
                                                        "~*B~",

                                                        "eN_w_Star_z",

                                                        "eF_z",
                                                        "eL_z",

                                                        "eM_x",
                                                        "eG_y",
                                                        "eI_wx",
                                                F_z.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_z.ToSmartString(DataType.Length, "{2}[", "]{2}"), M_x.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                                y.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                                }, "ASI Handbook 1 Eqn 4.9.6", EQuationPriority.Low);
            }
        }
        #endregion

        /// <summary>
        /// Applies the times factor and ASI Handbook 1 Eqn 4.9.6 without the M_y term
        /// </summary>
        /// <param name="L_z">Length between points the line fillet welds are joining in the Z direction</param>
        public static double Calc(double TimesFactor, double F_z, double L_z, 
                                                      double M_x, double y, double I_wx)
        {
            // Example: F_z = 6000, L_z = 300, M_x = 2000000, y = 100 and I_wx = 100000000 give 20
            // + 2 = 22, and a TimesFactor of 1.5 gives 33. The result equals the three-term class
            // whenever its M_y*x/I_wy is zero. A zero L_z or I_wx gives an infinity or NaN, not an
            // exception.
            double result = TimesFactor * (F_z / L_z + M_x * y / I_wx);

            // The returned value is the same whether or not logging is on.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_z, L_z, M_x, y, I_wx, result);
            }

            return result;
        }
    

        /// <summary>
        /// Applies ASI Handbook 1 Eqn 4.9.6 without the M_y term
        /// </summary>
        /// <param name="L_z">Length between points the line fillet welds are joining in the Z direction</param>
        public static double Calc(double F_z, double L_z, 
                                              double M_x, double y, double I_wx)
        {
            // Unscaled overload. Passing 1 to WriteToLog leaves the choice of template to
            // MustApplyTimesFactor.
            double result = F_z / L_z + M_x * y / I_wx;

            if (IsLogginActive())
            {
                WriteToLog(1, F_z, L_z, M_x, y, I_wx, result);
            }

            return result;
        }
    }
}
