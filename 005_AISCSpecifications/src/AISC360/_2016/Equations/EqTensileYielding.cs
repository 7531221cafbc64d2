/*
 * Computes a tensile yielding strength as TimesFactor × PhiOmega × F_y × A_g and, when logging is
 * active, records it under "Eq. J4-1". The same PhiOmega argument is multiplied in directly, so
 * the caller decides which factor it carries; this code never divides by it. Each overload
 * computes the result and then logs it, and the overload without TimesFactor uses 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16
    /// </summary>
    public class EqTensileYielding : EqEquation
    {
        /// <summary>
        /// Method to implement stepwise explanation of equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_g, double Result)
        {
            // The branch decides only the layout of the log line. The returned value has already
            // been computed by then.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols are resolved through EquationNomenclatureAISC360.DisplayName, unlike the
                // bolt equations, which read DisplayName from NomenclatureEPSpliceAISC360 entries.
                // The slot layout is the same: {7} multiplier, {8}–{10} names, {11}–{13} values,
                // {14} result in kip.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.φP_n),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                    PhiOmega.ToSmartString(),
                    F_y.ToSmartString(DataType.ksi_Stress),
                    A_g.ToSmartString(DataType.in2_Area),
                    Result.ToSmartString(DataType.kip_k_Force) },
                    "Eq. J4-1",
                    EQuationPriority.High
                );
            }
            else
            {
                // Without the multiplier, names fill {7}–{9}, values fill {10}–{12} and the result
                // fills {13}.
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.φP_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                    PhiOmega.ToSmartString(),
                    F_y.ToSmartString(DataType.ksi_Stress),
                    A_g.ToSmartString(DataType.in2_Area),
                    Result.ToSmartString(DataType.kip_k_Force) },
                    "Eq. J4-1",
                    EQuationPriority.High
                );
            }
        }

        /// <summary>
        /// Calculate the value for the equation
        /// </summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_g)
        {
            // Example: PhiOmega 0.9, F_y 50 ksi, A_g 4 in² give 0.9×50×4 = 180 kip. A TimesFactor
            // of 0.5 gives 90 kip. The product is linear in every input, so doubling A_g doubles
            // the result.
            var Result = TimesFactor * (PhiOmega * F_y * A_g);

            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_y, A_g, Result);

            return Result;
        }

        public static double Calc(double PhiOmega, double F_y, double A_g)
        {
            var Result = PhiOmega * F_y * A_g;

            // The literal 1 stands in for the multiplier so that WriteToLog can share one
            // signature across both overloads.
            if (IsLogginActive()) WriteToLog(1, PhiOmega, F_y, A_g, Result);

            return Result;
        }
    }
}
