/*
 * Computes a bolt group's bearing value as the per-bolt value phi_V_b times the count n,
 * optionally scaled by an overall factor, and records the working in the equation log when logging
 * is on. Both Calc overloads compute the value first and log it afterwards, so logging never
 * changes the returned number.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// <summary><para>Equation <id ASCD_AS4100_1998_Eq_Bolts/EqBoltGroupBearingCapacity /></para></summary>
    /// </summary>
    public class EqBoltGroupBearingCapacity : EqEquation
    {
        /// <summary>
        /// <para>Writes in the log the development of equation</para>
        /// </summary>
        private static void WriteToLog(double TimesFactor,double phi_V_b, double n, double Result)
        {
            // Both overloads arrive here, with the unfactored one passing 1; MustApplyTimesFactor
            // picks whether the written equation includes the factor term.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Format indices 0 to 5 take the six marker strings at the head of the array, so
                // symbols and values start at {6}. The factor {7} appears in both the symbolic and
                // the numeric halves.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((Variable)459), TimesFactor.ToSmartString(), Nomenclature.DisplayName((Variable)454), Nomenclature.DisplayName((Variable)361), phi_V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.3.2.4", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((Variable)459), Nomenclature.DisplayName((Variable)454), Nomenclature.DisplayName((Variable)361), phi_V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 9.3.2.4", EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// <para>Calculates a double</para>
        /// </summary>
        public static double Calc(double TimesFactor,double phi_V_b, double n)
        {
            // Example: TimesFactor 1.5, phi_V_b 50, n 4 gives 1.5 * 200 = 300.
            Double Result = TimesFactor * (phi_V_b * n);
            if (IsLogginActive())
                WriteToLog(TimesFactor,phi_V_b, n, Result);

            return Result;
        }
        
        /// <summary>
        /// <para>Calculates a double </para>
        /// </summary>
        public static double Calc(double phi_V_b, double n)
        {
            Double Result = phi_V_b * n;
            if (IsLogginActive())
                WriteToLog(1,phi_V_b, n, Result);

            return Result;
        }


	}
}
