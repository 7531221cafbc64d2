/*
 * Works out a Z-direction weld design force per unit length from three parts: F_z spread over L_z,
 * plus M_x*y/I_wx, minus M_y*x/I_wy. A times factor can scale the result. Each Calc overload
 * computes the value first. Only when logging is active does it pass all eight equation inputs and
 * the result to WriteToLog, which writes either the factored or the plain form of the equation.
 * Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Stateless. Callers use only the static Calc overloads.
    /// </summary>
    public class EqWGDesignForcePerUnitLengthZ : EqEquation
    {
        #region Logging Methods
        /// <param name="L_z">Length between points the line fillet welds are joining in the Z direction</param>
        private static void WriteToLog(double TimesFactor, double F_z, double L_z, double M_x, double y, double I_wx, double M_y, double x, double I_wy, double Result)
        {
            // With the factor shown, TimesFactor sits at {7}, the symbol keys at {8} to {15}, the
            // eight values at {16} to {23} and the result at {24}. The plain template below uses
            // indices one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the whole bracket, the subtracted M_y term included, so
                // {7} appears before both bracketed copies.
                AddEquationToLog("{6} = {7} * ({8}/{9} + {10}*{11}/{12} - {13}*{14}/{15}) = {7} * ({16}/{17} + {18}*{19}/{20} - {21}*{22}/{23}) = {5}{24}{5}",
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

                                                        "eM_y",
                                                        "eG_x",
                                                        "eI_wy",
                                                F_z.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_z.ToSmartString(DataType.Length, "{2}[", "]{2}"), M_x.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                                y.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),M_y.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                                x.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wy.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                                }, "ASI Handbook 1 Eqn 4.9.6", EQuationPriority.Low);

            }
            else
            {
                // Values must stay in the order F_z, L_z, M_x, y, I_wx, M_y, x, I_wy, Result to
                // line up with placeholders {15} to {23}.
                AddEquationToLog("{6} = {7}/{8} + {9}*{10}/{11} - {12}*{13}/{14} = {15}/{16} + {17}*{18}/{19} - {20}*{21}/{22} = {5}{23}{5}",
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

                                                        "eM_y",
                                                        "eG_x",
                                                        "eI_wy",
                                                F_z.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_z.ToSmartString(DataType.Length, "{2}[", "]{2}"), M_x.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                                y.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),M_y.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                                x.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_wy.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                                }, "ASI Handbook 1 Eqn 4.9.6", EQuationPriority.Low);
            }
        }
        #endregion

        /// <summary>
        /// Applies the times factor and ASI Handbook 1 Eqn 4.9.6
        /// </summary>
        /// <param name="L_z">Length between points the line fillet welds are joining in the Z direction</param>
        public static double Calc(double TimesFactor, double F_z, double L_z, 
                                                      double M_x, double y, double I_wx,
                                                      double M_y, double x, double I_wy)
        {
            // Example: F_z = 6000, L_z = 300, M_x = 2000000, y = 100, I_wx = 100000000, M_y =
            // 1000000, x = 50 and I_wy = 50000000 give 20 + 2 - 1 = 21, and a TimesFactor of 2
            // gives 42. Because the M_y term is subtracted, the signs of M_y and x decide whether
            // it raises or lowers the result. A zero L_z, I_wx or I_wy gives an infinity or NaN
            // instead of throwing.
            double result = TimesFactor * (F_z / L_z + M_x * y / I_wx - M_y * x / I_wy);

            // Logging runs after the result is fixed and only reads it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_z, L_z, M_x, y, I_wx, M_y, x, I_wy, result);
            }

            return result;
        }

        

        /// <summary>
        /// Applies ASI Handbook 1 Eqn 4.9.6
        /// </summary>
        /// <param name="L_z">Length between points the line fillet welds are joining in the Z direction</param>
        public static double Calc(double F_z, double L_z,
                                              double M_x, double y, double I_wx,
                                              double M_y, double x, double I_wy)
        {
            // Unscaled form of the same sum. It is logged with a factor of 1, and WriteToLog picks
            // the template.
            double result = F_z / L_z + M_x * y / I_wx - M_y * x / I_wy;

            if (IsLogginActive())
            {
                // The argument order matches the scaled overload, so both feed WriteToLog the same
                // way.
                WriteToLog(1, F_z, L_z, M_x, y, I_wx, M_y, x, I_wy, result);
            }

            return result;
        }

    }
}
