/*
 * Divides branch width B_bi by B_bj, optionally multiplied by a factor, and when logging is active
 * writes the substituted ratio under Table K3.2A. The two-argument Calc computes the plain ratio
 * and logs it through the same path with a factor of 1.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangular_Kov_BranchWidthRatio : EqEquation
    {
        /// <summary>
        /// The log labels the result with the L_ov symbol. The widths are formatted as lengths and
        /// the ratio is formatted without a data type. In the factor template, TimesFactor sits at
        /// {7}, so the width values move to {10} and {11}.
        /// </summary>
        static void WriteToLog(double TimesFactor, double B_bi, double B_bj, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string equation = "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}";
                AddEquationToLog(equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.L_ov),  TimesFactor.ToSmartString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_bi), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_bj), B_bi.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_bj.ToSmartString(DataType.Length, "{2}[", "]{2}"),  Result.ToSmartString() }, "Table K3.2A", EQuationPriority.High);
            }
            else
            {
                string equation = "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}";
                AddEquationToLog(equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.L_ov), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_bi), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_bj), B_bi.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_bj.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "Table K3.2A", EQuationPriority.High);
            }
        }

        static public double Calc(double TimesFactor, double B_bi, double B_bj)
        {
            // Example: 1.0 × (80 / 100) = 0.8. A zero B_bj gives infinity, or NaN when B_bi is
            // also zero, because the double division does not throw.
            double Result = TimesFactor * (B_bi/B_bj);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_bi, B_bj,Result);
            }

            return Result;
        }

        static public double Calc(double B_bi, double B_bj)
        {
            double Result = B_bi / B_bj;
            if (IsLogginActive())
            {
                WriteToLog(1, B_bi,  B_bj, Result);
            }

            return Result;
        }
    }
}
