/*
 * Computes 0.9 times f_yf times Z_e_s, optionally scaled by a multiplier, and writes the
 * substituted formula to the EqEquation log when logging is active. The structure matches the
 * MssLocalBuckling equation, with f_yf and Z_e_s in place of f_cr and Z_s.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSingleWebCopedBeam_phi_Mss : EqEquation
    {
        /// <summary>
        /// Uses the multiplier template only when MustApplyTimesFactor accepts TimesFactor,
        /// formatting f_yf as force per area, Z_e_s as a cubic length and the result as force times
        /// length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yf, double Z_e_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}) = {7} * (0.9*{10}*{11}) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(423), TimesFactor.ToSmartString(General.Core.DataType.Unitless), Nomenclature.DisplayName(223), Nomenclature.DisplayName(678), f_yf.ToSmartString(General.Core.DataType.Force_div_Area, "{2}[", "]{2}"), Z_e_s.ToSmartString(General.Core.DataType.Length_3, "{2}[", "]{2}"), Result.ToSmartString(General.Core.DataType.Force_Length, "{2}[", "]{2}")}, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.9*{7}*{8} = 0.9*{9}*{10} = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(423), Nomenclature.DisplayName(223), Nomenclature.DisplayName(678), f_yf.ToSmartString(General.Core.DataType.Force_div_Area, "{2}[", "]{2}"), Z_e_s.ToSmartString(General.Core.DataType.Length_3, "{2}[", "]{2}"), Result.ToSmartString(General.Core.DataType.Force_Length, "{2}[", "]{2}")}, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double f_yf, double Z_e_s)
        {
            double __result = TimesFactor * (0.9 * f_yf * Z_e_s);
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_yf, Z_e_s, __result);
            return __result;
        }
        /// <summary>
        /// Example: f_yf = 300 and Z_e_s = 50000 give 0.9*300*50000 = 13500000; the logger receives
        /// a multiplier of 1.
        /// </summary>
        public static double Calc(double f_yf, double Z_e_s)
        {
            double __result = 0.9 * f_yf * Z_e_s;
            if (IsLogginActive())
                WriteToLog(1, f_yf, Z_e_s, __result);
            return __result;
        }
    }
}
