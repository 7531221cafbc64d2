/*
 * Computes the ratio F_yb/F_ub, optionally multiplied by a times factor, and writes the worked
 * equation to the calculation log with an empty reference string. Each Calc overload divides first
 * and calls WriteToLog only while IsLogginActive is true. WriteToLog chooses a scaled or unscaled
 * template through MustApplyTimesFactor.
 */
using  ConnectionDesignFramework.Design;
using  MathExtensions;
using  General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundBranchDuctilityRatio : EqEquation
    
    {
        private static void WriteToLog(double TimesFactor, double F_yb, double F_ub, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both stresses are formatted with {2} wrappers. {12} takes the ratio, formatted
                // as NodeForce, and {7} the factor shown twice.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.RoundBranchDuctilityRatio),
                                    TimesFactor.ToSmartString(DataType.NodeForce),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_ub),
                                    F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    F_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.NodeForce) }, "", EQuationPriority.Medium);
            }
            else
            {
                // Unscaled layout: symbols are {7} and {8}, values {9} and {10}, and the result is
                // {11}.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                      new string[] {
                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.RoundBranchDuctilityRatio),
                                      EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
                                      EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_ub),
                                      F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                      F_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                      Result.ToSmartString(DataType.NodeForce) }, "", EQuationPriority.Medium);
            }

        }


        public static double Calc(double TimesFactor, double F_yb, double F_ub)
        {
            // Example: F_yb = 46 and F_ub = 58 give about 0.793, and a TimesFactor of 1.2 returns
            // about 0.952. F_ub = 0 is not guarded and yields an infinite or NaN result.
            double Result = TimesFactor * (F_yb / F_ub);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_yb, F_ub, Result);
            }

            return Result;
        }

        public static double Calc(double F_yb, double F_ub)
        {
            // Unscaled form; WriteToLog receives 1.0 as the factor.
            double Result = F_yb / F_ub;

            if (IsLogginActive())
            {
                WriteToLog(1.0, F_yb, F_ub, Result);
            }

            return Result;
        }

    }
}
