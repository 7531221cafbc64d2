/*
 * Computes a bolt group's shear value as the per-bolt value phi_V_f times the count n times k_r,
 * optionally scaled by an overall factor. It logs the working when logging is active. The
 * unfactored overload routes through the same writer with a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// <summary><para>Equation <id ASCD_AS4100_1998_Eq_Bolts/EqBoltGroupShearCapacity /></para></summary>
    /// </summary>
    public class EqBoltGroupShearCapacity : EqEquation
    {
        /// <summary>
        /// <para>Writes in the log the development of equation</para>
        /// </summary>
        private static void WriteToLog(double TimesFactor,double phi_V_f, double n, double k_r, double Result)
        {
            // MustApplyTimesFactor chooses between the factored and plain equation forms. Both
            // print the three multiplied terms first as symbols, then as values.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((Variable)477), TimesFactor.ToSmartString(), Nomenclature.DisplayName((Variable)475), Nomenclature.DisplayName((Variable)361), Nomenclature.DisplayName((Variable)285), phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToSmartString(), k_r.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.3.2.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((Variable)477), Nomenclature.DisplayName((Variable)475), Nomenclature.DisplayName((Variable)361), Nomenclature.DisplayName((Variable)285), phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToSmartString(), k_r.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.3.2.1", EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// <para>Calculates a double</para>
        /// </summary>
        public static double Calc(double TimesFactor,double phi_V_f, double n, double k_r)
        {
            // Example: TimesFactor 1.1, phi_V_f 80, n 6, k_r 0.9 gives 1.1 * 432 = 475.2.
            Double Result = TimesFactor * (phi_V_f * n * k_r);
            if (IsLogginActive())
                WriteToLog(TimesFactor,phi_V_f, n, k_r, Result);

            return Result;
        }
        
        /// <summary>
        /// <para>Calculates a double </para>
        /// </summary>
        public static double Calc(double phi_V_f, double n, double k_r)
        {
            // Because k_r multiplies the product, a k_r of 1 leaves phi_V_f * n unchanged and a
            // k_r of 0 gives zero. The example above without a factor gives 432.
            Double Result = phi_V_f * n * k_r;
            if (IsLogginActive())
                WriteToLog(1,phi_V_f, n, k_r, Result);

            return Result;
        }


	}
}
