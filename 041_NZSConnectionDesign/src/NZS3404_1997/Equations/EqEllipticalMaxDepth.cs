/*
 * Turns a distance d and an angle THETA in degrees into d divided by the cosine of half of (180 -
 * THETA), optionally scaled by a multiplier. Each Calc overload computes the value first. Only
 * then, while IsLogginActive is true, does it pass the inputs and result to WriteToLog, so the
 * returned value does not depend on logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqEllipticalMaxDepth : EqEquation {
        /// <summary>
        /// MustApplyTimesFactor chooses the template. One shows the multiplier in slot {7} on both
        /// sides of the equation; the other leaves it out, so each later slot moves down by one.
        /// The six leading array entries fill slots {0} to {5}, which is why display names start at
        /// {6}.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d, double THETA, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/cos((180 - {9})/2)) = {7} * ({10}/cos((180 - {11})/2)) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(38), TimesFactor.ToSmartString(DataType.UnitlessMultiplier), NomenclatureHSSMitredKnee.DisplayName(7),
                    NomenclatureHSSMitredKnee.DisplayName(11), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), THETA.ToSmartString(DataType.UnitlessMultiplier), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/cos((180 - {8})/2) = {9}/cos((180 - {10})/2) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(38), NomenclatureHSSMitredKnee.DisplayName(7), NomenclatureHSSMitredKnee.DisplayName(11),
                    d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), THETA.ToSmartString(DataType.UnitlessMultiplier), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double d, double THETA) {
            // THETA is in degrees; the half angle goes to Math.Cos in radians. With THETA =
            // 180 the cosine is 1, so d = 300 gives 300. A cosine near zero makes the result very
            // large, and a negative cosine makes it negative. Neither case is checked here.
            double temp = TimesFactor * (d / System.Math.Cos((180 - THETA) / 2 * System.Math.PI / 180));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, THETA, temp);
            return temp;
        }

        /// <summary>
        /// This overload uses the same formula without a multiplier and logs with a factor of 1.
        /// THETA = 120 gives a 30 degree half angle with cos 0.866, so d = 300 returns about 346.4.
        /// </summary>
        public static double Calc(double d, double THETA) {
            double temp = d / System.Math.Cos((180 - THETA) / 2 * System.Math.PI / 180);
            if (IsLogginActive())
                WriteToLog(1, d, THETA, temp);
            return temp;
        }
    }

}
