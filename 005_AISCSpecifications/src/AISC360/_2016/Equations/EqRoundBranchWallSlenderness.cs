/*
 * Computes a round branch's diameter-to-thickness ratio D_b/t_b, optionally scaled by a factor,
 * and records the equation with symbols and values when logging is active. Both Calc overloads
 * compute the value first and then log it through the shared private WriteToLog. The unscaled
 * overload passes a factor of 1.0.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundBranchWallSlenderness : EqEquation
    {
        /// <summary>
        /// Divides D_b by t_b and multiplies by TimesFactor. For example, D_b = 200 and t_b = 5
        /// with a factor of 1.0 give 40. A t_b of zero gives an infinite or NaN double instead of
        /// an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double D_b, double t_b)
        {
            double result = TimesFactor * (D_b / t_b);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D_b, t_b, result);
            }
            return result;
        }

        public static double Calc(double D_b, double t_b)
        {
            double result = D_b / t_b;
            if (IsLogginActive())
            {
                WriteToLog(1.0, D_b, t_b, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double D_b, double t_b, double Result)
        {
            // MustApplyTimesFactor chooses whether the factor appears in the logged text. The
            // first six array entries fill the marker slots {0} to {5}, so symbol names and values
            // start at {6}. Each placeholder index must match its position in the array.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq43), TimesFactor.ToSmartString(DataType.Fraction), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq30), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq161), D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Fraction) }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq43), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq30), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq161), D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Fraction) }, "", EQuationPriority.Medium);
            }
        }
    }
}
