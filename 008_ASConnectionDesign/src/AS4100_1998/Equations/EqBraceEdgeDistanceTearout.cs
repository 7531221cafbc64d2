/*
 * Returns the smaller of two clear distances, each reduced by 1 mm, optionally scaled by a factor,
 * and logs the substituted formula while logging is active. The 1 mm allowance is built from
 * GlobalUnitSystem.Length.mm, so it matches the internal length unit of the inputs. The log text
 * shows it as a fixed 1.0 mm term.
 */
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBraceEdgeDistanceTearout : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double a_e1, double s_p, double d_h, double Result)
        {
            if(EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (Min({8} - 1.0 {2}[mm]{2}, {9} - 0.5*{10} - 1.0 {2}[mm]{2})) = {7} * (Min({11} - 1.0 {2}[mm]{2}, {12} - 0.5*{13} - 1.0 {2}[mm]{2})) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(6), TimesFactor.ToSmartString(), Nomenclature.DisplayName(8), Nomenclature.DisplayName(547), Nomenclature.DisplayName(138), a_e1.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), s_p.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), d_h.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}")}, "", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = Min({7} - 1.0 {2}[mm]{2}, {8} - 0.5*{9} - 1.0 {2}[mm]{2}) = Min({10} - 1.0 {2}[mm]{2}, {11} - 0.5*{12} - 1.0 {2}[mm]{2}) = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(6), Nomenclature.DisplayName(8), Nomenclature.DisplayName(547), Nomenclature.DisplayName(138), a_e1.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), s_p.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), d_h.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}")}, "", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double a_e1, double s_p, double d_h)
        {
            // The first candidate is a_e1 − 1 mm; the second is s_p minus half of d_h, minus 1 mm.
            // Example in mm: a_e1 35, s_p 40 and d_h 22 give Min(34, 28) = 28, and the factor then
            // multiplies 28.
            double ret_val = TimesFactor * MathEx.Min(a_e1 - 1.0 * GlobalUnitSystem.Length.mm, s_p - 0.5 * d_h - 1.0 * GlobalUnitSystem.Length.mm);
            
            if(EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, a_e1, s_p, d_h, ret_val);

            return ret_val;
        }

        public static double Calc(double a_e1, double s_p, double d_h)
        {
            // Nothing clamps the result at zero, so small inputs give a negative distance. For
            // example, a_e1 of 0.5 mm yields −0.5 mm whenever the second candidate is larger.
            double ret_val = MathEx.Min(a_e1 - 1.0 * GlobalUnitSystem.Length.mm, s_p - 0.5 * d_h - 1.0 * GlobalUnitSystem.Length.mm);
            
            if(EqEquation.IsLogginActive())
                WriteToLog(1.0, a_e1, s_p, d_h, ret_val);

            return ret_val;
        }
    }
}
