/*
 * Computes the ratio d / t, optionally scaled by a factor. When logging is active, it records the
 * substituted equation under "ASI DG25 Table 3.1" at medium priority. It logs under the same
 * result symbol index as EqWidthToThicknessRatio, but uses d rather than b as the numerator
 * symbol.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWidthToThicknessRatioCHS : EqEquation
    {
        /// <summary>
        /// In the factor template {7} is used twice, once in the symbolic form and once in the
        /// numeric form, so the factor's value appears on both sides of the middle equals sign.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(57), TimesFactor.ToSmartString(),
                            NomenclatureHSSMitredKnee.DisplayName(7), NomenclatureHSSMitredKnee.DisplayName(8), d.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(),
                          },
                 "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(57),
                            NomenclatureHSSMitredKnee.DisplayName(7), NomenclatureHSSMitredKnee.DisplayName(8), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(),
                          },
                 "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d, double t)
        {
            // Example: d = 168.3, t = 7.1 gives about 23.70, and TimesFactor 2 doubles it to about
            // 47.41. A zero t gives infinity or NaN with no exception.
            double Result = TimesFactor * (d / t);
            if (IsLogginActive()) WriteToLog(TimesFactor, d, t, Result);
            return Result;
        }
        public static double Calc(double d, double t)
        {
            double Result = d / t;
            if (IsLogginActive()) WriteToLog(1.0, d, t, Result);
            return Result;
        }
    }
}
