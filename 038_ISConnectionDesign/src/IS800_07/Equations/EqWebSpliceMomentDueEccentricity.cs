/*
 * Computes the moment that the shear eccentricity puts on the web splice bolt group as V*e,
 * optionally scaled by a factor. When logging is on, it writes the worked line to the design log.
 * Each Calc computes first and logs second. The factor-free overload hands 1.0 to the writer so
 * both overloads share one logging path.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment on the web splice bolt group from the shear eccentricity, V*e. Example: 100*50 gives 5000.
    /// </summary>
    public class EqWebSpliceMomentDueEccentricity : EqEquation
    {
        /// <summary>
        /// Only this equation mixes units: V is shown as a force, e as a length and the result as a
        /// moment. The plain template reads {7}*{8} for the names and {9}*{10} for the values.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double V, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_ecc"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("V"), Nomenclature.DisplayName("e"), V.ToSmartString(DataType.Force, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_ecc"), Nomenclature.DisplayName("V"), Nomenclature.DisplayName("e"), V.ToSmartString(DataType.Force, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double V, double e)
        {
            // V = 100, e = 50 and a factor of 1.2 give 1.2 * 5000 = 6000. The sign follows the
            // product, so a negative e gives a negative moment.
            double Result = TimesFactor * (V * e);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, V, e, Result);
            return Result;
        }

        public static double Calc(double V, double e)
        {
            double Result = V * e;
            if (IsLogginActive())
                WriteCalcToLog(1.0, V, e, Result);
            return Result;
        }
    }
}
