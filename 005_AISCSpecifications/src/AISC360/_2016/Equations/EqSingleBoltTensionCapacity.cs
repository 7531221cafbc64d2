/*
 * Computes a single bolt's tension design strength as TimesFactor × φ × A_s × f_uf. When logging
 * is active, it records the formula with both symbols and numbers under ASI Cl. 9.3.2.2. Both Calc
 * overloads compute first and then hand the result to WriteToLog; the shorter overload fixes the
 * multiplier at 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// MRE1.4 - ASI Cl. 9.3.2.2 Bearing-type connections Eq. (8) (φ=0.80) (φR_n).
    /// <para>Equation 1.4</para>
    /// </summary>
    public class EqSingleBoltTensionCapacity : EqEquation
    {
        /// <summary>
        /// Method to implement stepwise explanation of equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double A_s, double f_uf, double Result)
        {
            // This chooses between a template that wraps the product in the multiplier and one
            // that omits it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} holds the multiplier and appears on both sides. Symbols occupy {8}–{10},
                // values {11}–{13} and the result {14}, formatted as a kip force.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceAISC360.φRnTensionDesignStrength.DisplayName,
                    TimesFactor.ToSmartString(),
                    NomenclatureEPSpliceAISC360.phib.DisplayName,
                    NomenclatureEPSpliceAISC360.As.DisplayName,
                    NomenclatureEPSpliceAISC360.fubolt.DisplayName,
                    phi.ToSmartString(),
                    A_s.ToSmartString(DataType.in2_Area),
                    f_uf.ToSmartString(DataType.ksi_Stress),
                    Result.ToSmartString(DataType.kip_k_Force) },
                    "ASI Cl. 9.3.2.2",
                    EQuationPriority.High
                );
            }
            else
            {
                // The compact template uses {7}–{9} for symbols, {10}–{12} for values and {13} for
                // the result. The array is written in fewer lines but keeps the same order.
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.φRnTensionDesignStrength.DisplayName,
                    NomenclatureEPSpliceAISC360.phib.DisplayName,
                    NomenclatureEPSpliceAISC360.As.DisplayName,
                    NomenclatureEPSpliceAISC360.fubolt.DisplayName,
                    phi.ToSmartString(), A_s.ToSmartString(DataType.in2_Area), f_uf.ToSmartString(DataType.ksi_Stress),
                    Result.ToSmartString(DataType.kip_k_Force) }, "ASI Cl. 9.3.2.2",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculate the value for the equation
        /// </summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double TimesFactor, double phi, double A_s, double f_uf)
        {
            // Example: φ 0.8, A_s 0.606 in², f_uf 120 ksi give 0.8×0.606×120 ≈ 58.18 kip, then
            // multiplied by TimesFactor. A negative input would produce a negative strength, since
            // nothing here checks signs.
            var Result = TimesFactor * (phi * A_s * f_uf);

            if (IsLogginActive()) WriteToLog(TimesFactor, phi, A_s, f_uf, Result);

            return Result;
        }

        public static double Calc(double phi, double A_s, double f_uf)
        {
            var Result = phi * A_s * f_uf;

            // Passing 1 keeps the logged line consistent with a result that carries no multiplier.
            if (IsLogginActive()) WriteToLog(1, phi, A_s, f_uf, Result);

            return Result;
        }
    }
}
