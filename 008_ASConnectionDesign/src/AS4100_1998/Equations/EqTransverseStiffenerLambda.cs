/*
 * Computes lambda as lambda_n plus the product alpha_a·alpha_b, with an optional multiplier
 * applied to the sum. When logging is active, it writes the substituted equation to the
 * calculation log at Medium priority. The three-argument overload is the same computation with a
 * multiplier of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqTransverseStiffenerLambda : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double lambda_n, double alpha_a, double alpha_b, double Result)
        {
            // Placeholders {0}–{5} are the fixed marker tokens at the head of the array. Symbol
            // names follow from {6}, then the numeric values, so inserting a term means
            // renumbering every later index in both templates.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNomenclature.lambda), TimesFactor.ToSmartString(), Nomenclature.DisplayName(eNomenclature.lambda_n), Nomenclature.DisplayName(eNomenclature.alpha_a), Nomenclature.DisplayName(eNomenclature.alpha_b), lambda_n.ToSmartString(), alpha_a.ToSmartString(), alpha_b.ToSmartString(), Result.ToSmartString()}
                    , "DG. 12 p. 49", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNomenclature.lambda), Nomenclature.DisplayName(eNomenclature.lambda_n), Nomenclature.DisplayName(eNomenclature.alpha_a), Nomenclature.DisplayName(eNomenclature.alpha_b), lambda_n.ToSmartString(), alpha_a.ToSmartString(), alpha_b.ToSmartString(), Result.ToSmartString()}
                    , "DG. 12 p. 49", EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double lambda_n, double alpha_a, double alpha_b)
        {
            // Example: TimesFactor = 2, lambda_n = 40, alpha_a = 2.5, alpha_b = 0.5 gives 2·(40 +
            // 1.25) = 82.5. The multiplication binds before the addition.
            var result = TimesFactor * (lambda_n + alpha_a * alpha_b);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, lambda_n, alpha_a, alpha_b, result);
            return result;
        }
        public static double Calc(double lambda_n, double alpha_a, double alpha_b)
        {
            var result = lambda_n + alpha_a * alpha_b;
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, lambda_n, alpha_a, alpha_b, result);
            return result;
        }
    }
}
