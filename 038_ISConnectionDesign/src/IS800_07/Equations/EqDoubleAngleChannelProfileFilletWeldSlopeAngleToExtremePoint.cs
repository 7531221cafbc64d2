/*
 * Computes the angle of the line from the point (x_cg, 0) to the point (L_wx, L_wy/2), in radians
 * as returned by Math.Atan2, with an optional factor applied to the angle. It uses the same weld
 * lengths and centroid distance as the extreme-point distance equation. Each overload computes
 * directly and calls the private writer only while logging is active. No state is kept.
 */
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDoubleAngleChannelProfileFilletWeldSlopeAngleToExtremePoint : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// The log shows the angle as tan⁻¹ of a quotient, and the result is formatted with
        /// DataType.None, so no unit is printed for it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_wy, double L_wx, double x_cg, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // In this template, {1}-1{1} marks the inverse-tangent exponent, and the factor
                // multiplies the whole angle.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (tan{1}-1{1}(({8}/2)/({9} - {10}))) = {7} * (tan{1}-1{1}(({11}/2)/({12} - {13}))) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(382),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.None),
                        Nomenclature.DisplayName(386),
                        Nomenclature.DisplayName(385),
                        Nomenclature.DisplayName(384),
                        General.Core.DoubleExtension.ToSmartString(L_wy, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(L_wx, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(x_cg, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.None)
                    }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = tan{1}-1{1}(({7}/2)/({8} - {9})) = tan{1}-1{1}(({10}/2)/({11} - {12})) = {5}{13}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(382),
                    Nomenclature.DisplayName(386),
                    Nomenclature.DisplayName(385),
                    Nomenclature.DisplayName(384),
                    General.Core.DoubleExtension.ToSmartString(L_wy, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(L_wx, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(x_cg, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.None)
                }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The argument order is L_wy, L_wx, x_cg. Example: with factor 1.0, 200, 100 and 25,
        /// Atan2(100, 75) ≈ 0.9273 rad.
        /// </summary>
        public static double Calc(double TimesFactor, double L_wy, double L_wx, double x_cg)
        {
            // Atan2 returns π/2 when L_wx equals x_cg instead of dividing by zero, and it keeps
            // the sign of each input. A negative L_wx − x_cg therefore gives an angle above π/2.
            double result = TimesFactor * System.Math.Atan2(L_wy / 2.0, L_wx - x_cg);
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqDoubleAngleChannelProfileFilletWeldSlopeAngleToExtremePoint.WriteToLog(TimesFactor, L_wy, L_wx, x_cg, result);
            }
            return result;
        }

        /// <summary>
        /// With 200, 100 and 25 this returns about 0.9273 rad.
        /// </summary>
        public static double Calc(double L_wy, double L_wx, double x_cg)
        {
            double result = System.Math.Atan2(L_wy / 2.0, L_wx - x_cg);
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // Passes 1.0 so the shared writer can be reused. The template choice still rests
                // with MustApplyTimesFactor.
                EqDoubleAngleChannelProfileFilletWeldSlopeAngleToExtremePoint.WriteToLog(1.0, L_wy, L_wx, x_cg, result);
            }
            return result;
        }
    }
}
