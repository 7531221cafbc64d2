/*
 * Computes a beam force, logged as H_b, as a force N multiplied by a given cosine value,
 * optionally scaled by a factor. Each overload computes the product, and when logging is active
 * passes the inputs and result to WriteToLog. WriteToLog chooses a factored or unfactored template
 * and fills its slots from display names and formatted values. No state is shared between calls.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamConnectorHb : EqEquation
    {
        #region Log

        /// <summary>
        /// Placeholders from slot 6 map to the array entries after the six fixed tokens: first the
        /// names, then the formatted N, cosine and result. Both template and array must be edited
        /// together if terms change.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double costheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eH_b),
                TimesFactor.ToSmartString(DataType.None),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eN_MSSH),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.ecostheta_b),
                N.ToSmartString(DataType.Force, "{2}[", "]{2}"), costheta.ToSmartString(DataType.None), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eH_b),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eN_MSSH),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.ecostheta_b),
                N.ToSmartString(DataType.Force, "{2}[", "]{2}"), costheta.ToSmartString(DataType.None), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                Priority: EQuationPriority.High);
        }

        #endregion

        #region Calcs
        /// <summary>
        /// Calculates the axial force in the beam [N]
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="N"></param>
        /// <param name="costheta"></param>
        /// <returns></returns>
        public static Double Calc(double TimesFactor, double N, double costheta)
        {
            // Example: N=100000 N, costheta=0.8, factor 1.5 gives 1.5·80000 = 120000 N. The cosine
            // is used as supplied; nothing checks that it lies within −1 to 1 or that N is
            // positive.
            var result = TimesFactor * (N * costheta);
            if (IsLogginActive())
                WriteToLog(TimesFactor, N, costheta, result);
            return result;
        }
        /// <summary>
        /// Calculates the axial force in the beam [N]
        /// </summary>
        /// <param name="N"></param>
        /// <param name="costheta"></param>
        /// <returns></returns>
        public static Double Calc(double N, double costheta)
        {
            // Unfactored form; 1 is handed to WriteToLog so only MustApplyTimesFactor decides
            // whether the factored template appears.
            var result = N * costheta;
            if (IsLogginActive())
                WriteToLog(1, N, costheta, result);
            return result;
        }

        #endregion
    }
}
