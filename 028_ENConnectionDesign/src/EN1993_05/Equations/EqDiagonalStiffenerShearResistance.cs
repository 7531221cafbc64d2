/*
 * Computes the shear resistance A_sg·f_y·cos(theta) of a diagonal stiffener, with or without a
 * TimesFactor multiplier. Each Calc overload calculates first and then, only when logging is
 * active, calls WriteToLog, which picks the factored or unfactored template and fills it through
 * AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDiagonalStiffenerShearResistance : EqEquation
    {
        /// <summary>
        /// A_sg, f_y and the result use Area, Stress and Force formatting. The order of values in
        /// each array must match placeholders {11} to {14} in the factored template, or {10} to
        /// {13} in the unfactored one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_sg, double f_y, double theta, double Result)
        {
            //Write to log all the values
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*cos({10})) = {7} * ({11}*{12}*cos({13})) = {5}{14}{5}",
                                new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        Nomenclature.DisplayName(Symbol.E_Vrdi),
                                        TimesFactor.ToSmartString(DataType.Integer), Nomenclature.DisplayName(Symbol.E_A_sg),
                                        Nomenclature.DisplayName(Symbol.E_f_y), Nomenclature.DisplayName(Symbol.E_theta),
                                        A_sg.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), theta.ToSmartString(DataType.Integer), Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    }, "SCI P398 p.35", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*cos({9}) = {10}*{11}*cos({12}) = {5}{13}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_Vrdi),
                                         Nomenclature.DisplayName(Symbol.E_A_sg), Nomenclature.DisplayName(Symbol.E_f_y), Nomenclature.DisplayName(Symbol.E_theta),
                                         A_sg.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), theta.ToSmartString(DataType.Integer), Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     }, "SCI P398 p.35", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Math.Cos reads theta in radians, so callers must convert degrees first: A_sg = 2000, f_y
        /// = 355, theta = π/4 gives 710000 × 0.7071 ≈ 502046, which doubles when TimesFactor = 2.
        /// </summary>
        public static double Calc(double TimesFactor, double A_sg, double f_y, double theta)
        {
            //SCI P398 p.35
            double result = TimesFactor * (A_sg * f_y * Math.Cos(theta));

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteToLog(TimesFactor, A_sg, f_y, theta, result);
            }

            return result;
        }

        /// <summary>
        /// Computes the same product without the factor. theta = 0 gives the full A_sg·f_y, and the
        /// log call passes factor 1.
        /// </summary>
        public static double Calc(double A_sg, double f_y, double theta)
        {
            //SCI P398 p.35
            double result = A_sg * f_y * Math.Cos(theta);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteToLog(1, A_sg, f_y, theta, result);
            }

            return result;
        }
    }
}
