/*
 * Computes the branch ratio B_b/(2·t_b), optionally multiplied by a factor, and writes the worked
 * equation to the design log under Table K3.2A when logging is on. Each Calc overload computes the
 * value first and then hands the inputs and the result to WriteToLog, so the logged numbers match
 * what is returned. WriteToLog fills one of two templates: slots 0 to 5 are formatting tokens, and
 * slots 6 onward take the symbol names and formatted values in array order.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Connection description: Rectangular Branch
    /// Equation name: I = b/(2t)
    /// 
    /// AISC360-2016 Table K3.2A
    /// </summary>
    public class EqRectangularBranch_Gamma : EqEquation
    {
        /// <summary>
        /// Logs this equation
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_b, double t_b, double Result)
        {
            // The multiplier appears in the log only when MustApplyTimesFactor says so. Otherwise
            // the plain b/(2t) form is written, but the returned Result is the same either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} appears twice so that the factor shows in both the symbolic line and the
                // numeric line. Length values are wrapped between the {2}[ and ]{2} markers, which
                // carry the unit token.
                AddEquationToLog("{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma), 
                DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.b_b), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b), 
                DoubleExtension.ToSmartString(B_b, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(t_b, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "Table K3.2A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.b_b), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b), 
                DoubleExtension.ToSmartString(B_b, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(t_b, DataType.Length, "{2}[", "]{2}"), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "Table K3.2A", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double B_b, double t_b)
        {
            // Example: TimesFactor 2, B_b 8 and t_b 0.5 give 2 * (8 / 1.0) = 16. This is double
            // arithmetic, so a t_b of 0 gives infinity, or NaN when B_b is also 0, instead of
            // throwing.
            double Result = TimesFactor * (B_b/(2*t_b));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_b, t_b, Result);
            }
            return Result;
        }

        /// <summary>
        /// Gives the same result as the factored overload with a factor of 1; for example, B_b 8
        /// and t_b 0.5 give 8. The 1 is also passed to WriteToLog.
        /// </summary>
        public static double Calc(double B_b, double t_b)
        {
            double Result = B_b/(2*t_b);
            if (IsLogginActive())
            {
                WriteToLog(1, B_b, t_b, Result);
            }
            return Result;
        }
    }
}
