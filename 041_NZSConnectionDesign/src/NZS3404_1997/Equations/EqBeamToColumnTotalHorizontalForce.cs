/*
 * Computes a total horizontal beam force, logged as H_bUF, as the sum of three component forces,
 * optionally scaled by a factor. Each overload adds H_Beam, H_Top and H_Bot and returns the total.
 * If logging is active, it first passes inputs and result to WriteToLog, which records a factored
 * or unfactored equation. The log displays the components as H_bUFB, H_bUFH and H_bUFM. No state
 * is kept between calls.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamToColumnTotalHorizontalForce : EqEquation
    {
        #region Log


        /// <summary>
        /// H_Beam, H_Top and H_Bot map in order to H_bUFB, H_bUFH and H_bUFM. Slots 6 onward hold
        /// names, then the factor if present, then the formatted forces, with the result last.
        /// Template indices and array positions must change together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_Beam, double H_Top, double H_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eH_bUF),
                TimesFactor.ToSmartString(DataType.None),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eH_bUFB),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eH_bUFH),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eH_bUFM),
                H_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), H_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"), H_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eH_bUF),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eH_bUFB),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eH_bUFH),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eH_bUFM),
                H_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), H_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"), H_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);

        }

        #endregion

        #region Calcs

        /// <summary>
        /// Calculates the total horizontal force in the beam [N]
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="H_Beam"></param>
        /// <param name="H_Top"></param>
        /// <param name="H_Bot"></param>
        /// <returns></returns>
        public static Double Calc(double TimesFactor, double H_Beam, double H_Top, double H_Bot)
        {
            // Components add with their signs. Example: H_Beam=30000, H_Top=−5000, H_Bot=8000 N
            // total 33000 N. With factor 1.5 the result is 49500 N. Inputs are neither checked nor
            // clamped.
            var result = TimesFactor * (H_Beam + H_Top + H_Bot);
            if (IsLogginActive()) WriteToLog(TimesFactor, H_Beam, H_Top, H_Bot, result);
            return result;
        }

        /// <summary>
        /// Calculates the total horizontal force in the beam [N]
        /// </summary>
        /// <param name="H_Beam"></param>
        /// <param name="H_Top"></param>
        /// <param name="H_Bot"></param>
        /// <returns></returns>
        public static Double Calc(double H_Beam, double H_Top, double H_Bot)
        {
            // Unfactored sum; 1 is passed to WriteToLog so MustApplyTimesFactor decides the
            // template.
            var result = H_Beam + H_Top + H_Bot;
            if (IsLogginActive()) WriteToLog(1, H_Beam, H_Top, H_Bot, result);
            return result;
        }

        #endregion
    }
}
