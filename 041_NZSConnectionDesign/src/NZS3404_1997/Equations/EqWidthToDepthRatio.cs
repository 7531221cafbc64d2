/*
 * Computes the ratio b / d, optionally scaled by a multiplier. When logging is active, it logs the
 * substituted equation at medium priority with the reference label "ASI DG25 Table 3.1". Each Calc
 * overload works out the ratio before the log call, so the returned value is the same whether or
 * not logging is on.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWidthToDepthRatio : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(56), TimesFactor.ToSmartString(),
                            NomenclatureHSSMitredKnee.DisplayName(26), NomenclatureHSSMitredKnee.DisplayName(7), b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(),
                          },
                    "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(56),
                            NomenclatureHSSMitredKnee.DisplayName(26), NomenclatureHSSMitredKnee.DisplayName(7), b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(),
                          },
                    "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double b, double d)
        {
            // This is plain double division: b = 200, d = 100 gives 2. If d = 0 the result is
            // positive or negative infinity, or NaN when b is also 0, and no exception is thrown.
            double Result = TimesFactor * (b / d);
            if (IsLogginActive()) WriteToLog(TimesFactor, b, d, Result);
            return Result;
        }
        public static double Calc(double b, double d)
        {
            double Result = b / d;
            // 1.0 is passed as the factor so the shared WriteToLog is reused, and its
            // MustApplyTimesFactor check chooses the template.
            if (IsLogginActive()) WriteToLog(1.0, b, d, Result);
            return Result;
        }
    }
}
