/*
 * Computes the ratio (r_max - r_min)/(r_max + r_min), optionally multiplied by a times factor, and
 * records the worked equation in the design log when logging is active. Each Calc does the
 * arithmetic itself and then passes inputs and result to WriteToLog, which picks one of two
 * templates through MustApplyTimesFactor. The overload without a factor passes 1.0 to the log.
 */
using ConnectionDesignFramework.Design;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinMaxDiffRatio : EqEquation
    {

        /// <summary>
        /// Templates index the string array by position. The first six entries are fixed tokens, so
        /// symbol names start at {6}. The scaled template inserts TimesFactor at {7}, which shifts
        /// every later index by one, so a template and its array must be edited together. The
        /// result is formatted without DataType.Length because it is a ratio, not a length.
        /// </summary>
        static void WriteToLog(double TimesFactor, double r_max, double r_min, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog($"{{6}} = {{7}} * (({{8}} - {{9}})/({{8}} + {{9}})) = {{7}} * (({{10}} - {{11}})/({{10}} + {{11}})) = {{5}}{{12}}{{5}}"
                    , new string[] {
                             "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                             NomenclatureHSSMitredKnee.DisplayName(41),
                            TimesFactor.ToSmartString(),
                             NomenclatureHSSMitredKnee.DisplayName(39),
                            NomenclatureHSSMitredKnee.DisplayName(40),
                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString()}
                        , "ASI DG25 Sec. 3.11.5"
                        , EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog($"{{6}} = ({{7}} - {{8}})/({{7}} + {{8}}) = ({{9}} - {{10}})/({{9}} + {{10}}) = {{5}}{{11}}{{5}}"
                            , new string[] {
                             "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                             NomenclatureHSSMitredKnee.DisplayName(41),
                             NomenclatureHSSMitredKnee.DisplayName(39),
                            NomenclatureHSSMitredKnee.DisplayName(40),
                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString()}
                        , "ASI DG25 Sec. 3.11.5"
                        , EQuationPriority.Medium);

            }
        }

        public static double Calc(double TimesFactor, double r_max, double r_min)
        {

            // Example: r_max 30, r_min 10 and factor 2 give 2 * (20/40) = 1.0. A zero sum divides
            // by zero in double arithmetic and yields infinity or NaN instead of throwing. An
            // r_min above r_max gives a negative ratio.
            var Result = TimesFactor * ((r_max - r_min) / (r_max + r_min));

            if (IsLogginActive())
                WriteToLog(TimesFactor, r_max, r_min, Result);

            return Result;

        }

        public static double Calc(double r_max, double r_min)
        {
            // Same formula with an implied factor of 1.0, which is also the value handed to the
            // log.
            var Result = (r_max - r_min) / (r_max + r_min);

            if (IsLogginActive())
                WriteToLog(1.0, r_max, r_min, Result);

            return Result;
        }
    }
}
