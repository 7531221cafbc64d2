using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// k_wc = 1.7 - sigma_com,Ed/f_y,wc above 0.7*f_y,wc. Example: 210/250 gives 0.86.
    /// </summary>
    public class EqReductionFactorkwc2 : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double sigma_comEd, double f_ywc, double Result)
        {
            // The stresses are printed with Stress formatting and unit brackets. The result is
            // printed as Unitless.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.7 - {8}/{9}) = {7} * (1.7 - {10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("k_wc"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("sigma_comEd"), Nomenclature.DisplayName("f_ywc"), sigma_comEd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 6.2.6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1.7 - {7}/{8} = 1.7 - {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("k_wc"), Nomenclature.DisplayName("sigma_comEd"), Nomenclature.DisplayName("f_ywc"), sigma_comEd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 6.2.6.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double sigma_comEd, double f_ywc)
        {
            // Example: sigma_comEd 200 and f_ywc 235 give 1.7 - 0.851 ≈ 0.849. A zero f_ywc
            // divides by zero, giving an infinite or NaN result. No lower or upper bound is
            // applied.
            double Result = TimesFactor * (1.7 - sigma_comEd / f_ywc);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, sigma_comEd, f_ywc, Result);
            return Result;
        }

        public static double Calc(double sigma_comEd, double f_ywc)
        {
            // The unscaled form is logged with factor 1.0.
            double Result = 1.7 - sigma_comEd / f_ywc;
            if (IsLogginActive())
                WriteCalcToLog(1.0, sigma_comEd, f_ywc, Result);
            return Result;
        }
    }
}
