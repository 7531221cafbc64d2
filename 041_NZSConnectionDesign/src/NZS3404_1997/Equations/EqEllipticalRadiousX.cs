/*
 * Halves a distance d, optionally scaling it by a multiplier, and records the worked equation when
 * logging is active. Calc computes the value first and calls WriteToLog only while IsLogginActive
 * is true, so the returned value is the same whether logging is on or off.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqEllipticalRadiousX : EqEquation {
        /// <summary>
        /// MustApplyTimesFactor decides whether the logged template shows the multiplier. Without
        /// it, the name and value slots start one lower.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(40), TimesFactor.ToSmartString(DataType.UnitlessMultiplier), NomenclatureHSSMitredKnee.DisplayName(7),
                    d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(40), NomenclatureHSSMitredKnee.DisplayName(7),
                    d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
        }

        /// <summary>
        /// With TimesFactor = 2 and d = 300, the result is 2 * 150 = 300.
        /// </summary>
        public static double Calc(double TimesFactor, double d) {
            double temp = TimesFactor * (d / 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, temp);
            return temp;
        }

        public static double Calc(double d) {
            double temp = (d / 2.0);
            if (IsLogginActive())
                WriteToLog(1, d, temp);
            return temp;
        }
    }

}
