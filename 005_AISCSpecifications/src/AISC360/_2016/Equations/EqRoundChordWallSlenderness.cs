/*
 * Computes a round chord's diameter-to-wall ratio D/t, optionally scaled, and logs the equation
 * when logging is active. Each Calc overload evaluates the ratio before logging, and the unscaled
 * one passes a factor of 1.0 to the shared WriteToLog. The sibling wall-slenderness classes return
 * the constant limits 50 and 40 in the same ratio form.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundChordWallSlenderness : EqEquation
    {
        /// <summary>
        /// For example, D = 300 and t = 10 give 30. A t of zero gives an infinite or NaN double
        /// rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double D, double t)
        {
            double result = TimesFactor * (D / t);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, t, result);
            }
            return result;
        }

        public static double Calc(double D, double t)
        {
            double result = D / t;
            if (IsLogginActive())
            {
                WriteToLog(1.0, D, t, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double D, double t, double Result)
        {
            // The scaled branch repeats the factor at {7} on both sides of the expansion, so it
            // appears once against the symbols and once against the values.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq39), TimesFactor.ToSmartString(DataType.Fraction), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq29), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq160), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Fraction) }, "", EQuationPriority.Medium);
            }
            else
            {
                // D and t use the same display IDs as the eccentricity ratio's D, so they read
                // alike in the report.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq39), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq29), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq160), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Fraction) }, "", EQuationPriority.Medium);
            }
        }
    }
}
