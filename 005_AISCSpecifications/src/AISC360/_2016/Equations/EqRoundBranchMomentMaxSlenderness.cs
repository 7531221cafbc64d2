/*
 * Computes the smaller of 50 and 0.05*E/F_yb, optionally multiplied by a times factor, and logs
 * the worked equation tagged with "Table K4.1A". Calc evaluates first and calls WriteToLog only
 * while IsLogginActive is true. WriteToLog picks a scaled or unscaled template through
 * MustApplyTimesFactor, and both templates print the Min(50, ...) form.
 */
using  ConnectionDesignFramework.Design;
using  System.Linq;
using  MathExtensions;
using  General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundBranchMomentMaxSlenderness : EqEquation
    
    {
        private static void WriteToLog(double TimesFactor, double E, double F_yb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, printed twice. {10} and {11} are the E and F_yb values, and
                // {12} is the result.
                AddEquationToLog("{6} = {7} * (Min(50, (0.05*{8}/{9}))) = {7} * (Min(50, (0.05*{10}/{11}))) = {5}{12}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.RoundBranchCompressionMaxSlenderness),
                                    TimesFactor.ToSmartString(DataType.NodeForce),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
                                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.NodeForce) }, "Table K4.1A", EQuationPriority.Medium);
            }
            else
            {
                // Unscaled layout: symbols are {7} and {8}, values {9} and {10}, and the result is
                // {11}.
                AddEquationToLog("{6} = Min(50, (0.05*{7}/{8})) = Min(50, (0.05*{9}/{10})) = {5}{11}{5}",
                                     new string[] {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.RoundBranchCompressionMaxSlenderness),
                                     EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
                                     E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.NodeForce) }, "Table K4.1A", EQuationPriority.Medium);
            }

        }


        public static double Calc(double TimesFactor, double E, double F_yb)
        {
            // The cap is applied before the factor, so the scaled result can exceed 50. Example: E
            // = 29000 and F_yb = 50 give 29, which is below the cap. F_yb = 20 gives 72.5, which
            // is capped to 50, and a TimesFactor of 2 then returns 100.
            double Result = TimesFactor * MathEx.Min(50, 0.05 * E / F_yb);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, F_yb, Result);
            }

            return Result;
        }

        public static double Calc(double E, double F_yb)
        {
            // Unscaled form, logged with a factor of 1.0. The 50 here and in both templates must
            // stay equal.
            double Result = MathEx.Min(50, 0.05 * E / F_yb);

            if (IsLogginActive())
            {
                WriteToLog(1.0, E, F_yb, Result);
            }

            return Result;
        }

    }
}
