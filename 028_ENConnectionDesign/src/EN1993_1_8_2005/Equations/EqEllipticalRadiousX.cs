/*
 * Halves a hole length h_0, optionally multiplies it by a caller-supplied factor, and writes the
 * step to the equation log when logging is active. Both Calc overloads feed WriteToLog, with the
 * factorless one passing 1.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    #region Elliptical holes Size Radious X-axis

    /// <summary>
    /// Helper static class equation for Elliptical holes Size Radious X-axis.
    /// </summary>
    public class EqEllipticalRadiousX : EqEquation
    {
        /// <summary>
        /// Takes the computed result instead of recalculating it, so the log cannot drift from the
        /// returned value. The template places the formatted h_0 between the symbol names and the
        /// result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_0, double Result)
        {
            // Decides only whether the logged line shows the factor; the values passed in are
            // unaffected.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.OvalHolesDiameterMin)
                    ,TimesFactor.ToSmartString(DataType.Ratio)
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.DiamStud)
                    ,h_0.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/2 = {8}/2 = {5}{9}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.OvalHolesDiameterMin)
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.DiamStud)
                    ,h_0.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            }
        }

        #region Public Members

        /// <param name="TimesFactor">
        /// Past by user formula that must be used to multiply the equation.
        /// </param>
        /// <inheritdoc cref="Calc(double)"/>
        public static double Calc(double TimesFactor, double h_0)
        {
            // The factor multiplies the halved value. For example, h_0 22 gives 11, and a factor
            // of 1.5 gives 16.5.
            double EqEllipticalRadiousX = TimesFactor * (h_0 / 2.0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_0, EqEllipticalRadiousX);
            }

            return EqEllipticalRadiousX;
        }

        /// <summary>
        /// Calculates the Elliptical holes Size Radious X-axis.
        /// </summary>
        /// <remarks>
        /// <para>ASI DG25 Sec. 3.11.5</para>
        /// </remarks>
        public static double Calc(double h_0)
        {
            double EqEllipticalRadiousX = h_0 / 2.0;
            if (IsLogginActive())
            {
                // The integer literal 1 converts to 1.0, so the half is logged unscaled.
                WriteToLog(1, h_0, EqEllipticalRadiousX);
            }

            return EqEllipticalRadiousX;
        }

        #endregion
    }
    #endregion
}
