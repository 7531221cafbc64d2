/*
 * Computes the mean of two diameters divided by a third, (d_1 + d_2) / (2 * d_0), with an optional
 * multiplying factor. Each Calc evaluates the value first. Only when logging is active does it
 * hand the inputs and the result to WriteToLog, which picks a scaled or plain formula and tags it
 * with the DG26 Table 3.1 reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqK_GapBetaForCHStoCHS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_1, double d_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The placeholders from {6} on line up with the array entries by position. Display
                // names fill the symbolic half of the formula and formatted values fill the
                // numeric half, so a new term needs entries inserted in both halves in the same
                // order.
                AddEquationToLog("{6} = {7} * (({8} + {9})/(2*{10})) = {7} * (({11} + {12})/(2*{13})) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(24), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureTubular.DisplayName(44), NomenclatureTubular.DisplayName(45), NomenclatureTubular.DisplayName(43), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "ASI DG26 Table 3.1", EQuationPriority.Medium);
                return;
            }
            AddEquationToLog("{6} = ({7} + {8})/(2*{9}) = ({10} + {11})/(2*{12}) = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(24), NomenclatureTubular.DisplayName(44), NomenclatureTubular.DisplayName(45), NomenclatureTubular.DisplayName(43), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "ASI DG26 Table 3.1", EQuationPriority.Medium);
        }
        ///-----------------------------------------------------------------------
        public static double Calc(double TimesFactor, double d_1, double d_2, double d_0)
        {
            // With d_1 = 100, d_2 = 150 and d_0 = 250, the ratio is 250 / 500 = 0.5, and a factor
            // of 0.9 makes it 0.45. A d_0 of zero gives infinity or NaN under double division
            // rather than an exception.
            double result = TimesFactor * ((d_1 + d_2) / (2 * d_0));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_1, d_2, d_0, result);
            }

            return result;
        }
        ///-----------------------------------------------------------------------
        public static double Calc(double d_1, double d_2, double d_0)
        {
            double result = (d_1 + d_2) / (2 * d_0);

            if (IsLogginActive())
            {
                // Passes 1 as the neutral factor, so the log form for the unscaled result is
                // chosen by MustApplyTimesFactor.
                WriteToLog(1, d_1, d_2, d_0, result);
            }

            return result;
        } // End of function Calc
    } // End of Class EqK_GapBetaForCHStoCHS
}// End of Namespace
