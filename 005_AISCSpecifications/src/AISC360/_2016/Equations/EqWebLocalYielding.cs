/*
 * Computes web local yielding strength by Eq. J4-3 as PhiOmega*F_yw*t_w*(5*k_dist + l_b),
 * optionally scaled by TimesFactor. When logging is active it writes the equation in symbolic and
 * numeric form. Both Calc overloads compute first and then pass every input plus the result to the
 * private writer; the unfactored overload passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    //J4-3
    public class EqWebLocalYielding : EqEquation
    {
        /// <summary>
        /// Formats the J4-3 line. The factored template reuses {7} on both sides, so numeric values
        /// start at {13}; the plain template starts them at {12}. Stress uses Stress2Decimals,
        /// lengths use Length2Decimals and the result uses Force3Decimals.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor, double PhiOmega, double F_yw, double t_w, double k_dist, double l_b, double Result)
        {
            // The branch depends only on MustApplyTimesFactor. Both templates must keep the same
            // symbol order as their arrays, or values will appear under the wrong names.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}*(5.0*{11} + {12})) = {7} * ({13}*{14}*{15}*(5.0*{16} + {17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MultiplicativeSafetyFactor),            // {6}
                        TimesFactor.ToSmartString(),                                                                 // {7}
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ResistanceFactor_Weakness),             // {8}
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yw),                                  // {9}
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),                                   // {10}
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_dist),                                // {11}
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),                                   // {12}
                        PhiOmega.ToSmartString(),                                                                  // {13}
                        F_yw.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                            // {14}
                        t_w.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                             // {15}
                        k_dist.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                          // {16}
                        l_b.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                             // {17}
                        Result.ToSmartString(DataType.Force3Decimals, "{2}[", "]{2}") },                         // {18}
                    "Eq. J4-3",
                    EQuationPriority.Low);
            else AddEquationToLog(
                    "{6} = {7}*{8}*{9}*(5.0*{10} + {11}) = {12}*{13}*{14}*(5.0*{15} + {16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MultiplicativeSafetyFactor),            // {6}
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ResistanceFactor_Weakness),             // {7}
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yw),                                  // {8}
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),                                   // {9}
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_dist),                                // {10}
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),                                   // {11}
                        PhiOmega.ToSmartString(),                                                                  // {12}
                        F_yw.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                            // {13}
                        t_w.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                             // {14}
                        k_dist.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                          // {15}
                        l_b.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                             // {16}
                        Result.ToSmartString(DataType.Force3Decimals, "{2}[", "]{2}") },                         // {17}
                    "Eq. J4-3",
                    EQuationPriority.Low);
        }

        /// <summary>
        /// Factored form: TimesFactor multiplies the whole parenthesised product.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_yw, double t_w, double k_dist, double l_b)
        {
            // Example: PhiOmega 1, F_yw 50, t_w 0.5, k_dist 1 and l_b 4 give 50*0.5 = 25, times (5
            // + 4) = 225; TimesFactor 2 gives 450. Because k_dist counts five times, a change in
            // it outweighs the same change in l_b. Zero or negative lengths are not rejected.
            var lRes = TimesFactor * (PhiOmega * F_yw * t_w * (5 * k_dist + l_b));

            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_yw, t_w, k_dist, l_b, lRes);

            return lRes;
        }

        /// <summary>
        /// Same formula without a factor. It is its own copy, so any edit to the expression must be
        /// made in both overloads.
        /// </summary>
        public static double Calc(double PhiOmega, double F_yw, double t_w, double k_dist, double l_b)
        {
            var lRes = PhiOmega * F_yw * t_w * (5 * k_dist + l_b);

            // Passing 1 lets WriteToLog choose its template through MustApplyTimesFactor rather
            // than needing a second writer.
            if (IsLogginActive()) WriteToLog(1, PhiOmega, F_yw, t_w, k_dist, l_b, lRes);

            return lRes;
        }
    }
}
