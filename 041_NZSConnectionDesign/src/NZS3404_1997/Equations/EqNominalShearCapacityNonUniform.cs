/*
 * Computes the shear capacity reduced for non-uniform stress as the smaller of 2·V_vu/(0.9 +
 * StressRatio) and V_vu, optionally scaled by a times factor. Both Calc overloads evaluate the
 * same expression; the one without a factor passes 1 to the shared WriteToLog. The calculation
 * never depends on logging, and the log line is written only when IsLogginActive reports true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// According to Cl. 5.11.3 of NZS 3404.
    /// </summary>
    public class EqNominalShearCapacityNonUniform : EqEquation
    {
        /// <summary>
        /// Writes the equation for Cl. 5.11.3 into the log. The first six array entries fill the
        /// fixed formatting tokens {0} to {5}, and the symbol names and values follow from {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_vu, double StressRatio, double Result)
        {
            // MustApplyTimesFactor decides whether the factor is shown; the plain form omits it
            // from the printed equation.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The fvs symbol ({8}) and the V_vu value ({10}) each appear twice, matching both
                // terms of the Min.
                AddEquationToLog("{6} = {7} * (Min(2*{8}/(0.9 + ({9})), {8})) = {7} * (Min(2*{10}/(0.9 + ({11})), {10})) = {5}{12}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fva),
                                    TimesFactor.ToSmartString(DataType.Dimensionless),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fvs),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.bsv__fsi),
                                    V_vu.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    StressRatio.ToSmartString(DataType.Dimensionless),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 5.11.3", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Min(2*{7}/(0.9 + ({8})), {7}) = Min(2*{9}/(0.9 + ({10})), {9}) = {5}{11}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fva),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.fvs),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.bsv__fsi),
                                    V_vu.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    StressRatio.ToSmartString(DataType.Dimensionless),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 5.11.3", EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// Nominal Shear Capacity (Non-Uniform)
        /// </summary>
        /// <param name="TimesFactor">A times factor which is mulitplied with.</param>
        /// <param name="V_vu">Design shear capacity [kN].</param>
        /// <param name="StressRatio">Simple stress ratio (bs-v)/fs-i [].</param>
        /// <returns>The shear capacity reduced for non-uniform biaxial bending</returns>
        public static Double Calc(Double TimesFactor, double V_vu, double StressRatio)
        {
            // For StressRatio up to 1.1, 2/(0.9 + r) is at least 1, so the Min keeps V_vu. Above
            // that it reduces the capacity; e.g. V_vu = 100, r = 1.5 gives 200/2.4 ≈ 83.3, times
            // TimesFactor.
            Double Result = TimesFactor * (MathEx.Min(2 * V_vu / (0.9 + StressRatio), V_vu));

            // Logging runs after Result is computed so the logged value is the returned one.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_vu, StressRatio, Result);
            }

            return Result;
        }
        /// <summary>
        /// Nominal Shear Capacity (Non-Uniform)
        /// </summary>
        /// <param name="V_vu">Design shear capacity [kN].</param>
        /// <param name="StressRatio">Simple stress ratio (bs-v)/fs-i [].</param>
        /// <returns>The shear capacity reduced for non-uniform biaxial bending</returns>
        public static Double Calc(double V_vu, double StressRatio)
        {
            // Same expression as the factored overload with an implied factor of 1; e.g. V_vu =
            // 100, r = 1.1 gives exactly 100.
            Double Result = MathEx.Min(2 * V_vu / (0.9 + StressRatio), V_vu);

            if (IsLogginActive())
            {
                // Passing 1 makes WriteToLog take whichever branch MustApplyTimesFactor chooses
                // for a unit factor.
                WriteToLog(1, V_vu, StressRatio, Result);
            }

            return Result;
        }
    }
}
