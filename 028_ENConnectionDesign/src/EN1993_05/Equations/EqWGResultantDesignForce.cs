/*
 * Combines the x, y and z weld force components per unit length into their total resultant, the
 * square root of the sum of the three squares, optionally scaled by a factor. The weld group is
 * treated as lines of unit throat. The inputs correspond to the results of the three
 * EqWGDesignForcePerUnitLength classes, and the log reuses their symbol names. Calc computes the
 * value first and only then, when logging is active, hands inputs and result to WriteToLog, with
 * the overload that has no factor passing 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Resultant weld force per unit length, (v_x^2 + v_y^2 + v_z^2)^0.5.
    /// </summary>
    public class EqWGResultantDesignForce : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double v_x, double v_y, double v_z, double Result)
        {
            // These formats extend the in-plane resultant's layout with a third squared term, so
            // the value placeholders start one index later than there. Token {1} wraps each
            // exponent and {5} brackets the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8}{1}2.0{1} + {9}{1}2.0{1} + {10}{1}2.0{1}){1}0.5{1}) = {7} * (({11}{1}2.0{1} + {12}{1}2.0{1} + {13}{1}2.0{1}){1}0.5{1}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1072), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1062), Nomenclature.DisplayName(1041), Nomenclature.DisplayName(744), v_x.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), v_y.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), v_z.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7}{1}2.0{1} + {8}{1}2.0{1} + {9}{1}2.0{1}){1}0.5{1} = ({10}{1}2.0{1} + {11}{1}2.0{1} + {12}{1}2.0{1}){1}0.5{1} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1072), 
                        Nomenclature.DisplayName(1062), Nomenclature.DisplayName(1041), Nomenclature.DisplayName(744), v_x.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), v_y.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), v_z.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double v_x, double v_y, double v_z)
        {
            // For example, 200, 100 and 200 N/mm give 300 N/mm.
            double result = TimesFactor * (Math.Sqrt(Math.Pow(v_x, 2.0) + Math.Pow(v_y, 2.0) + Math.Pow(v_z, 2.0)));
            // With v_z zero this reduces to the in-plane resultant of v_x and v_y, so 300 and 400
            // give 500. The factor scales the value after the root is taken.
            if (IsLogginActive()) WriteToLog(TimesFactor, v_x, v_y, v_z, result);
            return result;
        }

        public static double Calc(double v_x, double v_y, double v_z)
        {
            // Signs are lost in squaring, so -200, 100 and -200 still give 300. Very large
            // components can overflow to infinity in Math.Pow before the root is taken.
            double result = Math.Sqrt(Math.Pow(v_x, 2.0) + Math.Pow(v_y, 2.0) + Math.Pow(v_z, 2.0));
            if (IsLogginActive()) WriteToLog(1, v_x, v_y, v_z, result);
            return result;
        }
    }
}
