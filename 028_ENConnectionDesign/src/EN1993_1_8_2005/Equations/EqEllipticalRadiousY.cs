/*
 * Computes h_0 / (2·cos alphaAngle), optionally scaled by a caller-supplied factor, and logs the
 * substituted equation while logging is active. Both Calc overloads share WriteToLog, with the
 * factorless one passing 1, and no state is kept between calls.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    #region Elliptical holes Size Radious Y-axis

    /// <summary>
    /// Helper static class equation for Elliptical holes Size Radious Y-axis.
    /// </summary>
    public class EqEllipticalRadiousY : EqEquation
    {
        /// <summary>
        /// alphaAngle is logged with the ratio format, so the log shows the raw number that went
        /// into the cosine.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_0, double alphaAngle, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}/(2*cos({9}))) = {7} * ({10}/(2*cos({11}))) = {5}{12}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.OvalHolesDiameter)
                    ,TimesFactor.ToSmartString(DataType.Ratio)
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.DiamStud)
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.AngleHoleOrslot)
                    ,h_0.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,alphaAngle.ToSmartString(DataType.Ratio)
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/(2*cos({8})) = {9}/(2*cos({10})) = {5}{11}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.OvalHolesDiameter)
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.DiamStud)
                    ,NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.AngleHoleOrslot)
                    ,h_0.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,alphaAngle.ToSmartString(DataType.Ratio)
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            }
        }
        #region Public Members

        public static double Calc(double TimesFactor, double h_0, double alphaAngle)
        {
            // alphaAngle goes straight into Math.Cos, which works in radians, so callers must
            // supply radians. For example, h_0 22 with 0.5236 (about 30°) gives 22 / 1.732 ≈
            // 12.70. An angle of 0 gives h_0 / 2, and near π/2 the cosine approaches zero and the
            // result becomes very large.
            double EqEllipticalRadiousY = TimesFactor * (h_0 / (2.0 * System.Math.Cos(alphaAngle)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_0, alphaAngle, EqEllipticalRadiousY);
            }

            return EqEllipticalRadiousY;
        }

        /// <summary>
        /// Calculates the Elliptical holes Size Radious Y-axis.
        /// </summary>
        /// <remarks>
        /// <para>ASI DG25 Sec. 3.11.5</para>
        /// </remarks>
        public static double Calc(double h_0, double alphaAngle)
        {
            // This is the same expression without scaling, and alphaAngle is not converted here
            // either. An angle whose cosine is negative returns a negative value.
            double EqEllipticalRadiousY = h_0 / (2.0 * System.Math.Cos(alphaAngle));
            if (IsLogginActive())
            {
                WriteToLog(1, h_0, alphaAngle, EqEllipticalRadiousY);
            }

            return EqEllipticalRadiousY;
        }

        #endregion
    }
    #endregion
}
