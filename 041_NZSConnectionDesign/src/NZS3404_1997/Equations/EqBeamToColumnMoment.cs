/*
 * Computes a total beam moment, logged as M_bUF, as the sum of three component moments, optionally
 * scaled by a factor. Each Calc overload adds M_Beam, M_Top and M_Bot and returns the total. When
 * logging is active, the overload first passes the inputs and result to WriteToLog, which writes
 * either a factored or an unfactored equation. The log shows the components under the names
 * M_bUFB, M_bUFH and M_bUFM, each formatted as a moment. The class holds no state.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamToColumnMoment : EqEquation
    {
        #region Log


        /// <summary>
        /// The parameter names M_Beam, M_Top and M_Bot are displayed as M_bUFB, M_bUFH and M_bUFM,
        /// in that order. Keep the array order matching the argument order, or the log will pair
        /// values with the wrong names. Names start at slot 6, and the result is always the final
        /// slot.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_Beam, double M_Top, double M_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eM_bUF),
                TimesFactor.ToSmartString(DataType.None),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eM_bUFB),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eM_bUFH),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eM_bUFM),
                M_Beam.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_Top.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_Bot.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eM_bUF),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eM_bUFB),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eM_bUFH),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eM_bUFM),
                M_Beam.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_Top.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_Bot.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);
        }

        #endregion

        #region Calcs

        /// <summary>
        /// Calculates the moment in the beam [N.mm]
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="M_Beam"></param>
        /// <param name="M_Top"></param>
        /// <param name="M_Bot"></param>
        /// <returns></returns>
        public static Double Calc(double TimesFactor, double M_Beam, double M_Top, double M_Bot)
        {
            // All three terms are added with their signs, so opposing moments cancel. Example:
            // M_Beam=10e6, M_Top=2e6, M_Bot=−1e6 N.mm sum to 11e6. With factor 1.2 the result is
            // 13.2e6 N.mm. No input is validated.
            var result = TimesFactor * (M_Beam + M_Top + M_Bot);
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_Beam, M_Top, M_Bot, result);
            return result;
        }

        /// <summary>
        /// Calculates the moment in the beam [N.mm]
        /// </summary>
        /// <param name="M_Beam"></param>
        /// <param name="M_Top"></param>
        /// <param name="M_Bot"></param>
        /// <returns></returns>
        public static Double Calc(double M_Beam, double M_Top, double M_Bot)
        {
            // Unfactored sum; WriteToLog receives 1 and leaves template selection to
            // MustApplyTimesFactor.
            var result = M_Beam + M_Top + M_Bot;
            if (IsLogginActive())
                WriteToLog(1, M_Beam, M_Top, M_Bot, result);
            return result;
        }

        #endregion
    }
}
