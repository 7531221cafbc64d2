/*
 * Computes phi * f_yi * t_i * d_i squared / (4 * e), optionally scaled by TimesFactor, and logs
 * the working when logging is active. Each Calc evaluates the expression, then hands all inputs
 * and the result to the shared WriteToLog; the factor-free overload passes 1. The square of d_i is
 * taken with Math.Pow, and the log text shows it as a superscript 2.
 */
using System;

using General;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqPlateBendingCapacity : EqEquation
    {
        /// <summary>
        /// The {1}2{1} fragment in the format strings wraps the digit 2 in the SUPERSCRIPT style
        /// held in slot 1. f_yi is formatted as ForcePerSquareLenght, the lengths as Lenght and the
        /// result as ForcePerLenght, each inside the {2} unit markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double t_i, double d_i, double e, double Result)
        {
            // The factored form adds one slot for the factor, so its placeholders run to 18 while
            // the plain form stops at 17.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}*{10}*{11}{1}2{1})/(4*{12})) = {7} * ({13}*({14}*{15}*{16}{1}2{1})/(4*{17})) = {5}{18}{5}", //TEQUATION
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, // 0-5
                    NomenclatureMembers.DisplayName(621), // 6
                    TimesFactor.ToSmartString(), //7
                    NomenclatureMembers.DisplayName(412), //8
                    NomenclatureMembers.DisplayName(224), // 9
                    NomenclatureMembers.DisplayName(584), // 10
                    NomenclatureMembers.DisplayName(139), // 11
                    NomenclatureMembers.DisplayName(165), // 12
                    phi.ToSmartString(), // 13
                    f_yi.ToSmartString(DataType.ForcePerSquareLenght, "{2}[", "]{2}"), // 14
                    t_i.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 15
                    d_i.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 16
                    e.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 17
                    Result.ToSmartString(DataType.ForcePerLenght, "{2}[", "]{2}") // 18
                    },
                    "", EQuationPriority.High); // TEQUATION
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}*{9}*{10}{1}2{1})/(4*{11}) = {12}*({13}*{14}*{15}{1}2{1})/(4*{16}) = {5}{17}{5}", //TEQUATION
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, // 0-5
                          NomenclatureMembers.DisplayName(621), // 6
                          NomenclatureMembers.DisplayName(412), //7
                          NomenclatureMembers.DisplayName(224), // 8
                          NomenclatureMembers.DisplayName(584), // 9
                          NomenclatureMembers.DisplayName(139), // 10
                          NomenclatureMembers.DisplayName(165), // 11
                          phi.ToSmartString(), // 12
                          f_yi.ToSmartString(DataType.ForcePerSquareLenght, "{2}[", "]{2}"), // 13
                          t_i.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 14
                          d_i.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 15
                          e.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 16
                          Result.ToSmartString(DataType.ForcePerLenght, "{2}[", "]{2}") // 17
                    },
                    "", EQuationPriority.High); // TEQUATION
            }
        }

        /// <summary>
        /// Example: phi = 0.9, f_yi = 250, t_i = 10, d_i = 20, e = 50 give 0.9 * 250 * 10 * 400 /
        /// 200 = 4500, which is then multiplied by TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double f_yi, double t_i, double d_i, double e)
        {
            // The division by 4 * e applies after phi is multiplied in. Because double division
            // does not throw, e = 0 yields infinity, or NaN if the numerator is also zero.
            double Result = TimesFactor * (phi * (f_yi * t_i * Math.Pow(d_i, 2)) / (4 * e));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_yi, t_i, d_i, e, Result);
            }

            return Result;
        }
        
        /// <summary>
        /// Squaring makes the sign of d_i irrelevant. Doubling d_i quadruples the result, while
        /// doubling e halves it.
        /// </summary>
        public static double Calc(double phi, double f_yi, double t_i, double d_i, double e)
        {
            double Result = (phi * (f_yi * t_i * Math.Pow(d_i, 2)) / (4 * e));

            if (IsLogginActive())
            {
                WriteToLog(1, phi, f_yi, t_i, d_i, e, Result);
            }

            return Result;
        }        
    }
}
