/*
 * Computes the section proportion H/B, optionally multiplied by a factor, and logs it when logging
 * is active. Each Calc overload computes first and then gives H, B and the result to WriteToLog.
 * WriteToLog picks one of two templates through MustApplyTimesFactor. Both dimensions are
 * formatted as lengths with unit markers, and the ratio is logged as a plain number with an empty
 * reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Connection description: Rectangular Chord
    /// Equation name: H/B
    /// 
    /// AISC360-2016 Table K3.2A
    /// </summary>
    public class EqRectangularChord_AspectRatio : EqEquation
    {
        /// <summary>
        /// Logs this equation
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H, double B, double Result)
        {
            // The factor shows in the log only when MustApplyTimesFactor returns true. The
            // returned value has already been computed in Calc either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.alpha), 
                DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B), 
                DoubleExtension.ToSmartString(H, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(B, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.alpha), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B), 
                DoubleExtension.ToSmartString(H, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(B, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double H, double B)
        {
            // Example: H 12 and B 8 give 1.5, and with TimesFactor 2 the result is 3. A square
            // section gives 1. A B of 0 gives infinity, or NaN when H is also 0.
            double Result = TimesFactor * (H/B);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H, B, Result);
            }
            return Result;
        }

        public static double Calc(double H, double B)
        {
            // H 6 with B 10 returns 0.6; values below 1 simply mean that H is smaller than B. The
            // log is written with a factor of 1.
            double Result = H/B;
            if (IsLogginActive())
            {
                WriteToLog(1, H, B, Result);
            }
            return Result;
        }
    }
}
