using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calculates the base plate bending moment due to concrete bearing stress.
    /// </summary>
    public class EqBasePlateYieldingAtBearingMoment : EqEquation
    {
        /// <summary>
        /// Writes the specific equation to the log file.
        /// </summary>
        /// <param name="TimesFactor">Multiplying factor.</param>
        /// <param name="f_b">Maximum bending stress.</param>
        /// <param name="a_0">Distance from point to point.</param>
        private static void WriteToLog(double TimesFactor, double f_b, double a_0, double Result)
        {
            // In the unfactored layout the f_b symbol directly multiplies the bracketed a_0
            // squared over 2. The factored layout adds an outer bracket after the factor at {7},
            // which shifts the later indices by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}{1}2{1}/2)) = {7} * ({10}*({11}{1}2{1}/2)) = {5}{12}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~",
                                     "~*B~", NomenclatureBasePlate.DisplayName(71),
                                     TimesFactor.ToSmartString(),
                                     NomenclatureBasePlate.DisplayName(52),
                                     NomenclatureBasePlate.DisplayName(0),
                                     f_b.ToSmartString(DataType.Stress), 
                                     a_0.ToSmartString(DataType.Length),
                                     Result.ToSmartString(DataType.Moment)
                                 }, "AISC DG1 Sec 3.1.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}{1}2{1}/2) = {9}*({10}{1}2{1}/2) = {5}{11}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBasePlate.DisplayName(71),
                                     NomenclatureBasePlate.DisplayName(52),
                                     NomenclatureBasePlate.DisplayName(0),
                                     f_b.ToSmartString(DataType.Stress), 
                                     a_0.ToSmartString(DataType.Length),
                                     Result.ToSmartString(DataType.Moment)
                                 }, "AISC DG1 Sec 3.1.2", EQuationPriority.High);
        }
        /// <summary>
        /// Calculates the base plate bending moment due to concrete bearing stress.
        /// </summary>
        /// <param name="TimesFactor">Multiplying factor.</param>
        /// <param name="f_b">Maximum bending stress.</param>
        /// <param name="a_0">Distance from point to point.</param>
        /// <returns>Base plate bending moment.</returns>
        public static double Calc(double TimesFactor, double f_b, double a_0)
        {
            // Calculation
            double Result = TimesFactor * (f_b * (Math.Pow(a_0, 2) / 2));
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_b, a_0, Result);
            return Result;
        }
        /// <summary>
        /// The moment is f_b times a_0 squared over 2, so f_b 10 and a_0 50 give 10 * 2500 / 2 =
        /// 12500. It grows with the square of a_0, so doubling a_0 quadruples it, and the sign of
        /// a_0 is lost. The factored overload multiplies this whole value.
        /// </summary>
        public static double Calc(double f_b, double a_0)
        {
            // Calculation
            double Result = f_b * (Math.Pow(a_0, 2) / 2);
            // Equation is logged only if required
            if (IsLogginActive())
                WriteToLog(1, f_b, a_0, Result);
            return Result;
        }
    }
}
