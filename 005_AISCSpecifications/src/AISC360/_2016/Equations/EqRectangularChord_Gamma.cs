/*
 * Computes the chord ratio B/(2·t), optionally multiplied by a factor, and writes it to the design
 * log under Table K3.2A when logging is active. It has the same structure as the branch ratio, but
 * it takes the chord's B and t symbols. Each Calc overload computes first and then passes the
 * inputs and the result to WriteToLog. WriteToLog uses MustApplyTimesFactor to decide whether the
 * multiplier is shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Connection description: Rectangular Chord
    /// Equation name: I = b/(2t)
    /// 
    /// AISC360-2016 Table K3.2A
    /// </summary>
    public class EqRectangularChord_Gamma : EqEquation
    {
        /// <summary>
        /// Logs this equation
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the symbolic part, the divisor is written as 2*{9}, matching the 2*t in Calc.
                // The formatted t value goes into slot {11}.
                AddEquationToLog("{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma), 
                DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t), 
                DoubleExtension.ToSmartString(B, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "Table K3.2A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t), 
                DoubleExtension.ToSmartString(B, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "Table K3.2A", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double B, double t)
        {
            // Example: B 10 and t 0.25 give 10 / 0.5 = 20, and with TimesFactor 1.5 the result is
            // 30. The factor 2 halves the plain B/t ratio. A t of 0 gives infinity.
            double Result = TimesFactor * (B/(2*t));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B, t, Result);
            }
            return Result;
        }

        public static double Calc(double B, double t)
        {
            // B 12 with t 0.5 returns 12, and the value is logged with a factor of 1.
            double Result = B/(2*t);
            if (IsLogginActive())
            {
                WriteToLog(1, B, t, Result);
            }
            return Result;
        }
    }
}
