/*
 * Turns a bolt capacity force into a stress by dividing it by the bolt area, optionally scaled by
 * a factor. The substituted formula is logged while logging is active. The log formats phiR_n as a
 * force in kilonewtons, A_b as an area in square millimetres and the result as a stress in
 * megapascals.
 */
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBoltStressPerBolt : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phiR_n, double A_b, double Result)
        {
            if(EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(209), TimesFactor.ToSmartString(), Nomenclature.DisplayName(503), Nomenclature.DisplayName(3), phiR_n.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}"), A_b.ToSmartString(DataType.SquareMilliMeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.MPa, "{2}[", "]{2}")}, "AISC Manual 15th Ed. p. 10-103", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(209), Nomenclature.DisplayName(503), Nomenclature.DisplayName(3), phiR_n.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}"), A_b.ToSmartString(DataType.SquareMilliMeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.MPa, "{2}[", "]{2}")}, "AISC Manual 15th Ed. p. 10-103", EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double phiR_n, double A_b)
        {
            // The factor multiplies the quotient. A zero A_b gives an infinite or NaN double
            // rather than throwing.
            double ret_val = TimesFactor * (phiR_n / A_b);

            if(EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, phiR_n, A_b, ret_val);
            
            return ret_val;
        }
        
        public static double Calc(double phiR_n, double A_b)
        {
            // Example: phiR_n 60000 and A_b 300 give 200. Both values must be in the same internal
            // unit system, because no conversion is done here.
            double ret_val = phiR_n / A_b;

            if(EqEquation.IsLogginActive())
                WriteToLog(1.0, phiR_n, A_b, ret_val);
            
            return ret_val;
        }
    }
}
