/*
 * Computes a second moment of area about the y axis for the same weld group, measured from the
 * centroid distance x_cg. The L_wy line lies at a distance of x_cg and contributes L_wy·x_cg².
 * Each of the two L_wx lines contributes L_wx³/12 plus L_wx·(L_wx/2 − x_cg)². An optional factor
 * is supported, and the private writer is called only while logging is active. Together with the
 * x-axis equation, this result is summed by the polar moment equation.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDoubleAngleChannelProfileFilletWeldMomentOfIntertiaY : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// The parameter order is (L_wy, x_cg, L_wx). The symbol order in the array follows it, and
        /// the placeholders refer to L_wy once, x_cg twice and L_wx three times.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_wy, double x_cg, double L_wx, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor wraps the whole expression. Inside it, {1}2{1} and {1}3{1} mark
                // squares and cubes.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1} + 2*({10}{1}3{1}/12 + {10}*({10}/2 - {9}){1}2{1})) = {7} * ({11}*{12}{1}2{1} + 2*({13}{1}3{1}/12 + {13}*({13}/2 - {12}){1}2{1})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(379),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.None),
                        Nomenclature.DisplayName(386),
                        Nomenclature.DisplayName(384),
                        Nomenclature.DisplayName(385),
                        General.Core.DoubleExtension.ToSmartString(L_wy, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(x_cg, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(L_wx, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}")
                    }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2{1} + 2*({9}{1}3{1}/12 + {9}*({9}/2 - {8}){1}2{1}) = {10}*{11}{1}2{1} + 2*({12}{1}3{1}/12 + {12}*({12}/2 - {11}){1}2{1}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(379),
                        Nomenclature.DisplayName(386),
                        Nomenclature.DisplayName(384),
                        Nomenclature.DisplayName(385),
                        General.Core.DoubleExtension.ToSmartString(L_wy, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(x_cg, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(L_wx, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}")
                    }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: factor 1.0 with L_wy = 200, x_cg = 25 and L_wx = 100 gives 125000 + 2·(83333.33
        /// + 62500) = 416666.67.
        /// </summary>
        public static double Calc(double TimesFactor, double L_wy, double x_cg, double L_wx)
        {
            // Each squared offset is non-negative, so an x_cg beyond L_wx/2 still adds to the
            // total. The result is not reduced by it.
            double result = TimesFactor * (L_wy * System.Math.Pow(x_cg, 2.0) + 2.0 * (System.Math.Pow(L_wx, 3.0) / 12.0 + L_wx * System.Math.Pow(L_wx / 2.0 - x_cg, 2.0)));
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqDoubleAngleChannelProfileFilletWeldMomentOfIntertiaY.WriteToLog(TimesFactor, L_wy, x_cg, L_wx, result);
            }
            return result;
        }

        /// <summary>
        /// With 200, 25 and 100 this returns about 416666.67. The argument order is not the same as
        /// in the x-axis equation.
        /// </summary>
        public static double Calc(double L_wy, double x_cg, double L_wx)
        {
            double result = L_wy * System.Math.Pow(x_cg, 2.0) + 2.0 * (System.Math.Pow(L_wx, 3.0) / 12.0 + L_wx * System.Math.Pow(L_wx / 2.0 - x_cg, 2.0));
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // Passes 1.0 as the neutral factor to the shared writer.
                EqDoubleAngleChannelProfileFilletWeldMomentOfIntertiaY.WriteToLog(1.0, L_wy, x_cg, L_wx, result);
            }
            return result;
        }
    }
}
