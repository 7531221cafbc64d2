/*
 * Spreads a total force F evenly over a group of bolts to give the average shear stress per bolt,
 * optionally multiplied by a factor. The substituted formula is logged while logging is active.
 * N_bolts is a double and is multiplied by the bolt area before the division.
 */
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBoltRequiredShearStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F, double A_b, double N_bolts, double Result)
        {
            if(EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(208), TimesFactor.ToSmartString(), Nomenclature.DisplayName(190), Nomenclature.DisplayName(3), Nomenclature.DisplayName(365), F.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}"), A_b.ToSmartString(DataType.SquareMilliMeter, "{2}[", "]{2}"), N_bolts.ToSmartString(), Result.ToSmartString(DataType.MPa, "{2}[", "]{2}")}, "Sec. J3.7", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(208), Nomenclature.DisplayName(190), Nomenclature.DisplayName(3), Nomenclature.DisplayName(365), F.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}"), A_b.ToSmartString(DataType.SquareMilliMeter, "{2}[", "]{2}"), N_bolts.ToSmartString(), Result.ToSmartString(DataType.MPa, "{2}[", "]{2}")}, "Sec. J3.7", EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double F, double A_b, double N_bolts)
        {
            // The divisor is A_b × N_bolts. With doubles, a zero area or a zero bolt count gives
            // an infinite or NaN result rather than an exception.
            double ret_val = TimesFactor * (F / (A_b * N_bolts));

            if(EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, F, A_b, N_bolts, ret_val);
            
            return ret_val;
        }

        public static double Calc(double F, double A_b, double N_bolts)
        {
            // Example: F 90000, A_b 300 and N_bolts 3 give 90000 / 900 = 100. The inputs must
            // already share one unit system, because no conversion happens here.
            double ret_val = F / (A_b * N_bolts);

            if(EqEquation.IsLogginActive())
                WriteToLog(1.0, F, A_b, N_bolts, ret_val);
            
            return ret_val;
        }
    }
}
