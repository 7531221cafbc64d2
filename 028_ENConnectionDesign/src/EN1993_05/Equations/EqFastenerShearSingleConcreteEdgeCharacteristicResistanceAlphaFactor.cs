/*
 * Computes the dimensionless value 0.1 times the square root of l_f over c_1, optionally scaled by
 * a multiplier, and writes the worked step to the equation log when logging is active. Both Calc
 * overloads compute the result first and only then pass it, with the inputs, to WriteToLog, so
 * logging never changes the returned value. The two-argument overload logs as if the multiplier
 * were 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearSingleConcreteEdgeCharacteristicResistanceAlphaFactor : EqEquation
    {
        /// <summary>
        /// Picks one of two log layouts. When MustApplyTimesFactor accepts the multiplier, the text
        /// shows it in front of the bracket; otherwise it shows the plain formula. The first six
        /// array entries fill placeholders {0} to {5}, and the names and formatted values follow
        /// from {6} on.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_f, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.1*({8}/{9}){1}0.5{1}) = {7} * (0.1*({10}/{11}){1}0.5{1}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(11),
                TimesFactor.ToSmartString(DataType.Unitless),
                NomenclatureFasteners.DisplayName(62), NomenclatureFasteners.DisplayName(16),
                l_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless) }, "EN 1992-4: 2013, Eq. 7.41", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.1*({7}/{8}){1}0.5{1} = 0.1*({9}/{10}){1}0.5{1} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(11),
                NomenclatureFasteners.DisplayName(62), NomenclatureFasteners.DisplayName(16),
                l_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless) }, "EN 1992-4: 2013, Eq. 7.41", EQuationPriority.Medium);
            }
        }
        #region Calc
        public static double Calc(double TimesFactor, double l_f, double c_1)
        {
            // Example: l_f = 100 and c_1 = 400 give sqrt(0.25) = 0.5, so the result is 0.05 times
            // TimesFactor. A c_1 of zero yields infinity or NaN rather than an exception.
            double Result = TimesFactor * (0.1 * Math.Pow(l_f / c_1, 0.5));
            if (IsLogginActive())
                WriteToLog(TimesFactor, l_f, c_1, Result);
            return Result;
        }
        public static double Calc(double l_f, double c_1)
        {
            double Result = 0.1 * Math.Pow(l_f / c_1, 0.5);
            if (IsLogginActive())
                WriteToLog(1.0, l_f, c_1, Result);
            return Result;
        }
        #endregion Calc
    }
}
