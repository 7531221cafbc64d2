/*
 * Computes the second moment of area of a stiffener pair as one rectangle of thickness t_s and
 * depth 2 b_sg + t_wc, with the depth cubed and the product divided by 12. The result symbol uses
 * the display-name key that the radius-of-gyration equation logs as its inertia input. Calc
 * computes the value and then, only when logging is on, writes the substituted formula.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Second moment of area of a pair of stiffeners about the web centre line, t_s (2 b_sg + t_wc)^3 / 12.
    /// </summary>
    public class EqCompressionStiffenerInertia : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_sg, double t_wc, double t_s, double Result)
        {
            // Both templates wrap the exponent 3.0 in slot {1}. The scaled template again moves
            // every name and value slot up by one to make room for the factor at {7}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({10}*(2.0*{8} + {9}){1}3.0{1}/12.0) = {7} * ({13}*(2.0*{11} + {12}){1}3.0{1}/12.0) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1011), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(53), Nomenclature.DisplayName(470), Nomenclature.DisplayName(465), b_sg.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")
                    }, "SCI P398 p.48", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {9}*(2.0*{7} + {8}){1}3.0{1}/12.0 = {12}*(2.0*{10} + {11}){1}3.0{1}/12.0 = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1011), 
                        Nomenclature.DisplayName(53), Nomenclature.DisplayName(470), Nomenclature.DisplayName(465), b_sg.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}")
                    }, "SCI P398 p.48", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Only the depth is cubed, so doubling b_sg roughly multiplies the result by eight, while
        /// doubling t_s only doubles it.
        /// </summary>
        public static double Calc(double TimesFactor, double b_sg, double t_wc, double t_s)
        {
            // For example, b_sg = 100, t_wc = 10 and t_s = 10 give 10 * 210^3 / 12 = 7.72e6 mm4.
            double result = TimesFactor * (t_s * Math.Pow(2.0 * b_sg + t_wc, 3.0) / 12.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_sg, t_wc, t_s, result);
            return result;
        }

        /// <summary>
        /// Math.Pow of a negative base with exponent 3 returns a negative value, so a negative
        /// depth gives a negative inertia without any error.
        /// </summary>
        public static double Calc(double b_sg, double t_wc, double t_s)
        {
            double result = t_s * Math.Pow(2.0 * b_sg + t_wc, 3.0) / 12.0;
            if (IsLogginActive()) WriteToLog(1, b_sg, t_wc, t_s, result);
            return result;
        }
    }
}
