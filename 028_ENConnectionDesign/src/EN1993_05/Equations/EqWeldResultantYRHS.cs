/*
 * Spreads a shear force over the two side welds of a rectangular hollow section, giving force per
 * unit length V_y/(2 d_w), optionally scaled by a factor. The computation runs first, and the
 * substitution is logged only when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Weld force per unit length from the shear along the depth of a rectangular hollow section, carried by the two side welds: V_y/(2 d_w).
    /// </summary>
    public class EqWeldResultantYRHS : EqEquation
    {
        /// <summary>
        /// The input is formatted as a force and the result as force per length, matching the
        /// division by a weld length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_y, double d_w, double Result)
        {
            // In the factored format the factor appears in both halves as {7}, so the names and
            // values start at {8}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/(2.0*{9})) = {7} * ({10}/(2.0*{11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1041), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1085), Nomenclature.DisplayName(1084), V_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/(2.0*{8}) = {9}/(2.0*{10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1041), 
                        Nomenclature.DisplayName(1085), Nomenclature.DisplayName(1084), V_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Only the depth welds carry V_y here; the width b is not an input. With d_w = 0 the
        /// double division yields an infinity or NaN rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double V_y, double d_w)
        {
            // For example, 40 kN over two 200 mm welds gives 100 N/mm.
            double result = TimesFactor * (V_y / (2.0 * d_w));
            if (IsLogginActive()) WriteToLog(TimesFactor, V_y, d_w, result);
            return result;
        }

        /// <summary>
        /// Passes 1 as the factor to the log.
        /// </summary>
        public static double Calc(double V_y, double d_w)
        {
            double result = V_y / (2.0 * d_w);
            if (IsLogginActive()) WriteToLog(1, V_y, d_w, result);
            return result;
        }
    }
}
