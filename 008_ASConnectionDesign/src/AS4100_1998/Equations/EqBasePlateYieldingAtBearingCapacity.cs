/*
 * Computes a base plate capacity from yielding at bearing as phi * f_yi * b_i * d_i * t_i^2 / (2 *
 * a_0^2), optionally scaled by a multiplying factor. Each Calc overload evaluates the expression
 * first. Only if IsLogginActive reports true does it hand every input and the result to the
 * private WriteToLog, which substitutes them into a template and adds the entry to the EqEquation
 * log at high priority with a reference label. Nothing is stored between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Computes the generic force of base plate.
    /// </summary>
    public class EqBasePlateYieldingAtBearingCapacity : EqEquation
    {
        /// <summary>
        /// Writes the specific equation to log file.
        /// </summary>
        /// <param name="phi">Factor.</param>
        /// <param name="f_yi">Yielding stress.</param>
        /// <param name="b_i">Base plate width.</param>
        /// <param name="d_i">Base plate diameter.</param>
        /// <param name="t_i">Base plate thickness.</param>
        /// <param name="a_0">Distance from point to point.</param>
        /// <param name="Result">Base Plate capacity.</param>
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double b_i, double d_i, double t_i, double a_0, double Result)
        {
            // Each template lists the output symbol and six input symbols first, then the six
            // input values in the same order, and ends with the result formatted as a force. In
            // the factored template the factor appears twice via {7}, once in each half of the
            // equation. Keep array order and placeholder numbers in step when editing, since
            // entries 0 to 5 are fixed tokens.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}*{12}{1}2.0{1}/(2.0*({13}){1}2.0{1})) = {7} * ({14}*{15}*{16}*{17}*{18}{1}2.0{1}/(2.0*({19}){1}2.0{1})) = {5}{20}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~",
                                     "~*B~", NomenclatureBasePlate.DisplayName(85),
                                     TimesFactor.ToSmartString(),
                                     NomenclatureBasePlate.DisplayName(82),
                                     NomenclatureBasePlate.DisplayName(57),
                                     NomenclatureBasePlate.DisplayName(33),
                                     NomenclatureBasePlate.DisplayName(45),
                                     NomenclatureBasePlate.DisplayName(104),
                                     NomenclatureBasePlate.DisplayName(0), 
                                     phi.ToSmartString(), f_yi.ToSmartString(DataType.Stress),
                                     b_i.ToSmartString(DataType.Length),
                                     d_i.ToSmartString(DataType.Length),
                                     t_i.ToSmartString(DataType.Length),
                                     a_0.ToSmartString(DataType.Length), 
                                     Result.ToSmartString(DataType.Force)
                                 }, "DG7 Sec. 9.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}*{10}*{11}{1}2.0{1}/(2.0*({12}){1}2.0{1}) = {13}*{14}*{15}*{16}*{17}{1}2.0{1}/(2.0*({18}){1}2.0{1}) = {5}{19}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(85),
                                     NomenclatureBasePlate.DisplayName(82),
                                     NomenclatureBasePlate.DisplayName(57),
                                     NomenclatureBasePlate.DisplayName(33),
                                     NomenclatureBasePlate.DisplayName(45),
                                     NomenclatureBasePlate.DisplayName(104),
                                     NomenclatureBasePlate.DisplayName(0),
                                     phi.ToSmartString(), f_yi.ToSmartString(DataType.Stress),
                                     b_i.ToSmartString(DataType.Length),
                                     d_i.ToSmartString(DataType.Length),
                                     t_i.ToSmartString(DataType.Length),
                                     a_0.ToSmartString(DataType.Length),
                                     Result.ToSmartString(DataType.Force)
                                 }, "DG7 Sec. 9.2", EQuationPriority.High);
        }
        /// <summary>
        /// Calculates the base plate capacity.
        /// </summary>
        /// <param name="TimesFactor">Multiplying factor.</param>
        /// <param name="phi">Factor.</param>
        /// <param name="f_yi">Yielding stress.</param>
        /// <param name="b_i">Base plate width.</param>
        /// <param name="d_i">Base plate diameter.</param>
        /// <param name="t_i">Base plate thickness.</param>
        /// <param name="a_0">Distance from point to point.</param>
        /// <returns>Base Plate capacity.</returns>
        public static double Calc(double TimesFactor, double phi, double f_yi, double b_i, double d_i, double t_i, double a_0)
        {
            // Calculation
            double Result = TimesFactor * (phi * f_yi * b_i * d_i * Math.Pow(t_i, 2) / (2 * Math.Pow(a_0, 2)));
            // Equation is logged only if required   
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_yi, b_i, d_i, t_i, a_0, Result);
            // Example: phi = 0.9, f_yi = 250, b_i = 300, d_i = 200, t_i = 20 and a_0 = 50 give
            // 0.9*250*300*200*400 = 5,400,000,000. Dividing by 2*2500 = 5000 gives 1,080,000, and
            // a factor of 0.5 halves it to 540,000.
            return Result;
        }
        /// <summary>
        /// Unfactored overload that forwards 1 as the factor to the log writer. The result falls
        /// with the square of a_0, so doubling a_0 cuts it to a quarter.
        /// </summary>
        public static double Calc(double phi, double f_yi, double b_i, double d_i, double t_i, double a_0)
        {
            // Calculation
            double Result = phi * f_yi * b_i * d_i * Math.Pow(t_i, 2) / (2 * Math.Pow(a_0, 2));
           // Equation is logged only if required   
            if (IsLogginActive())
                WriteToLog(1, phi, f_yi, b_i, d_i, t_i, a_0, Result);
            // With a_0 = 0 the double division gives positive or negative infinity, or NaN if the
            // numerator is also zero. That value is returned and logged without an exception.
            return Result;
        }
    }
}
