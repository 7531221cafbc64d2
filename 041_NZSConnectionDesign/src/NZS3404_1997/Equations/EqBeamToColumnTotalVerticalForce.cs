/*
 * Computes a total vertical beam force, logged as V_bUF, as V_Beam minus V_Top plus V_Bot,
 * optionally scaled by a factor. Unlike the moment and horizontal-force sums, the middle term is
 * subtracted. Each overload returns the result and, when logging is active, passes inputs and
 * result to WriteToLog to write a factored or unfactored equation. The class holds no state.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamToColumnTotalVerticalForce : EqEquation
    {
        #region Log

        /// <summary>
        /// Both templates print a minus sign before the second term to match the subtraction in
        /// Calc. Changing the sign in one place without the other makes the log disagree with the
        /// returned value. V_Beam, V_Top and V_Bot display as V_bUFB, V_bUFH and V_bUFM.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Beam, double V_Top, double V_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9} + {10}) = {7} * ({11} - {12} + {13}) = {5}{14}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_bUF),
                TimesFactor.ToSmartString(DataType.None),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_bUFB),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_bUFH),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_bUFM),
                V_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} - {8} + {9} = {10} - {11} + {12} = {5}{13}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_bUF),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_bUFB),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_bUFH),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_bUFM),
                V_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);
        }

        #endregion

        #region Calcs

        /// <summary>
        /// Calculates the total vertical force in the beam [N]
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="V_Beam"></param>
        /// <param name="V_Top"></param>
        /// <param name="V_Bot"></param>
        /// <returns></returns>
        public static Double Calc(double TimesFactor, double V_Beam, double V_Top, double V_Bot)
        {
            // V_Top is subtracted while V_Beam and V_Bot are added. Example: V_Beam=80000,
            // V_Top=20000, V_Bot=5000 N give 65000 N. With factor 1.1 the result is 71500 N. A
            // negative V_Top therefore increases the total.
            var result = TimesFactor * (V_Beam - V_Top + V_Bot);
            if (IsLogginActive()) WriteToLog(TimesFactor, V_Beam, V_Top, V_Bot, result);
            return result;
        }

        /// <summary>
        /// Calculates the total vertical force in the beam [N]
        /// </summary>
        /// <param name="V_Beam"></param>
        /// <param name="V_Top"></param>
        /// <param name="V_Bot"></param>
        /// <returns></returns>
        public static Double Calc(double V_Beam, double V_Top, double V_Bot)
        {
            // Same signed sum without a factor; WriteToLog gets 1 and MustApplyTimesFactor picks
            // which template is logged.
            var result = V_Beam - V_Top + V_Bot;
            if (IsLogginActive()) WriteToLog(1, V_Beam, V_Top, V_Bot, result);
            return result;
        }

        #endregion
    }
}
