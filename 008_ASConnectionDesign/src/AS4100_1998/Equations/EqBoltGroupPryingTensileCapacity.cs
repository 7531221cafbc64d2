/*
 * Computes a group tension value as the integer bolt count n_bt times phi times the per-bolt value
 * phi_N_tf, optionally scaled by an overall factor, and logs the working when logging is active.
 * Both Calc overloads share one log writer and return their computed value whether or not logging
 * runs.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// <summary><para>Equation <id ASCD_AS4100_1998_Eq_Bolts/EqBoltGroupPryingTensileCapacity /></para></summary>
    /// </summary>
    public class EqBoltGroupPryingTensileCapacity : EqEquation
    {
        /// <summary>
        /// <para>Writes in the log the development of equation</para>
        /// </summary>
        private static void WriteToLog(double TimesFactor,int n_bt, double phi, double phi_N_tf, double Result)
        {
            // The per-bolt value is wrapped in its own parentheses in both log forms, so it prints
            // as a single grouped term.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10})) = {7} * ({11}*{12}*({13})) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName((Variable)32), TimesFactor.ToSmartString(), NomenclatureAnchors.DisplayName((Variable)27), NomenclatureAnchors.DisplayName((Variable)34), NomenclatureAnchors.DisplayName((Variable)33), n_bt.ToString(), phi.ToSmartString(), phi_N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG7 Sec 10.3", EQuationPriority.High);
            }
            else
            {
                // Here {7} is the count symbol rather than the factor, since the unfactored form
                // has no factor slot.
                AddEquationToLog("{6} = {7}*{8}*({9}) = {10}*{11}*({12}) = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName((Variable)32), NomenclatureAnchors.DisplayName((Variable)27), NomenclatureAnchors.DisplayName((Variable)34), NomenclatureAnchors.DisplayName((Variable)33), n_bt.ToString(), phi.ToSmartString(),phi_N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG7 Sec 10.3", EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// <para>Calculates a double</para>
        /// </summary>
        public static double Calc(double TimesFactor, int n_bt,double phi, double phi_N_tf)
        {
            // Example: TimesFactor 1.2, n_bt 4, phi 0.8, phi_N_tf 100 gives 1.2 * 320 = 384.
            Double Result = TimesFactor * (n_bt * phi * phi_N_tf);
            if (IsLogginActive())
                WriteToLog(TimesFactor,n_bt,phi, phi_N_tf, Result);

            return Result;
        }
        
        /// <summary>
        /// <para>Calculates a double </para>
        /// </summary>
        public static double Calc(int n_bt,double phi, double phi_N_tf)
        {
            // n_bt converts to double before multiplying. The same inputs without a factor give
            // 320, and a zero count gives zero.
            Double Result = n_bt * phi * phi_N_tf;
            if (IsLogginActive())
                WriteToLog(1,n_bt, phi, phi_N_tf, Result);

            return Result;
        }


	}
}
