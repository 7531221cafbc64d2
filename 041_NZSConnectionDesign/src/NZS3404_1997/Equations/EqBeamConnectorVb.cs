/*
 * Computes a beam shear force, logged as V_b, as a force N times a given sine value, optionally
 * scaled by a factor. The calculation mirrors EqBeamConnectorHb, which uses the same N with a
 * cosine. Each overload returns the product and, if logging is active, sends the inputs and result
 * to WriteToLog to record a factored or unfactored equation. No state is kept.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamConnectorVb : EqEquation
    {
        #region Log


        /// <summary>
        /// Slots 0 to 5 are fixed tokens; names begin at slot 6 and the formatted N, sine and
        /// result follow. Template indices and array order must be kept in step.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double sintheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_b),
                TimesFactor.ToSmartString(DataType.None),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eN_MSSH),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.esintheta_b),
                N.ToSmartString(DataType.Force, "{2}[", "]{2}"), sintheta.ToSmartString(DataType.None), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_b),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eN_MSSH),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.esintheta_b),
                N.ToSmartString(DataType.Force, "{2}[", "]{2}"), sintheta.ToSmartString(DataType.None), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);
        }

        #endregion

        #region Calcs

        /// <summary>
        /// Calculates shear force in the beam [N]
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="N"></param>
        /// <param name="sintheta"></param>
        /// <returns></returns>
        public static Double Calc(double TimesFactor, double N, double sintheta)
        {
            // Example: N=100000 N, sintheta=0.6, factor 1.2 gives 1.2·60000 = 72000 N. The sine is
            // not range-checked; a negative sine reverses the sign of the result.
            var result = TimesFactor * (N * sintheta);
            if (IsLogginActive())
                WriteToLog(TimesFactor, N, sintheta, result);
            return result;
        }

        /// <summary>
        /// Calculates shear force in the beam [N]
        /// </summary>
        /// <param name="N"></param>
        /// <param name="sintheta"></param>
        /// <returns></returns>
        public static Double Calc(double N, double sintheta)
        {
            // Unfactored form; passing 1 leaves the template choice to MustApplyTimesFactor.
            var result = N * sintheta;
            if (IsLogginActive())
                WriteToLog(1, N, sintheta, result);
            return result;
        }

        #endregion
    }
}
