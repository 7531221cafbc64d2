/*
 * Computes a weld length as π·D_b·K_a, written in the log as 2π·D_b/2, optionally scaled. When
 * logging is active, it records the equation with a citation to AWS D1.1-2015 Sec 9.5.4. Each Calc
 * overload computes the value before logging, and the unscaled one logs with a factor of 1.0.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundBranchWeldLe : EqEquation
    {
        /// <summary>
        /// The expression is evaluated left to right: 2π·D_b is divided by 2 and then multiplied by
        /// K_a, so both overloads give π·D_b·K_a. For example, D_b = 10 and K_a = 1.5 give about
        /// 47.12 before TimesFactor is applied.
        /// </summary>
        public static double Calc(double TimesFactor, double D_b, double K_a)
        {
            double result = TimesFactor * (6.2831853071795862 * D_b / 2.0 * K_a);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D_b, K_a, result);
            }
            return result;
        }

        public static double Calc(double D_b, double K_a)
        {
            double result = (6.2831853071795862 * D_b / 2.0) * K_a;
            if (IsLogginActive())
            {
                WriteToLog(1.0, D_b, K_a, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double D_b, double K_a, double Result)
        {
            // The result and D_b are formatted as lengths wrapped in the {2} markers, while K_a is
            // formatted as a plain fraction.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*π*{8}/2*{9}) = {7} * (2*π*{10}/2*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq87), TimesFactor.ToSmartString(DataType.Fraction), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq30), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq82), D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), K_a.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AWS D1.1-2015 Sec 9.5.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*π*{7}/2*{8} = 2*π*{9}/2*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq87), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq30), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq82), D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), K_a.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AWS D1.1-2015 Sec 9.5.4", EQuationPriority.Medium);
            }
        }
    }
}
