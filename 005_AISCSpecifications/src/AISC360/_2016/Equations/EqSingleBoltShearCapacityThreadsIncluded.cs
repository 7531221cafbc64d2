/*
 * Computes a single bolt's shear design strength when threads are included in the shear planes, as
 * TimesFactor × φ × 0.62 × f_uf × k_r × (n_n × A_c). When logging is active, it writes a symbolic
 * line and a numeric line of the same expression, cited to ASI Cl. 9.3.2.1. The arithmetic matches
 * the threads-excluded equation; only the plane count, area and result symbol differ. The overload
 * without TimesFactor computes the bare product and logs it with a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// MRE1.4 - ASI Cl. 9.3.2.1 Bearing-type connections Eq. (3) (φ=0.80) (B V_d).
    /// <para>Equation 1.3 Bolt Shear Strength</para>
    /// </summary>
    public class EqSingleBoltShearCapacityThreadsIncluded : EqEquation
    {
        //AISC 360-16
        /// <summary>
        /// Method to implement stepwise explanation of equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_uf, double k_r, double n_n,
            double A_c, double Result)
        {
            // The multiplier is written into the log only when MustApplyTimesFactor accepts it;
            // otherwise the shorter template is used.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as a kip force while f_uf and A_c use ksi and in². This
                // reflects how the log labels the inputs; Calc itself does no unit conversion.
                AddEquationToLog(
                    "{6} = {7} * ({8}*0.62*{9}*{10}*({11}*{12})) = {7} * ({13}*0.62*{14}*{15}*({16}*{17})) = {5}{18}{5}", new[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceAISC360.φVdThreadedDesignStrength.DisplayName,
                    TimesFactor.ToSmartString(),
                    NomenclatureEPSpliceAISC360.phib.DisplayName,
                    NomenclatureEPSpliceAISC360.fubolt.DisplayName,
                    NomenclatureEPSpliceAISC360.krThreaded.DisplayName,
                    NomenclatureEPSpliceAISC360.NumberOfPlanesThatIntersectTheThreaded.DisplayName,
                    NomenclatureEPSpliceAISC360.Ac.DisplayName,
                    phi.ToSmartString(),
                    f_uf.ToSmartString(DataType.ksi_Stress),
                    k_r.ToSmartString(),
                    n_n.ToSmartString(),
                    A_c.ToSmartString(DataType.in2_Area),
                    Result.ToSmartString(DataType.kip_k_Force) },
                    "ASI Cl. 9.3.2.1",
                    EQuationPriority.High
                );
            }
            else
            {
                // Here the names fill {7}–{11}, the values fill {12}–{16} and the result fills
                // {17}. The order of the array must stay in step with these indices.
                AddEquationToLog("{6} = {7}*0.62*{8}*{9}*({10}*{11}) = {12}*0.62*{13}*{14}*({15}*{16}) = {5}{17}{5}", new[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceAISC360.φVdThreadedDesignStrength.DisplayName,
                    NomenclatureEPSpliceAISC360.phib.DisplayName,
                    NomenclatureEPSpliceAISC360.fubolt.DisplayName,
                    NomenclatureEPSpliceAISC360.krThreaded.DisplayName,
                    NomenclatureEPSpliceAISC360.NumberOfPlanesThatIntersectTheThreaded.DisplayName,
                    NomenclatureEPSpliceAISC360.Ac.DisplayName,
                    phi.ToSmartString(),
                    f_uf.ToSmartString(DataType.ksi_Stress),
                    k_r.ToSmartString(),
                    n_n.ToSmartString(),
                    A_c.ToSmartString(DataType.in2_Area),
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
        public static double Calc(double TimesFactor, double phi, double f_uf, double k_r, double n_n, double A_c)
        {
            // Example: φ 0.8, f_uf 120 ksi, k_r 1, n_n 2, A_c 0.462 in² give 0.496×120×0.924 ≈
            // 55.00 kip. A TimesFactor of 0.5 halves this to about 27.50 kip. Because n_n
            // multiplies the whole product, the strength grows linearly with the number of planes.
            var Result = TimesFactor * (phi * 0.62 * f_uf * k_r * (n_n * A_c));

            // Logging receives the already computed Result, so the figure shown always equals the
            // value returned.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, f_uf, k_r, n_n, A_c, Result);

            return Result;
        }

        public static double Calc(double phi, double f_uf, double k_r, double n_n, double A_c)
        {
            // This is the same expression without the outer multiplier, so it equals the
            // six-argument overload called with TimesFactor 1.
            double Result = phi * 0.62 * f_uf * k_r * (n_n * A_c);

            if (IsLogginActive()) WriteToLog(1, phi, f_uf, k_r, n_n, A_c, Result);

            return Result;
        }
    }
}
