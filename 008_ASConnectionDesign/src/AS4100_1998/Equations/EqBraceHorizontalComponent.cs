/*
 * Projects a force N onto the horizontal by multiplying it by a cosine that has already been
 * computed, optionally scaled by a factor. The substituted formula is logged while logging is
 * active. Unlike the other equation classes here, WriteToLog passes the integer 1 where they pass
 * a reference string.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBraceHorizontalComponent : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N, double costheta, double Result)
        {
            // costheta is logged without a unit, while N and the result are logged in kilonewtons.
            if(EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(13), TimesFactor.ToSmartString(), NomenclatureBracingLoads.DisplayName(25), NomenclatureBracingLoads.DisplayName(4), N.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}"), costheta.ToSmartString(), Result.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}")}, 1, EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(13), NomenclatureBracingLoads.DisplayName(25), NomenclatureBracingLoads.DisplayName(4), N.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}"), costheta.ToSmartString(), Result.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}")}, 1, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N, double costheta)
        {
            // The factor multiplies the projected force. For example, N 200, costheta 0.6 and
            // TimesFactor 1.5 give 180.
            double ret_val = TimesFactor * (N * costheta);

            if(EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, N, costheta, ret_val);
            
            return ret_val;
        }
        
        public static double Calc(double N, double costheta)
        {
            // costheta is a cosine value, not an angle, so any angle conversion is left to the
            // caller. Example: N 200 and costheta 0.6 give 120.
            double ret_val = N * costheta;

            if(EqEquation.IsLogginActive())
                WriteToLog(1.0, N, costheta, ret_val);

            return ret_val;
        }
    }
}
