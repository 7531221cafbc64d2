/*
 * Computes beta as the mean of d_1 and d_2 divided by d_0, that is (d_1 + d_2)/(2·d_0), optionally
 * scaled by a multiplier. When logging is active, the formula is logged. The overload without a
 * multiplier logs with a factor of 1. The result carries the beta symbol that the Qu joint factor
 * equation takes as an input.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqKGapCHSChordToCHSBranchBeta : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_1, double d_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The three diameters are formatted as lengths inside {2}[ ... ]{2}, while the
                // dimensionless result goes between {5} markers without a data type. The
                // multiplier {7} shows on both sides of the equation.
                AddEquationToLog("{6} = {7} * (({8} + {9})/(2*{10})) = {7} * (({11} + {12})/(2*{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.beta), TimesFactor.ToSmartString(),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.d_1),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.d_2),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.d_0), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString()
                    }, "ASI DG26 Sec. 3.11.3", EQuationPriority.High);
            }
            else
            {
                // Without the multiplier, names move to {7} to {9}, values to {10} to {12} and the
                // result to {13}.
                AddEquationToLog("{6} = ({7} + {8})/(2*{9}) = ({10} + {11})/(2*{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.beta),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.d_1),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.d_2),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.d_0), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString()
                    }, "ASI DG26 Sec. 3.11.3", EQuationPriority.High);
            }
        }

        /// <summary>
        /// The units cancel, so d_1, d_2 and d_0 only need a common unit. Example with factor 1:
        /// d_1 100, d_2 80 and d_0 200 give 180/400 = 0.45. A d_0 of zero makes the divisor zero.
        /// </summary>
        public static double Calc(double TimesFactor, double d_1, double d_2, double d_0)
        {
            var value = TimesFactor * ((d_1 + d_2) / (2 * d_0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_1, d_2, d_0, value);
            return value;
        }

        public static double Calc(double d_1, double d_2, double d_0)
        {
            var value = (d_1 + d_2) / (2 * d_0);
            if (IsLogginActive())
                WriteToLog(1, d_1, d_2, d_0, value);
            return value;
        }
    }
}
