/*
 * Computes the straight-line distance from the point (x_cg, 0) to the point (L_wx, L_wy/2), with
 * an optional factor, and logs the working. x_cg is expected to come from the centroid equation in
 * this folder, and the other two inputs are the same weld lengths. Both Calc overloads compute the
 * result directly and call the private writer only while logging is active. The writer chooses a
 * factored or unfactored template.
 */
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDoubleAngleChannelProfileFilletWeldMaxDistanceToExtremePoint : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Parameters follow the Calc order (L_wx, x_cg, L_wy), while the symbol list is in a
        /// different order: the symbol at index 385 comes first, then 384, then 386. Changing
        /// either order means changing both the array and the placeholder numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_wx, double x_cg, double L_wy, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // In the template, {1}2{1} marks a square and {1}1/2{1} marks the square root, so
                // the log reproduces the Pow and Sqrt steps.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ((({8} - {9}){1}2{1} + ({10}/2.0){1}2{1}){1}1/2{1}) = {7} * ((({11} - {12}){1}2{1} + ({13}/2.0){1}2{1}){1}1/2{1}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(376),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.None),
                        Nomenclature.DisplayName(385),
                        Nomenclature.DisplayName(384),
                        Nomenclature.DisplayName(386),
                        General.Core.DoubleExtension.ToSmartString(L_wx, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(x_cg, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(L_wy, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                    }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = (({7} - {8}){1}2{1} + ({9}/2.0){1}2{1}){1}1/2{1} = (({10} - {11}){1}2{1} + ({12}/2.0){1}2{1}){1}1/2{1} = {5}{13}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(376),
                    Nomenclature.DisplayName(385),
                    Nomenclature.DisplayName(384),
                    Nomenclature.DisplayName(386),
                    General.Core.DoubleExtension.ToSmartString(L_wx, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(x_cg, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(L_wy, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: factor 1.0 with L_wx = 100, x_cg = 25 and L_wy = 200 gives sqrt(75² + 100²) =
        /// sqrt(15625) = 125.
        /// </summary>
        public static double Calc(double TimesFactor, double L_wx, double x_cg, double L_wy)
        {
            // Because the difference is squared, the result is the same whether x_cg is smaller or
            // larger than L_wx. It is never negative before the factor is applied.
            double result = TimesFactor * System.Math.Sqrt(System.Math.Pow(L_wx - x_cg, 2.0) + System.Math.Pow(L_wy / 2.0, 2.0));
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqDoubleAngleChannelProfileFilletWeldMaxDistanceToExtremePoint.WriteToLog(TimesFactor, L_wx, x_cg, L_wy, result);
            }
            return result;
        }

        /// <summary>
        /// With 100, 25 and 200 this returns 125. Note that the argument order is L_wx, x_cg, L_wy.
        /// </summary>
        public static double Calc(double L_wx, double x_cg, double L_wy)
        {
            double result = System.Math.Sqrt(System.Math.Pow(L_wx - x_cg, 2.0) + System.Math.Pow(L_wy / 2.0, 2.0));
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // Passes 1.0 so the shared writer's factored branch is available. The choice is
                // left to MustApplyTimesFactor.
                EqDoubleAngleChannelProfileFilletWeldMaxDistanceToExtremePoint.WriteToLog(1.0, L_wx, x_cg, L_wy, result);
            }
            return result;
        }
    }
}
