/*
 * Computes an in-plane moment weld strength as F_nw times S_ip, optionally scaled by TimesFactor.
 * When logging is active it logs the equation under the label K5-2. The result is formatted as a
 * moment with two decimals and S_ip as a section property with three, with symbols taken from
 * EquationNomenclatureAISC360Truss.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqYTX_MomentInPlaneWeldStrength : EqEquation
    {
        /// <summary>
        /// Uses the factored template, with TimesFactor at {7} and values from {10}, or the plain
        /// one with values from {9}, depending on MustApplyTimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_nw, double S_ip, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(
                "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.MomentInPlaneWeldStrength),          // {6}
                       TimesFactor.ToSmartString(),                                                            // {7}
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_nw),                              // {8}
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.S_ip),                              // {9}
                       F_nw.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                       // {10}
                       S_ip.ToSmartString(DataType.Section3Decimals, "{2}[", "]{2}"),                        // {11}
                       Result.ToSmartString(DataType.Moment2Decimals, "{2}[", "]{2}") },                     // {12}
                       "K5-2",
                       EQuationPriority.Low);
            else AddEquationToLog(
                "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.MomentInPlaneWeldStrength),          // {6}
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_nw),                              // {7}
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.S_ip),                              // {8}
                       F_nw.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                       // {9}
                       S_ip.ToSmartString(DataType.Section3Decimals, "{2}[", "]{2}"),                        // {10}
                       Result.ToSmartString(DataType.Moment2Decimals, "{2}[", "]{2}") },                     // {11}
                       "K5-2",
                       EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double F_nw, double S_ip)
        {
            // Example: F_nw 30 and S_ip 5 give 150; TimesFactor 0.9 gives 135. No coefficient is
            // applied other than TimesFactor, so F_nw enters the product unchanged.
            var lRes = TimesFactor * (F_nw * S_ip);

            if (IsLogginActive()) WriteToLog(TimesFactor, F_nw, S_ip, lRes);

            return lRes;
        }

        public static double Calc(double F_nw, double S_ip)
        {
            // Unfactored form. It logs with factor 1, so the writer's branch depends on
            // MustApplyTimesFactor(1).
            var lRes = F_nw * S_ip;

            if (IsLogginActive()) WriteToLog(1, F_nw, S_ip, lRes);

            return lRes;
        }
    }
}
