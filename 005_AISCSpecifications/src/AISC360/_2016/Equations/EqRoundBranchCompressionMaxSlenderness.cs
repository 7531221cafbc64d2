/*
 * Computes 0.05*E/F_yb, a dimensionless ratio of two stresses, optionally multiplied by a times
 * factor, and logs the worked equation tagged with the reference string "Table K3.1A". Calc
 * evaluates first and calls WriteToLog only while IsLogginActive is true. WriteToLog selects a
 * scaled or unscaled template through MustApplyTimesFactor.
 */
using  ConnectionDesignFramework.Design;
using  MathExtensions;
using  General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundBranchCompressionMaxSlenderness : EqEquation
    
    {
        private static void WriteToLog(double TimesFactor, double E, double F_yb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // E and F_yb are formatted as stresses with {2} wrappers, while the result in {12}
                // is formatted as NodeForce without wrappers. {7} holds the factor and appears
                // twice.
                AddEquationToLog("{6} = {7} * (0.05*{8}/{9}) = {7} * (0.05*{10}/{11}) = {5}{12}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.RoundBranchCompressionMaxSlenderness),
                                    TimesFactor.ToSmartString(DataType.NodeForce),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
                                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.NodeForce) }, "Table K3.1A", EQuationPriority.Medium);
            }
            else
            {
                // Unscaled layout: symbols are {7} and {8}, values {9} and {10}, and the result is
                // {11}.
                AddEquationToLog("{6} = 0.05*{7}/{8} = 0.05*{9}/{10} = {5}{11}{5}",
                                     new string[] {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.RoundBranchCompressionMaxSlenderness),
                                     EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
                                     E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.NodeForce) }, "Table K3.1A", EQuationPriority.Medium);
            }

        }


        public static double Calc(double TimesFactor, double E, double F_yb)
        {
            // Example: E = 29000 and F_yb = 50 give 1450/50 = 29, and a TimesFactor of 2 returns
            // 58. Unlike EqRoundBranchMomentMaxSlenderness, no cap of 50 is applied. F_yb = 0 is
            // not guarded and gives an infinite or NaN result.
            double Result = TimesFactor * (0.05 * E / F_yb);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, F_yb, Result);
            }

            return Result;
        }

        public static double Calc(double E, double F_yb)
        {
            // Unscaled form, logged with a factor of 1.0.
            double Result = 0.05 * E / F_yb;

            if (IsLogginActive())
            {
                WriteToLog(1.0, E, F_yb, Result);
            }

            return Result;
        }

    }
}
