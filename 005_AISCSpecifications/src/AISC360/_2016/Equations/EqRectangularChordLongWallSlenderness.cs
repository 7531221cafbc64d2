/*
 * Computes the wall ratio H/t, optionally scaled by a multiplier, and logs it when logging is
 * active. Each Calc overload computes first, then hands H, t and the result to WriteToLog.
 * WriteToLog chooses between the template with the multiplier and the one without it by calling
 * MustApplyTimesFactor. Both lengths are logged with unit markers, while the result is logged as a
 * dimensionless number with an empty reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Connection description: Rectangular Chord
    /// Equation name: H/t
    /// 
    /// AISC360-2016 Table K3.2A
    /// </summary>
    public class EqRectangularChordLongWallSlenderness : EqEquation
    {
        /// <summary>
        /// Logs this equation
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H, double t, double Result)
        {
            // The factor is shown in the log only when MustApplyTimesFactor returns true; the
            // value returned by Calc does not depend on this choice.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.λ_p), 
                DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t), 
                DoubleExtension.ToSmartString(H, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.λ_p), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t), 
                DoubleExtension.ToSmartString(H, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double H, double t)
        {
            // Example: H 12 and t 0.375 give 32, and with TimesFactor 0.5 the result is 16. No
            // unit conversion happens here, so H and t must be given in the same length unit. A t
            // of 0 gives infinity.
            double Result = TimesFactor * (H/t);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H, t, Result);
            }
            return Result;
        }

        public static double Calc(double H, double t)
        {
            // H 10 with t 0.25 returns 40, and the log entry is written with a factor of 1.
            double Result = H/t;
            if (IsLogginActive())
            {
                WriteToLog(1, H, t, Result);
            }
            return Result;
        }
    }
}
