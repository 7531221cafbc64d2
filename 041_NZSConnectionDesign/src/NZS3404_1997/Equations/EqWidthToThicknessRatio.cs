/*
 * Computes the ratio b / t, optionally multiplied by a factor. When logging is active, it records
 * the substitution under "ASI DG25 Table 3.1". The factor overload and the plain overload share
 * one WriteToLog, which chooses between two templates that differ only in whether the factor is
 * shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWidthToThicknessRatio : EqEquation
    {
        /// <summary>
        /// b and t are formatted as lengths inside unit brackets. Result is formatted without a
        /// data type because the ratio of two lengths carries no unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(57), TimesFactor.ToSmartString(),
                            NomenclatureHSSMitredKnee.DisplayName(26), NomenclatureHSSMitredKnee.DisplayName(8), b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(),
                          },
                 "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(57),
                            NomenclatureHSSMitredKnee.DisplayName(26), NomenclatureHSSMitredKnee.DisplayName(8), b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(),
                          },
                 "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double b, double t)
        {
            // Example: b = 150, t = 10 gives 15, and TimesFactor 0.9 turns that into 13.5. A zero
            // t yields infinity or NaN rather than an exception.
            double Result = TimesFactor * (b / t);
            if (IsLogginActive()) WriteToLog(TimesFactor, b, t, Result);
            return Result;
        }
        public static double Calc(double b, double t)
        {
            double Result = b / t;
            if (IsLogginActive()) WriteToLog(1.0, b, t, Result);
            return Result;
        }
    }
}
