/*
 * Computes the shear area of a rectangular hollow section as the gross area times depth over the
 * sum of width and depth, optionally scaled. The dimension passed as h decides the loading
 * direction, and both overloads log through a shared writer.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Shear area of a rectangular hollow section loaded parallel to its depth, A h/(b + h).
    /// </summary>
    public class EqShearAreaRHS : EqEquation
    {
        /// <summary>
        /// In the templates, {9} and {12} (or {8} and {11} without the factor) appear twice because
        /// h sits in both the numerator and the denominator. The array order is A, h, b, while the
        /// denominator prints b before h, so template and array must change together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A, double h, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/({10} + {9})) = {7} * ({11}*{12}/({13} + {12})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(22), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1), Nomenclature.DisplayName(221), Nomenclature.DisplayName(39), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), h.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "pt.1-1 Cl. 6.2.6(3)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}/({9} + {8}) = {10}*{11}/({12} + {11}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(22), 
                        Nomenclature.DisplayName(1), Nomenclature.DisplayName(221), Nomenclature.DisplayName(39), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), h.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "pt.1-1 Cl. 6.2.6(3)", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Swapping the last two arguments gives the area for the other axis: A = 6000, h = 100, b
        /// = 200 gives 2000 mm2. If b + h is zero, the result is infinity or NaN from double
        /// arithmetic.
        /// </summary>
        public static double Calc(double TimesFactor, double A, double h, double b)
        {
            // For example, A = 6000, h = 200 and b = 100 give 4000 mm2.
            double result = TimesFactor * (A * h / (b + h));
            if (IsLogginActive()) WriteToLog(TimesFactor, A, h, b, result);
            return result;
        }

        /// <summary>
        /// This unscaled form logs with 1 as the factor.
        /// </summary>
        public static double Calc(double A, double h, double b)
        {
            double result = A * h / (b + h);
            if (IsLogginActive()) WriteToLog(1, A, h, b, result);
            return result;
        }
    }
}
