/*
 * Computes π times d_o, the circumference of a circle with diameter d_o, optionally scaled by a
 * multiplier. When logging is active it also logs the worked equation under the DG24 reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateSpliceCircEffectiveWeldLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_o, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (π*{8}) = {7} * (π*{9}) = {5}{10}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(321), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(148), d_o.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"),Result.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}") }, "DG24 Sec. 3.11.4", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = π*{7} = π*{8} = {5}{9}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(321), Nomenclature.DisplayName(148), d_o.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), Result.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}") }, "DG24 Sec. 3.11.4", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double d_o)
        {
            // E.g. d_o 100 gives π × 100 ≈ 314.16; a factor of 0.5 halves that to about 157.08.
            var result = TimesFactor * (Math.PI * d_o);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_o, result);

            return result;
        }

        /// <summary>
        /// Passes 1.0 as the factor, so the value matches the two-argument overload called with 1.
        /// Whether the factor is printed is left to MustApplyTimesFactor.
        /// </summary>
        public static double Calc( double d_o)
        {
            var result =  (Math.PI * d_o);

            if (IsLogginActive())
                WriteToLog(1.0, d_o, result);

            return result;
        }

    }
}
