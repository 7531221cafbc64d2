/*
 * Adds two given second moments of a circular weld into its polar moment, optionally scaled, and
 * logs the sum when logging is active; it does not recompute them from a diameter, so the caller
 * must pass I_wx and I_wy for the same weld.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Polar moment of a circular weld, I_wx + I_wy.
    /// </summary>
    public class EqWGWeldCircleIwp : EqEquation
    {
        /// <summary>
        /// Formats I_wx, I_wy and the result as LengthCubed and names the two inputs by
        /// Nomenclature indices 1068 and 1070, the same indices that EqWGWeldCircleIwx and
        /// EqWGWeldCircleIwy use for their results.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_wx, double I_wy, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1061), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1068), Nomenclature.DisplayName(1070), I_wx.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), I_wy.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                // Without the factor, the names and values in the text run from {7} to {11}, one
                // index lower than in the scaled branch.
                AddEquationToLog(
                    "{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1061), 
                        Nomenclature.DisplayName(1068), Nomenclature.DisplayName(1070), I_wx.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), I_wy.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// For example, d = 200 gives 3.14e6 for each axis, so the sum is 6.28e6 before TimesFactor
        /// is applied.
        /// </summary>
        public static double Calc(double TimesFactor, double I_wx, double I_wy)
        {
            // Equals pi d^3/4.
            double result = TimesFactor * (I_wx + I_wy);
            if (IsLogginActive()) WriteToLog(TimesFactor, I_wx, I_wy, result);
            return result;
        }

        public static double Calc(double I_wx, double I_wy)
        {
            double result = I_wx + I_wy;
            if (IsLogginActive()) WriteToLog(1, I_wx, I_wy, result);
            return result;
        }
    }
}
