/*
 * Computes a minimum flange doubler width as half of what remains of a flange width after the web
 * thickness and two root radii are taken off, optionally scaled by a multiplier, and logs the
 * working. Both Calc overloads compute the value directly and call WriteToLog only while
 * IsLogginActive is true. The unscaled overload passes 1.0 so MustApplyTimesFactor can omit the
 * multiplier from the log. The display names come from NomenclatureStiffeners.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinFlangeDoublerWidth : EqEquation
    {
        /// <summary>
        /// The numeric constants 2.0 for the radii and 2.0 for the halving appear as text in both
        /// templates. Only symbol names, the input values and the result are substituted.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fb, double t_wc, double r_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8} - ({9} + 2.0*{10}))/2.0) = {7} * (({11} - ({12} + 2.0*{13}))/2.0) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.MinFlangeDoublerWidth),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.SlvFormat),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.b_fb),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_wc),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.r_c),
                        General.Core.DoubleExtension.ToSmartString(b_fb, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_wc, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(r_c, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),

                    },
                    "ASI DG12 p. 51",
                    EQuationPriority.Medium);
            }
            else
            {
                // Plain branch: the names are {7}–{9}, the values are {10}–{12} and the result is
                // {13}.
                AddEquationToLog(
                   "{6} = ({7} - ({8} + 2.0*{9}))/2.0 = ({10} - ({11} + 2.0*{12}))/2.0 = {5}{13}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.MinFlangeDoublerWidth),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.b_fb),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_wc),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.r_c),
                        General.Core.DoubleExtension.ToSmartString(b_fb, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_wc, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(r_c, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),

                    },
                    "ASI DG12 p. 51",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: b_fb = 180, t_wc = 8 and r_c = 12 give (180 − (8 + 24))/2 = 148/2 = 74, and
        /// TimesFactor 0.9 gives 66.6.
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double b_fb,
            double t_wc,
            double r_c)
        {
            // Nothing is clamped, so a web plus two radii wider than b_fb gives a negative width.
            var Result = TimesFactor * ((b_fb - (t_wc + (2.0 * r_c))) / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fb, t_wc, r_c, Result);
            }

            return Result;
        }

        public static double Calc(
           double b_fb,
           double t_wc,
           double r_c)
        {
            // Unscaled form with the same arithmetic and the same possibility of a negative
            // result.
            var Result = (b_fb - (t_wc + (2.0 * r_c))) / 2.0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, b_fb, t_wc, r_c, Result);
            }

            return Result;
        }
    }
}
