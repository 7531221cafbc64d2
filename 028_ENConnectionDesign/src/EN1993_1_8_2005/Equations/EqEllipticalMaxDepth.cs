/*
 * Computes a depth as d_0 divided by the cosine of half of (180 − THETA), with THETA in degrees,
 * optionally multiplied by a caller-supplied factor. It logs the substituted expression while
 * logging is active. The factorless Calc passes 1.0 to the shared WriteToLog, and nothing is
 * stored between calls.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    #region Elliptical holes max depth of cut back

    /// <summary>
    /// Helper static class equation for Elliptical holes max depth of cut back.
    /// </summary>
    public class EqEllipticalMaxDepth : EqEquation
    {

        #region Private Members
        /// <summary>
        /// THETA is formatted with the ratio data type rather than a length, so it appears in the
        /// log as a bare number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double THETA, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template writes the angle expression in degrees, matching the conversion
                // Calc performs before calling Math.Cos.
                AddEquationToLog(@"{6} = {7} * ({8}/cos((180 - {9})/2)) = {7} * ({10}/cos((180 - {11})/2)) = {5}{12}{5}",
                    new string[] {
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.MaxDepthCutback)
                    ,TimesFactor.ToSmartString(DataType.Ratio)
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.MaxDistHoleWorking)
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.AngleCutBack)
                    ,d_0.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,THETA.ToSmartString(DataType.Ratio)
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/cos((180 - {8})/2) = {9}/cos((180 - {10})/2) = {5}{11}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.MaxDepthCutback)
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.MaxDistHoleWorking)
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.AngleCutBack)
                    ,d_0.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,THETA.ToSmartString(DataType.Ratio)
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")

                }, @"ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            }
        }

        #endregion

        #region Public Members

        public static double Calc(double TimesFactor, double d_0, double THETA)
        {
            // The half-angle is converted from degrees to radians before Math.Cos. For example,
            // d_0 20 and THETA 120 give cos(30°) ≈ 0.866 and a depth of about 23.09. THETA 180
            // returns d_0 unchanged, and as THETA approaches 0 the cosine approaches zero and the
            // result becomes very large.
            double EqEllipticalMaxDepth = TimesFactor * (d_0 / System.Math.Cos((180 - THETA) / 2 * System.Math.PI / 180));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_0, THETA, EqEllipticalMaxDepth);
            }

            return EqEllipticalMaxDepth;
        }

        /// <summary>
        /// Calculates the maximum depth of cut back.
        /// </summary>
        /// <remarks>
        /// <para>ASI DG25 Sec. 3.11.5</para>
        /// </remarks>
        public static double Calc(double d_0, double THETA)
        {
            // This is the unscaled form of the same expression. Because cosine is even, THETA 240
            // gives the same result as THETA 120.
            double EqEllipticalMaxDepth = d_0 / System.Math.Cos((180 - THETA) / 2 * System.Math.PI / 180);
            if (IsLogginActive())
            {
                WriteToLog(1.0, d_0, THETA, EqEllipticalMaxDepth);
            }

            return EqEllipticalMaxDepth;
        }

        #endregion
    }
    #endregion
}
