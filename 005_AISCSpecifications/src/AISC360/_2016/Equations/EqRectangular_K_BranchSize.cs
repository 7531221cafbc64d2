/*
 * Computes 0.63 times B_bmax, optionally scaled by a multiplier, and when logging is active
 * records the substituted equation under Table K3.2A. Both Calc overloads compute the value first
 * and log second; the one-argument overload goes through the same WriteToLog with a factor of 1.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangular_K_BranchSize : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the template: the factor variant puts TimesFactor at {7} and
        /// moves every later index up by one. Template indices address array positions, so the six
        /// fixed tokens fill 0 to 5 and the symbols start at 6.
        /// </summary>
        static void WriteToLog(double TimesFactor, double B_bmax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string equation = "{6} = {7} * (0.63*{8}) = {7} * (0.63*{9}) = {5}{10}{5}";
                AddEquationToLog(equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.a), TimesFactor.ToSmartString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_bmax), B_bmax.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "Table K3.2A", EQuationPriority.High);
            }
            else
            {
                string equation = "{6} = 0.63*{7} = 0.63*{8} = {5}{9}{5}";
                AddEquationToLog(equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.a), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_bmax), B_bmax.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "Table K3.2A", EQuationPriority.High);
            }
        }

        static public double Calc(double TimesFactor, double B_bmax)
        {
            // Example: TimesFactor 1.2 and B_bmax 100 give 1.2 × 63 = 75.6; there are no checks,
            // so zero or negative widths pass straight through.
            double Result = TimesFactor * (0.63 * B_bmax);
            if (IsLogginActive())
            {
             WriteToLog(TimesFactor, B_bmax, Result);
            }

            return Result;
        }

        static public double Calc(double B_bmax)
        {
            double Result = 0.63 * B_bmax;
            if (IsLogginActive())
            {
                WriteToLog(1, B_bmax, Result);
            }

            return Result;
        }
    }
}
