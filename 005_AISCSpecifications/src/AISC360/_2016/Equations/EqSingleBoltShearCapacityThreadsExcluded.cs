/*
 * Computes a single bolt's shear design strength when threads are excluded from the shear planes,
 * as TimesFactor × φ × 0.62 × f_uf × k_r × (n_x × A_o), and, while logging is active, records a
 * step-by-step rendering of the same formula. Each Calc overload first computes the value and only
 * then passes every input plus that value to WriteToLog, so the log shows the returned number
 * rather than recomputing it. The five-argument overload is the six-argument one with a multiplier
 * of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// MRE1.4 - ASI Cl. 9.3.2.1 Bearing-type connections Eq. (3) (φ=0.80) (B V_d).
    /// <para>Equation 1.1</para>
    /// </summary>
    public class EqSingleBoltShearCapacityThreadsExcluded : EqEquation
    {
        //AISC 360-16

        /// <summary>
        /// Method to implement stepwise explanation of equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_uf, double k_r, double n_x,
            double A_o, double Result)
        {
            // This branch picks which template to write. The two templates differ only in whether
            // the multiplier and its parentheses appear, so their argument arrays differ only by
            // the TimesFactor string.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots {0}–{5} are the six marker strings, {6}–{12} are symbol names, {13}–{17}
                // are input values and {18} is the result. {7} is used twice so that the
                // multiplier shows on both the symbolic and the numeric side.
                AddEquationToLog(
                    "{6} = {7} * ({8}*0.62*{9}*{10}*({11}*{12})) = {7} * ({13}*0.62*{14}*{15}*({16}*{17})) = {5}{18}{5}", new[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceAISC360.φVdUnthreadedDesignStrength.DisplayName,
                    TimesFactor.ToSmartString(),
                    NomenclatureEPSpliceAISC360.phib.DisplayName,
                    NomenclatureEPSpliceAISC360.fubolt.DisplayName,
                    NomenclatureEPSpliceAISC360.krThreaded.DisplayName,
                    NomenclatureEPSpliceAISC360.NumberOfPlanesThatIntersectTheThreadsUnthreaded.DisplayName,
                    NomenclatureEPSpliceAISC360.AoUnthreaded.DisplayName,
                    phi.ToSmartString(),
                    f_uf.ToSmartString(DataType.ksi_Stress),
                    k_r.ToSmartString(),
                    n_x.ToSmartString(),
                    A_o.ToSmartString(DataType.in2_Area),
                    Result.ToSmartString(DataType.kip_k_Force) },
                    "ASI Cl. 9.3.2.1",
                    EQuationPriority.High
                );
            }
            else
            {
                // Without the multiplier, every slot after {6} moves down by one: names sit in
                // {7}–{11}, values in {12}–{16} and the result in {17}. Adding or dropping one
                // array entry would misalign every later slot.
                AddEquationToLog("{6} = {7}*0.62*{8}*{9}*({10}*{11}) = {12}*0.62*{13}*{14}*({15}*{16}) = {5}{17}{5}", new[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceAISC360.φVdUnthreadedDesignStrength.DisplayName,
                    NomenclatureEPSpliceAISC360.phib.DisplayName,
                    NomenclatureEPSpliceAISC360.fubolt.DisplayName,
                    NomenclatureEPSpliceAISC360.krThreaded.DisplayName,
                    NomenclatureEPSpliceAISC360.NumberOfPlanesThatIntersectTheThreadsUnthreaded.DisplayName,
                    NomenclatureEPSpliceAISC360.AoUnthreaded.DisplayName,
                    phi.ToSmartString(),
                    f_uf.ToSmartString(DataType.ksi_Stress),
                    k_r.ToSmartString(),
                    n_x.ToSmartString(),
                    A_o.ToSmartString(DataType.in2_Area),
                    Result.ToSmartString(DataType.kip_k_Force) },
                    "ASI Cl. 9.3.2.1",
                    EQuationPriority.High
                );
            }
        }

        /// <summary>
        /// Calculate the value for the equation
        /// </summary>
        /// <returns>Result of the equation</returns>
        //AISC 360-16
        public static double Calc(double TimesFactor, double phi, double f_uf, double k_r, double n_x, double A_o)
        {
            // Example: φ 0.8, f_uf 120 ksi, k_r 1, n_x 1 and A_o 0.601 in² give
            // 0.8×0.62×120×1×0.601 ≈ 35.77 kip, which is then scaled by TimesFactor. A zero in any
            // factor makes the result zero.
            var Result = TimesFactor * (phi * 0.62 * f_uf * k_r * (n_x * A_o));

            // The result is fixed before logging runs, so turning logging on or off never changes
            // the returned value.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, f_uf, k_r, n_x, A_o, Result);

            return Result;
        }

        public static double Calc(double phi, double f_uf, double k_r, double n_x, double A_o)
        {
            double Result = phi * 0.62 * f_uf * k_r * (n_x * A_o);

            // The literal 1 is passed as the multiplier, so which template gets written depends on
            // how MustApplyTimesFactor treats 1.
            if (IsLogginActive()) WriteToLog(1, phi, f_uf, k_r, n_x, A_o, Result);

            return Result;
        }
    }
}
