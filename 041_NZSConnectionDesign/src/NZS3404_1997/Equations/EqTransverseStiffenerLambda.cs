/*
 * Computes λ_n + α_a·α_b as a dimensionless value, optionally scaled as a whole by a multiplier,
 * and logs it against Cl. 6.3.3. Its result has the same form as the λ input of the epsilon
 * equation, and its λ_n input matches the output of the LambdaN equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerLambda : EqEquation {
        /// <summary>
        /// All four values are formatted as plain ratios. The unscaled template starts the values
        /// at {10}, after the four symbol names.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double lambda_n, double alpha_a, double alpha_b, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(085), TimesFactor.ToSmartString(DataType.UT_RATIO), NomenclatureStiffeners.DisplayName(086), NomenclatureStiffeners.DisplayName(012), NomenclatureStiffeners.DisplayName(014), lambda_n.ToSmartString(DataType.UT_RATIO), alpha_a.ToSmartString(DataType.UT_RATIO), alpha_b.ToSmartString(DataType.UT_RATIO), Result.ToSmartString(DataType.UT_RATIO) }, "Cl. 6.3.3", EQuationPriority.High);
            }
            else{
                AddEquationToLog("{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(085), NomenclatureStiffeners.DisplayName(086), NomenclatureStiffeners.DisplayName(012), NomenclatureStiffeners.DisplayName(014), lambda_n.ToSmartString(DataType.UT_RATIO), alpha_a.ToSmartString(DataType.UT_RATIO), alpha_b.ToSmartString(DataType.UT_RATIO), Result.ToSmartString(DataType.UT_RATIO) }, "Cl. 6.3.3", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double lambda_n, double alpha_a, double alpha_b) {
            // Example: λ_n 50, α_a 2.0 and α_b 0.5 give 50 + 1.0 = 51. The factor multiplies the
            // whole sum, including λ_n.
            double result = TimesFactor * (lambda_n + alpha_a * alpha_b);
            if(IsLogginActive())
                WriteToLog(TimesFactor, lambda_n, alpha_a, alpha_b, result);
            return result;
        }

        public static double Calc(double lambda_n, double alpha_a, double alpha_b) {
            // Unscaled sum. Logging receives 1 as the factor.
            double result = lambda_n + alpha_a * alpha_b;
            if(IsLogginActive())
                WriteToLog(1, lambda_n, alpha_a, alpha_b, result);
            return result;
        }
    }
}
