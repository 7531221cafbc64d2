/*
 * Evaluates an available bending resistance of phi times yield strength times thickness squared
 * over four, optionally multiplied by a factor, and writes the substituted equation to the
 * EqEquation log when logging is active. System is imported for Math.Pow. The two Calc overloads
 * differ only in whether the caller supplies the factor; the unfactored one forwards 1 to the
 * shared log writer.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calculates the available bending resistance.
    /// </summary>
    public class EqBasePlateYieldingAtBearingAvailableBending : EqEquation
    {
        /// <summary>
        /// Writes the specific equation to log file.
        /// </summary>
        /// <param name="phi">Factor.</param>
        /// <param name="f_yi">Yield strength.</param>
        /// <param name="t_i">Thickness.</param>
        /// <param name="Result">Available Bending Resistance.</param>
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double t_i, double Result)
        {
            // In both templates the exponent 2 is wrapped in the index-1 token, and the result is
            // wrapped in the index-5 token and formatted as a moment. Inputs are formatted as
            // stress and length, and phi is formatted without a unit type.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}/4) = {7} * ({11}*{12}*{13}{1}2{1}/4) = {5}{14}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~",
                                     "~*B~", NomenclatureBasePlate.DisplayName(83),
                                     TimesFactor.ToSmartString(),
                                     NomenclatureBasePlate.DisplayName(82),
                                     NomenclatureBasePlate.DisplayName(57),
                                     NomenclatureBasePlate.DisplayName(104),
                                     phi.ToSmartString(), 
                                     f_yi.ToSmartString(DataType.Stress),
                                     t_i.ToSmartString(DataType.Length),
                                     Result.ToSmartString(DataType.Moment)
                                 },
                                 "AISC DG1 Eq. 3.3.13");
            else
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/4 = {10}*{11}*{12}{1}2{1}/4 = {5}{13}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(83),
                                     NomenclatureBasePlate.DisplayName(82),
                                     NomenclatureBasePlate.DisplayName(57),
                                     NomenclatureBasePlate.DisplayName(104),
                                     phi.ToSmartString(), f_yi.ToSmartString(DataType.Stress),
                                     t_i.ToSmartString(DataType.Length),
                                     Result.ToSmartString(DataType.Moment)
                                 },
                                 "AISC DG1 Eq. 3.3.13");
        }
        /// <summary>
        /// Calculates the available bending resistance.
        /// </summary>
        /// <param name="TimesFactor">Multiplying factor.</param>
        /// <param name="phi">Factor.</param>
        /// <param name="f_yi">Yield strength.</param>
        /// <param name="t_i">Thickness.</param>
        public static double Calc(double TimesFactor, double phi, double f_yi, double t_i)
        {
            // Calculation
            double Result = TimesFactor * (phi * f_yi * Math.Pow(t_i, 2) / 4);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_yi, t_i, Result);
            // Example: phi = 0.9, f_yi = 250 and t_i = 20 give 0.9 * 250 * 400 / 4 = 22500, and
            // TimesFactor = 2 makes it 45000.
            return Result;
        }
        /// <summary>
        /// Unfactored form. Because thickness is squared, doubling t_i quadruples the result, while
        /// phi and f_yi scale it linearly.
        /// </summary>
        public static double Calc(double phi, double f_yi, double t_i)
        {
            // Calculation
            double Result = phi * f_yi * Math.Pow(t_i, 2) / 4;
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(1, phi, f_yi, t_i, Result);
            // A negative thickness yields the same result as its positive value, since only its
            // square enters the formula.
            return Result;
        }
    }
}
