/*
 * Divides a distance d by twice the cosine of alpha, optionally scaled by a multiplier, and logs
 * the worked equation when logging is active. Both Calc overloads share the formula. The one
 * without a multiplier logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqEllipticalRadiousY : EqEquation {
        /// <summary>
        /// The logged template writes cos(alpha) with alpha formatted as a unitless number, which
        /// matches the raw value passed to Math.Cos.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d, double alpha, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/(2*cos({9}))) = {7} * ({10}/(2*cos({11}))) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(39), TimesFactor.ToSmartString(DataType.UnitlessMultiplier), NomenclatureHSSMitredKnee.DisplayName(7),
                    NomenclatureHSSMitredKnee.DisplayName(6),
                    d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), alpha.ToSmartString(DataType.UnitlessMultiplier), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/(2*cos({8})) = {9}/(2*cos({10})) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(39), NomenclatureHSSMitredKnee.DisplayName(7),
                    NomenclatureHSSMitredKnee.DisplayName(6),
                    d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), alpha.ToSmartString(DataType.UnitlessMultiplier), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
        }

        /// <summary>
        /// Unlike EqEllipticalMaxDepth, alpha goes to Math.Cos without conversion, so it must
        /// already be in radians. With alpha = π/3 the cosine is 0.5, and d = 300 gives 300. As
        /// alpha nears π/2 the result grows without bound, and no check stops that.
        /// </summary>
        public static double Calc(double TimesFactor, double d, double alpha) {
            double temp = TimesFactor * (d / (2 * System.Math.Cos(alpha)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, alpha, temp);
            return temp;
        }

        public static double Calc(double d, double alpha) {
            double temp = (d / (2 * System.Math.Cos(alpha)));
            if (IsLogginActive())
                WriteToLog(1, d, alpha, temp);
            return temp;
        }
    }

}
