/*
 * Computes an x-direction centroid distance from two weld lengths, L_wx and L_wy, with an optional
 * factor, and logs the working. The expression 2·L_wx·L_wx/2 divided by (2·L_wx + L_wy) reduces to
 * L_wx²/(2·L_wx + L_wy). This result is the x_cg input that other equations in this folder take.
 * Each overload computes its result directly and calls the private writer only while logging is
 * active.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDoubleAngleChannelProfileFilletWeldCentroidX : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Writes the unsimplified form of the expression to the log, with L_wx appearing three
        /// times in both the symbolic part and the numeric part.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_wx, double L_wy, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the whole quotient, matching the bracketing in Calc.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ((2.0*{8}*{8}/2.0)/(2.0*{8} + {9})) = {7} * ((2.0*{10}*{10}/2.0)/(2.0*{10} + {11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(384),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.None),
                        Nomenclature.DisplayName(385),
                        Nomenclature.DisplayName(386),
                        General.Core.DoubleExtension.ToSmartString(L_wx, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(L_wy, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                    }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = (2.0*{7}*{7}/2.0)/(2.0*{7} + {8}) = (2.0*{9}*{9}/2.0)/(2.0*{9} + {10}) = {5}{11}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(384),
                    Nomenclature.DisplayName(385),
                    Nomenclature.DisplayName(386),
                    General.Core.DoubleExtension.ToSmartString(L_wx, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(L_wy, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: factor 1.0 with L_wx = 100 and L_wy = 200 gives 10000 / 400 = 25.
        /// </summary>
        public static double Calc(double TimesFactor, double L_wx, double L_wy)
        {
            // There is no guard on the denominator. If 2·L_wx + L_wy is zero, the double division
            // yields NaN or infinity instead of throwing, and that value is returned.
            double result = TimesFactor * (2.0 * L_wx * L_wx / 2.0 / (2.0 * L_wx + L_wy));
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqDoubleAngleChannelProfileFilletWeldCentroidX.WriteToLog(TimesFactor, L_wx, L_wy, result);
            }
            return result;
        }

        /// <summary>
        /// With L_wx = 100 and L_wy = 200 this returns 25.
        /// </summary>
        public static double Calc(double L_wx, double L_wy)
        {
            double result = 2.0 * L_wx * L_wx / 2.0 / (2.0 * L_wx + L_wy);
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // Uses 1.0 as a neutral factor so the shared writer can be reused.
                EqDoubleAngleChannelProfileFilletWeldCentroidX.WriteToLog(1.0, L_wx, L_wy, result);
            }
            return result;
        }
    }
}
