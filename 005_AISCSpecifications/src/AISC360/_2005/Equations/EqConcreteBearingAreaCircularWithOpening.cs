/*
 * Computes the net area of a circle of diameter N_cs minus a concentric circular hole of diameter
 * d_po, optionally scaled by TimesFactor, and writes the calculation as an equation line when
 * logging is active. Both Calc overloads compute the value first and only then call WriteToLog, so
 * logging never changes the returned number.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Concrete Bearing Area Circular With Opening
    /// </summary>
    public class EqConcreteBearingAreaCircularWithOpening : EqEquation
    {
        #region Internal methods to write calc details.

        /// <summary>
        /// Builds the log line. The first six array entries fill slots {0} to {5} as marker
        /// strings: {1} pairs surround each exponent and {5} surrounds the result. Later slots hold
        /// symbol names first, then formatted values.
        /// </summary>
        static void WriteToLog(double TimesFactor, double N_cs, double d_po, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (π*{8}{1}2.0{1}/4.0 - π*{9}{1}2.0{1}/4.0) = {7} * (π*{10}{1}2.0{1}/4.0 - π*{11}{1}2.0{1}/4.0) = {5}{12}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(4),
                              TimesFactor.ToSmartString(),
                              EquationNomenclatureAISC360.DisplayName(503),
                              EquationNomenclatureAISC360.DisplayName(827),
                              N_cs.ToSmartString(DataType.Length), d_po.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area) }, "", EQuationPriority.Low);
            }
            else
            {
                // With no factor shown, every slot after {6} shifts down by one, so changing
                // either branch's array means renumbering that branch's own format string.
                AddEquationToLog("{6} = π*{7}{1}2.0{1}/4.0 - π*{8}{1}2.0{1}/4.0 = π*{9}{1}2.0{1}/4.0 - π*{10}{1}2.0{1}/4.0 = {5}{11}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(4),
                              EquationNomenclatureAISC360.DisplayName(503),
                              EquationNomenclatureAISC360.DisplayName(827),
                              N_cs.ToSmartString(DataType.Length), d_po.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area) }, "", EQuationPriority.Low);
            }
        }

        #endregion

        /// <summary>
        /// Eq J8-1
        /// </summary>
        public static double Calc(double TimesFactor, double N_cs, double d_po)
        {
            // Example: N_cs = 10 and d_po = 2 give π·100/4 − π·4/4 ≈ 78.54 − 3.14 = 75.40, and
            // TimesFactor 2 doubles it to 150.80. A d_po larger than N_cs yields a negative area,
            // because nothing clamps the result.
            double Result = TimesFactor * (Math.PI * Math.Pow(N_cs, 2) / 4 - Math.PI * Math.Pow(d_po, 2) / 4);

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(TimesFactor, N_cs, d_po, Result); }
            #endregion

            return Result;
        }

        /// <summary>
        /// Eq J8-1
        /// </summary>
        public static double Calc(double N_cs, double d_po)
        {
            double Result = Math.PI * Math.Pow(N_cs, 2) / 4 - Math.PI * Math.Pow(d_po, 2) / 4;

            #region Calc details.
            // Passes 1 as the factor so the logged result matches the unscaled value;
            // MustApplyTimesFactor decides whether the factor appears in the text.
            if (IsLogginActive()) { WriteToLog(1, N_cs, d_po, Result); }
            #endregion

            return Result;
        }
    }
}
