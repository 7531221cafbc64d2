/*
 * Multiplies a tension capacity by twice a summed length to give a force-times-length capacity,
 * optionally scaled by a factor. The substituted formula is logged while logging is active.
 * WriteToLog formats the result in kilonewton-millimetres, matching the product of a force and a
 * length.
 */
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBoltsTensionCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phiN_tf, double Sum_d_i, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(496), TimesFactor.ToSmartString(), Nomenclature.DisplayName(498), Nomenclature.DisplayName(563), phiN_tf.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}"), Sum_d_i.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.KiloNewtonMilliMeter, "{2}[", "]{2}")}, "DG12 Sec. 9.4", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(496), Nomenclature.DisplayName(498), Nomenclature.DisplayName(563), phiN_tf.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}"), Sum_d_i.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.KiloNewtonMilliMeter, "{2}[", "]{2}")}, "DG12 Sec. 9.4", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double phiN_tf, double Sum_d_i)
        {
            // The constant 2 sits inside the factored product. Example: phiN_tf 100 and Sum_d_i
            // 250 give 2 × 100 × 250 = 50000, and a TimesFactor of 0.9 gives 45000.
            double ret_val = TimesFactor * (2 * phiN_tf * Sum_d_i);

            if(EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, phiN_tf, Sum_d_i, ret_val);
            
            return ret_val;
        }

        public static double Calc(double phiN_tf, double Sum_d_i)
        {
            // Sum_d_i is taken as a length that has already been summed; this method does not add
            // up individual distances itself.
            double ret_val = 2 * phiN_tf * Sum_d_i;

            if(EqEquation.IsLogginActive())
                WriteToLog(1.0, phiN_tf, Sum_d_i, ret_val);
            
            return ret_val;
        }
    }
}
