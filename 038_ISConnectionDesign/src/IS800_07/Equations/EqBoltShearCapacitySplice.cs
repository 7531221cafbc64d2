/*
 * Computes the design shear capacity of a bolt group in a splice as the product of three reduction
 * factors, the bolt count n and the per-bolt shear capacity V_dsb, optionally scaled by
 * TimesFactor. The three factors are logged under nomenclature entries 60, 61 and 62. These are
 * the same entries that the long-joint, large-grip and packing equations use for their results, so
 * those are computed first. The log, under clause 10.3.3, is written only when IsLogginActive is
 * true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltShearCapacitySplice : EqEquation
    {
        /// <summary>
        /// The three factors and n are formatted as plain numbers, while V_dsb and the result carry
        /// force units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double beta_Lf, double beta_lg, double beta_p, double n, double V_dsb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}*{12}) = {7} * ({13}*{14}*{15}*{16}*{17}) = {5}{18}{5}"
                   , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                   Nomenclature.DisplayName(340), TimesFactor.ToSmartString(), Nomenclature.DisplayName(60), Nomenclature.DisplayName(61), Nomenclature.DisplayName(62), Nomenclature.DisplayName(243), Nomenclature.DisplayName(339),
                   beta_Lf.ToSmartString(), beta_lg.ToSmartString(), beta_p.ToSmartString(), n.ToSmartString(), V_dsb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                   , Reference: "Cl. 10.3.3"
                   );
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}*{10}*{11} = {12}*{13}*{14}*{15}*{16} = {5}{17}{5}"
                   , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                   Nomenclature.DisplayName(340), Nomenclature.DisplayName(60), Nomenclature.DisplayName(61), Nomenclature.DisplayName(62), Nomenclature.DisplayName(243), Nomenclature.DisplayName(339),
                   beta_Lf.ToSmartString(), beta_lg.ToSmartString(), beta_p.ToSmartString(), n.ToSmartString(), V_dsb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                   , Reference: "Cl. 10.3.3"
                   );
            }
        }

        public static double Calc(double TimesFactor, double beta_Lf, double beta_lg, double beta_p, double n, double V_dsb)
        {
            // Example: beta_Lf = 0.975, beta_lg = 0.889, beta_p = 1, n = 4 and V_dsb = 50 give
            // about 0.867 * 200 = 173.4.
            double Result = TimesFactor * (beta_Lf * beta_lg * beta_p * n * V_dsb);
            if (IsLogginActive()) WriteToLog(TimesFactor, beta_Lf, beta_lg, beta_p, n, V_dsb, Result); return Result;
        }
        public static double Calc( double beta_Lf, double beta_lg,double beta_p, double n, double V_dsb)
        {
            double Result = beta_Lf * beta_lg * beta_p * n * V_dsb;
            if (IsLogginActive()) WriteToLog(1, beta_Lf, beta_lg, beta_p, n, V_dsb, Result); return Result;
        }
    }
}
