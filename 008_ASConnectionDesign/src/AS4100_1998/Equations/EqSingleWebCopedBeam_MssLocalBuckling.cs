/*
 * Computes 0.9 times f_cr times Z_s, optionally scaled by a multiplier. When logging is active, it
 * records the substituted formula through the EqEquation log. Both Calc overloads compute the
 * value first and log afterwards, so logging never changes the returned value.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSingleWebCopedBeam_MssLocalBuckling : EqEquation
    {
        /// <summary>
        /// Picks one of two log templates. The first shows the multiplier and is used when
        /// MustApplyTimesFactor accepts TimesFactor; the other shows the plain 0.9 product. The
        /// result is formatted as force times length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_cr, double Z_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}) = {7} * (0.9*{10}*{11}) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(424), TimesFactor.ToSmartString(General.Core.DataType.Unitless), Nomenclature.DisplayName(191), Nomenclature.DisplayName(686), f_cr.ToSmartString(General.Core.DataType.Force_div_Area, "{2}[", "]{2}"), Z_s.ToSmartString(General.Core.DataType.Length_3, "{2}[", "]{2}"), Result.ToSmartString(General.Core.DataType.Force_Length, "{2}[", "]{2}")}, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.9*{7}*{8} = 0.9*{9}*{10} = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(424), Nomenclature.DisplayName(191), Nomenclature.DisplayName(686), f_cr.ToSmartString(General.Core.DataType.Force_div_Area, "{2}[", "]{2}"), Z_s.ToSmartString(General.Core.DataType.Length_3, "{2}[", "]{2}"), Result.ToSmartString(General.Core.DataType.Force_Length, "{2}[", "]{2}")}, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double f_cr, double Z_s)
        {
            double __result = TimesFactor * (0.9 * f_cr * Z_s);
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_cr, Z_s, __result);
            return __result;
        }
        /// <summary>
        /// Behaves like the scaled overload with a multiplier of 1; for example, f_cr = 250 and Z_s
        /// = 100000 give 22500000.
        /// </summary>
        public static double Calc(double f_cr, double Z_s)
        {
            double __result = 0.9 * f_cr * Z_s;
            if (IsLogginActive())
                WriteToLog(1, f_cr, Z_s, __result);
            return __result;
        }
    }
}
