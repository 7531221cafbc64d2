/*
 * Computes the stress ratio F_y/F_u, optionally multiplied by a factor, and logs the worked
 * equation when logging is active. Both Calc overloads compute first and then pass F_y, F_u and
 * the result to WriteToLog. WriteToLog picks the factored or plain template through
 * MustApplyTimesFactor. The log entry is written with an empty reference string, not a table name.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Connection description: Rectangular Chord
    /// Equation name: F_y/F_u
    /// 
    /// AISC360-2016 Table K3.2A
    /// </summary>
    public class EqRectangularChordDuctility : EqEquation
    {
        /// <summary>
        /// Logs this equation
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double F_u, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both stresses are formatted as StressOrModulus and wrapped in the unit markers.
                // The ratio is logged as a plain Numeric because the units cancel.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.X3), 
                DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_u), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y), 
                DoubleExtension.ToSmartString(F_y, DataType.StressOrModulus, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(F_u, DataType.StressOrModulus, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.X3), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_u), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y), 
                DoubleExtension.ToSmartString(F_y, DataType.StressOrModulus, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(F_u, DataType.StressOrModulus, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double F_y, double F_u)
        {
            // Example: F_y 50 and F_u 65 give about 0.769, and with TimesFactor 1.1 this becomes
            // about 0.846. An F_u of 0 gives infinity or NaN rather than an exception.
            double Result = TimesFactor * (F_y/F_u);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, F_u, Result);
            }
            return Result;
        }

        public static double Calc(double F_y, double F_u)
        {
            // Equivalent to the factored overload with a factor of 1. That 1 is forwarded to
            // WriteToLog together with the unscaled ratio.
            double Result = F_y/F_u;
            if (IsLogginActive())
            {
                WriteToLog(1, F_y, F_u, Result);
            }
            return Result;
        }
    }
}
