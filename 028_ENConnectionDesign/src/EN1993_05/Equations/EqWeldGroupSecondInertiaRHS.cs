/*
 * Computes the second moment about x of the weld all round a rectangular hollow section, d_w^2(3b
 * + d_w)/6, optionally scaled by a factor. The arithmetic matches EqWGWeldRectangleIwx with d_w in
 * place of d, but the log labels the depth with its own symbol. The 3.33e6 in
 * EqWeldResultantZRHS's example is this class's value for d_w = 200 and b = 100.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Second moment about x of the weld all round a rectangular hollow section, d_w^2 (3b + d_w)/6.
    /// </summary>
    public class EqWeldGroupSecondInertiaRHS : EqEquation
    {
        /// <summary>
        /// The name and value of d_w each appear twice in both formats because d_w occurs twice in
        /// the formula; the arrays list d_w before b to match the indices.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_w, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}{1}2.0{1}*(3.0*{9} + {8})/6.0) = {7} * ({10}{1}2.0{1}*(3.0*{11} + {10})/6.0) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1068), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1084), Nomenclature.DisplayName(39), d_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}{1}2.0{1}*(3.0*{8} + {7})/6.0 = {9}{1}2.0{1}*(3.0*{10} + {9})/6.0 = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1068), 
                        Nomenclature.DisplayName(1084), Nomenclature.DisplayName(39), d_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// A factor of 0.5 halves the example to 1.67e6.
        /// </summary>
        public static double Calc(double TimesFactor, double d_w, double b)
        {
            // For example, d_w = 200 and b = 100 give 40000 * 500 / 6 = 3.33e6.
            double result = TimesFactor * (Math.Pow(d_w, 2.0) * (3.0 * b + d_w) / 6.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_w, b, result);
            return result;
        }

        /// <summary>
        /// d_w = 0 gives 0 for any b, since d_w^2 multiplies the whole expression.
        /// </summary>
        public static double Calc(double d_w, double b)
        {
            double result = Math.Pow(d_w, 2.0) * (3.0 * b + d_w) / 6.0;
            if (IsLogginActive()) WriteToLog(1, d_w, b, result);
            return result;
        }
    }
}
