/*
 * Computes 0.1 + gamma/50, optionally scaled by a multiplier, and logs the worked equation under
 * Table K3.2A when logging is active. Both Calc overloads compute first and then pass gamma and
 * the result to WriteToLog. WriteToLog uses MustApplyTimesFactor to choose between a template that
 * shows the factor and one that does not.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Connection description: Rectangular Branch
    /// Equation name: 0.1+I/50 <= 0.5
    /// 
    /// AISC360-2016 Table K3.2A
    /// </summary>
    public class EqRectangularBranch_Kgap_MinWidthRatio : EqEquation
    {
        /// <summary>
        /// Logs this equation
        /// </summary>
        private static void WriteToLog(double TimesFactor, double gamma, double Result)
        {
            // The factored template repeats {7} so that the multiplier shows in both the symbolic
            // line and the substituted line.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Gamma is dimensionless, so it is formatted as Numeric and has no unit markers,
                // unlike the length inputs of the other ratio equations.
                AddEquationToLog("{6} = {7} * (0.1 + {8}/50) = {7} * (0.1 + {9}/50) = {5}{10}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K3_6_3), 
                DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma), 
                DoubleExtension.ToSmartString(gamma, DataType.Numeric), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "Table K3.2A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.1 + {7}/50 = 0.1 + {8}/50 = {5}{9}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K3_6_3), 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma), 
                DoubleExtension.ToSmartString(gamma, DataType.Numeric), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "Table K3.2A", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double gamma)
        {
            // Example: gamma 10 gives 0.1 + 0.2 = 0.3, and with TimesFactor 1.5 the result is
            // 0.45. Because gamma/50 is floating-point division, a gamma of 0 simply returns 0.1.
            double Result = TimesFactor * (0.1 + gamma/50);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, gamma, Result);
            }
            return Result;
        }

        public static double Calc(double gamma)
        {
            // Gamma 25 gives 0.1 + 0.5 = 0.6. The factor 1 is sent to WriteToLog so that the
            // logged figures match the unscaled result.
            double Result = 0.1 + gamma/50;
            if (IsLogginActive())
            {
                WriteToLog(1, gamma, Result);
            }
            return Result;
        }
    }
}
