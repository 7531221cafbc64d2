/*
 * Computes a dispersion length by adding the column length l_col and the beam length l_beam to
 * l_gus. Each is scaled by a web-to-plate thickness ratio and by a yield-stress ratio against the
 * plate, and an optional times factor applies over the whole sum. Each Calc overload evaluates the
 * sum first. Then, if logging is active, it passes inputs and result to WriteToLog, which builds a
 * symbolic and a substituted form of the equation from one replacement list and one format string.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Collections.Generic;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqGussetPlateDispersionLength : EqEquation
    {
        /// <summary>
        /// Builds the log line from a positional list: six formatting tokens at indices 0 to 5,
        /// then symbol names, then formatted values, then the result. The format string addresses
        /// entries only by index, so adding or reordering a list entry shifts every later
        /// placeholder. Lengths and the result use Integer3 formatting, while the three stresses
        /// use Standard.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_gus, double l_col, double t_wc, double t_p, double f_yc, double f_yi, double l_beam, double t_web, double f_yb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                List<string> replacements = new List<string>()
                    {
                        // String Changes
                        "~*s~", "~*S~",

                        // Unit Changes
                        "~Unit1~", "~symbol~",

                        // Rounding Changes
                        "~*I~", "~*B~",

                        "TotalHSSFaceLength",
                        TimesFactor.ToSmartString(DataType.Multiplier),
                        "GussetPlateWidth",
                        "ColumnHeight",
                        "ColumnWebThickness",
                        "GussetPlateThickness",
                        "YieldStress",
                        "YieldStressGussetPlate",
                        "BeamHeight",
                        "BeamWebThickness",

                        "YieldStressBeam",
                        l_gus.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        l_col.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        t_wc.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        f_yc.ToSmartString(DataType.Standard, "{2}[", "]{2}"),
                        f_yi.ToSmartString(DataType.Standard, "{2}[", "]{2}"),
                        l_beam.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),

                        f_yb.ToSmartString(DataType.Standard, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Integer3, "{2}[", "]{2}")
                    };
                // {11} and {13}, the plate thickness and plate yield stress, each appear twice
                // because both ratio terms share these denominators. {20} and {22} do the same for
                // the values, and {26} is the result.
                string style = "{6} = {7} * ({8} + {9}*({10}/{11})*({12}/{13}) + {14}*({15}/{11})*({16}/{13})) = {7} * ({17} + {18}*({19}/{20})*({21}/{22}) + {23}*({24}/{20})*({25}/{22})) = {5}{26}{5}";

                AddEquationToLog(style, replacements.ToArray(),
                    ""
                    , EQuationPriority.Medium
                    );

            }
            else
            {
                List<string> replacements = new List<string>()
                    {
                        // String Changes
                        "~*s~", "~*S~",

                        // Unit Changes
                        "~Unit1~", "~symbol~",

                        // Rounding Changes
                        "~*I~", "~*B~",
                        "TotalHSSFaceLength",
                        "GussetPlateWidth",
                        "ColumnHeight",
                        "ColumnWebThickness",
                        "GussetPlateThickness",
                        "YieldStress",
                        "YieldStressGussetPlate",
                        "BeamHeight",
                        "BeamWebThickness",

                        "YieldStressBeam",
                        l_gus.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        l_col.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        t_wc.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        f_yc.ToSmartString(DataType.Standard, "{2}[", "]{2}"),
                        f_yi.ToSmartString(DataType.Standard, "{2}[", "]{2}"),
                        l_beam.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),

                        f_yb.ToSmartString(DataType.Standard, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Integer3, "{2}[", "]{2}")
                    };
                // Same layout without the factor: names start at {7} and values at {16}, so each
                // index is one lower than in the factored template and the result sits at {25}.
                string style = "{6} = {7} + {8}*({9}/{10})*({11}/{12}) + {13}*({14}/{10})*({15}/{12}) = {16} + {17}*({18}/{19})*({20}/{21}) + {22}*({23}/{19})*({24}/{21}) = {5}{25}{5}";

                AddEquationToLog(style, replacements.ToArray(),
                    ""
                    , EQuationPriority.Medium
                    );

            }
        }

        public static double Calc(double TimesFactor, double l_gus, double l_col, double t_wc, double t_p, double f_yc, double f_yi, double l_beam, double t_web, double f_yb)
        {
            // Example: l_gus 300, l_col 200, t_wc 8, t_p 10, f_yc 300, f_yi 250, l_beam 150, t_web
            // 6 and f_yb 300 give 300 + 200*0.8*1.2 + 150*0.6*1.2 = 300 + 192 + 108 = 600. A t_p
            // or f_yi of zero does not throw, because double division yields infinity or NaN
            // instead.
            double Result = TimesFactor * (l_gus + l_col * (t_wc / t_p) * (f_yc / f_yi) + l_beam * (t_web / t_p) * (f_yb / f_yi));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, l_gus, l_col, t_wc, t_p, f_yc, f_yi, l_beam, t_web, f_yb, Result);
            }

            return Result;
        }

        public static double Calc(double l_gus, double l_col, double t_wc, double t_p, double f_yc, double f_yi, double l_beam, double t_web, double f_yb)
        {
            // Same sum with no factor. The 1.0 passed to WriteToLog lets MustApplyTimesFactor
            // decide which template to use.
            double Result = (l_gus + l_col * (t_wc / t_p) * (f_yc / f_yi) + l_beam * (t_web / t_p) * (f_yb / f_yi));

            if (IsLogginActive())
            {
                WriteToLog(1.0, l_gus, l_col, t_wc, t_p, f_yc, f_yi, l_beam, t_web, f_yb, Result);
            }

            return Result;
        }
    }
}
