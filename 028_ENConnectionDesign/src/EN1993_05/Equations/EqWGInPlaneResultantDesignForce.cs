/*
 * Combines the x and y weld force components per unit length into their in-plane resultant, the
 * square root of the sum of their squares, optionally scaled by a factor. The inputs correspond to
 * the results of EqWGDesignForcePerUnitLengthX and EqWGDesignForcePerUnitLengthY, and the log
 * reuses their symbol names. Calc computes first and then, only when logging is active, calls
 * WriteToLog, with the unscaled overload passing 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// In-plane resultant weld force per unit length, (v_x^2 + v_y^2)^0.5.
    /// </summary>
    public class EqWGInPlaneResultantDesignForce : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double v_x, double v_y, double Result)
        {
            // In both formats token {1} surrounds each exponent, 2.0 for the squares and 0.5 for
            // the root. Token {5} brackets the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8}{1}2.0{1} + {9}{1}2.0{1}){1}0.5{1}) = {7} * (({10}{1}2.0{1} + {11}{1}2.0{1}){1}0.5{1}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1071), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1062), Nomenclature.DisplayName(1041), v_x.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), v_y.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7}{1}2.0{1} + {8}{1}2.0{1}){1}0.5{1} = ({9}{1}2.0{1} + {10}{1}2.0{1}){1}0.5{1} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1071), 
                        Nomenclature.DisplayName(1062), Nomenclature.DisplayName(1041), v_x.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), v_y.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double v_x, double v_y)
        {
            // For example, 300 and 400 N/mm give 500 N/mm.
            double result = TimesFactor * (Math.Sqrt(Math.Pow(v_x, 2.0) + Math.Pow(v_y, 2.0)));
            // The factor multiplies the root after it is taken, so a negative TimesFactor gives a
            // negative resultant.
            if (IsLogginActive()) WriteToLog(TimesFactor, v_x, v_y, result);
            return result;
        }

        public static double Calc(double v_x, double v_y)
        {
            // Squaring drops the sign, so -300 and 400 also give 500. The result is zero only when
            // both components are zero.
            double result = Math.Sqrt(Math.Pow(v_x, 2.0) + Math.Pow(v_y, 2.0));
            if (IsLogginActive()) WriteToLog(1, v_x, v_y, result);
            return result;
        }
    }
}
