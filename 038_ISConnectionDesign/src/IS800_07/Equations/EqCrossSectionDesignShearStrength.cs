/*
 * Turns a nominal shear strength into a design strength by dividing by the partial safety factor,
 * optionally scaled. Calc computes first. While logging is active, WriteCalcToLog records the step
 * at EQuationPriority.High under Cl. 8.4.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Design shear strength V_d = V_n/gamma_m0 (Cl. 8.4). Example: 550/1.1 gives 500.
    /// </summary>
    public class EqCrossSectionDesignShearStrength : EqEquation
    {
        /// <summary>
        /// gamma_m0 is logged as Unitless, so V_d keeps the force unit of V_n.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double V_n, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_d"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("V_n"), Nomenclature.DisplayName("gamma_m0"), V_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 8.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_d"), Nomenclature.DisplayName("V_n"), Nomenclature.DisplayName("gamma_m0"), V_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 8.4", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double V_n, double gamma_m0)
        {
            // A gamma_m0 of zero gives infinity (or NaN when V_n is also zero), since no guard
            // exists. Example: V_n = 770, gamma_m0 = 1.1 give 700; with a factor of 0.6 the result
            // is 420.
            double Result = TimesFactor * (V_n / gamma_m0);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, V_n, gamma_m0, Result);
            return Result;
        }

        public static double Calc(double V_n, double gamma_m0)
        {
            // Same division without a factor; 1.0 goes to the log.
            double Result = V_n / gamma_m0;
            if (IsLogginActive())
                WriteCalcToLog(1.0, V_n, gamma_m0, Result);
            return Result;
        }
    }
}
