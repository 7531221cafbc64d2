/*
 * Computes the ratio f_weld/PhiOmegaF_nw, optionally multiplied by a times factor, and logs the
 * worked equation with its own reference string. Each Calc overload divides first and calls
 * WriteToLog only while IsLogginActive is true. WriteToLog chooses a scaled or unscaled template
 * through MustApplyTimesFactor.
 */
using  ConnectionDesignFramework.Design;
using  MathExtensions;
using  General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundBranchMomentWeldInteraction : EqEquation
    
    {
        private static void WriteToLog(double TimesFactor, double f_weld, double PhiOmegaF_nw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Unlike the other equations here, this one logs at EQuationPriority.High. The two
                // stresses use {2} wrappers, and the ratio in {12} is formatted as NodeForce.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.RoundBranchMomentWeldInteraction),
                                    TimesFactor.ToSmartString(DataType.NodeForce),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.f_weld),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.PhiOmegaF_nw),
                                    f_weld.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    PhiOmegaF_nw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.NodeForce) }, "AWS D1.1: 2004", EQuationPriority.High);
            }
            else
            {
                // Unscaled layout: symbols are {7} and {8}, values {9} and {10}, and the result is
                // {11}, still at High priority.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                      new string[] {
                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.RoundBranchMomentWeldInteraction),
                                      EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.f_weld),
                                      EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.PhiOmegaF_nw),
                                      f_weld.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                      PhiOmegaF_nw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                      Result.ToSmartString(DataType.NodeForce) }, "AWS D1.1: 2004", EQuationPriority.High);
            }

        }


        public static double Calc(double TimesFactor, double f_weld, double PhiOmegaF_nw)
        {
            // The result is 1.0 when the two stresses are equal and grows with f_weld. Example:
            // f_weld = 30 and PhiOmegaF_nw = 40 give 0.75. A zero PhiOmegaF_nw is not guarded and
            // gives an infinite or NaN result.
            double Result = TimesFactor * (f_weld / PhiOmegaF_nw);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_weld, PhiOmegaF_nw, Result);
            }

            return Result;
        }

        public static double Calc(double f_weld, double PhiOmegaF_nw)
        {
            // Unscaled form; WriteToLog receives 1.0 as the factor.
            double Result = f_weld / PhiOmegaF_nw;

            if (IsLogginActive())
            {
                WriteToLog(1.0, f_weld, PhiOmegaF_nw, Result);
            }

            return Result;
        }

    }
}
