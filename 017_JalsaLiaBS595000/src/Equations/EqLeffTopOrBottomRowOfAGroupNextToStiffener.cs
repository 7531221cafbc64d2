/*
 * Computes an effective length for the top or bottom row of a bolt group beside a stiffener,
 * optionally factored, and logs it under a table reference. The inputs are two pattern lengths,
 * the row pitch p and the row count n. Calc evaluates the expression and, when logging is on,
 * passes the same inputs and result to WriteToLog. WriteToLog rebuilds the expression first with
 * symbol names and then with values.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqLeffTopOrBottomRowOfAGroupNextToStiffener : EqEquation
    {
       /// <summary>
       /// There are two layouts: the factor wraps the whole expression, or it is left out. Indices
       /// 0 to 5 are fixed tokens. n is written with plain ToString because it is an integer count
       /// with no unit, while the other values are formatted as lengths.
       /// </summary>
       private static void WriteToLog(double TimesFactor, double L_effPatternII, double L_effPatternIII, double p, int n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max({8}/2, ({9} - {8}/2)) + {8}/2 + {10}*({11} - 1)) = {7} * (Max({12}/2, ({13} - {12}/2)) + {12}/2 + {14}*({15} - 1)) = {5}{16}{5}", new[] 
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Nomenclatures.Leffone),
                TimesFactor.ToSmartString(DataType.Number),
                Nomenclature.DisplayName(Nomenclatures.leffPatternII),
                Nomenclature.DisplayName(Nomenclatures.leffPatternIII),
                Nomenclature.DisplayName(Nomenclatures.p),
                Nomenclature.DisplayName(Nomenclatures.n),
                L_effPatternII.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                L_effPatternIII.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                p.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                n.ToString(), 
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                }, "BCSA-JSCMC Table 2.6", EQuationPriority.Low);
                // Stops here so that only the factored entry is logged.
                return;
            }
                AddEquationToLog("{6} = Max({7}/2, ({8} - {7}/2)) + {7}/2 + {9}*({10} - 1) = Max({11}/2, ({12} - {11}/2)) + {11}/2 + {13}*({14} - 1) = {5}{15}{5}", new[]
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Nomenclatures.Leffone),
                Nomenclature.DisplayName(Nomenclatures.leffPatternII),
                Nomenclature.DisplayName(Nomenclatures.leffPatternIII),
                Nomenclature.DisplayName(Nomenclatures.p),
                Nomenclature.DisplayName(Nomenclatures.n),
                L_effPatternII.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                L_effPatternIII.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                p.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                n.ToString(), 
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                }, "BCSA-JSCMC Table 2.6", EQuationPriority.Low);
        }

        /// <summary>
        /// Max(L_II/2, L_III − L_II/2) + L_II/2 always equals the larger of L_effPatternII and
        /// L_effPatternIII, so the result is max(L_II, L_III) + p(n − 1). Example: L_II = 200,
        /// L_III = 260, p = 80 and n = 3 give max(100, 160) + 100 + 160 = 420.
        /// </summary>
        public static double Calc(double TimesFactor, double L_effPatternII, double L_effPatternIII, double p, int n)
       {
            var result = TimesFactor * (MathEx.Max(L_effPatternII / 2, L_effPatternIII - L_effPatternII / 2) + L_effPatternII / 2 + p * (n - 1));
            if (IsLogginActive()) {WriteToLog(TimesFactor, L_effPatternII, L_effPatternIII, p, n, result); }
            return result;
        }
       /// <summary>
       /// With n = 1 the pitch term drops out. With n = 0 one pitch is subtracted, because nothing
       /// here bounds n.
       /// </summary>
       public static double Calc(double L_effPatternII, double L_effPatternIII, double p, int n)
        {
            var result = MathEx.Max(L_effPatternII / 2, L_effPatternIII - L_effPatternII / 2) + L_effPatternII / 2 + p * (n - 1);
            if (IsLogginActive()) { WriteToLog( 1,  L_effPatternII,  L_effPatternIII,  p,  n, result); }
            return result;
        }
}
}
