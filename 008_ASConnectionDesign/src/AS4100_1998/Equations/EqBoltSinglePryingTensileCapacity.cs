/*
 * Scales a given tensile capacity phi_N_tf by phi, optionally multiplied by a further factor. The
 * substituted formula is logged while logging is active. The unfactored overload reuses the same
 * WriteToLog with a factor of 1.0.
 */
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBoltSinglePryingTensileCapacity : EqEquation
    {
        /// <summary>
        /// The result is formatted in kilonewtons, like phi_N_tf, because phi is written as a plain
        /// number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double phi_N_tf, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9})) = {7} * ({10}*({11})) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(32), TimesFactor.ToSmartString(), NomenclatureAnchors.DisplayName(34), NomenclatureAnchors.DisplayName(33), phi.ToSmartString(), phi_N_tf.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}"), Result.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}")}, "DG7 Sec 10.3", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = {7}*({8}) = {9}*({10}) = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(32), NomenclatureAnchors.DisplayName(34), NomenclatureAnchors.DisplayName(33), phi.ToSmartString(), phi_N_tf.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}"), Result.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}")}, "DG7 Sec 10.3", EQuationPriority.Low);
        }
        
        public static double Calc(double TimesFactor, double phi, double phi_N_tf)
        {
            // Example: TimesFactor 1.2, phi 0.8 and phi_N_tf 150 give 1.2 × 120 = 144.
            double ret_val = TimesFactor * (phi * phi_N_tf);

            if(EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, phi, phi_N_tf, ret_val);
            
            return ret_val;
        }
        
        public static double Calc(double phi, double phi_N_tf)
        {
            // No range checks are made: a phi outside 0 to 1 or a negative capacity passes
            // straight through. For example, phi 0.8 and phi_N_tf 150 give 120.
            double ret_val = phi * phi_N_tf;

            if(EqEquation.IsLogginActive())
                WriteToLog(1.0, phi, phi_N_tf, ret_val);
            
            return ret_val;
        }
    }
}
