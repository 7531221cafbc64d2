/*
 * Computes a bearing area as the area of a rectangle (b_e1 + b_e2 + b_k) wide and (d_k - t_g +
 * d_e) deep, less a block b_k wide and (d_k - t_g) deep, optionally scaled by a times factor. Each
 * public Calc overload evaluates the expression first. Only while EqEquation.IsLogginActive()
 * holds does it pass the inputs and result to WriteToLog, which adds a symbolic and a numeric form
 * of the formula to the equation log. Logging never changes the returned value, and no input is
 * checked or clamped.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class that calculates and logs the EqShearKeyFreeEdgeBearingArea equation for the shear key free edge bearing area.
    /// </summary>
    public class EqShearKeyFreeEdgeBearingArea : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Method writes log message to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_e1, double b_e2, double b_k, double d_k, double t_g, double d_e, double Result)
        {
            // MustApplyTimesFactor picks between two templates: the first wraps both the symbolic
            // and the numeric expression in the factor, so {7} appears twice, and the second
            // leaves the factor out. In both, placeholders 0 to 5 are the fixed tokens listed
            // first. The display names follow in the order their symbols appear, then the lengths
            // in the same order. The result, formatted as an area, is the last, uncommented array
            // entry, set between {5} tokens. Any edit to the array must keep each index in step
            // with its slot in the template.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Add formula and down-graded assumptions (times-factor, maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7} * (({8} + {9} + {10})*({11} - {12} + {13}) - {10}*({11} - {12})) = {7} * (({14} + {15} + {16})*({17} - {18} + {19}) - {16}*({17} - {18})) = {5}{20}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureBasePlate.DisplayName(13), // 6
                                                        TimesFactor.ToSmartString(), // 7
                                                        NomenclatureBasePlate.DisplayName(25), // 8
                                                        NomenclatureBasePlate.DisplayName(26), // 9
                                                        NomenclatureBasePlate.DisplayName(37), // 10
                                                        NomenclatureBasePlate.DisplayName(49), // 11
                                                        NomenclatureBasePlate.DisplayName(103), // 12
                                                        NomenclatureBasePlate.DisplayName(42), // 13
                                                        b_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 14
                                                        b_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 15
                                                        b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 16
                                                        d_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 17
                                                        t_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 18
                                                        d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 19
                                                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                                                    }, "DG7 Sec 9.6", EQuationPriority.High);
            }
            else
            {
                // Add formula and down-graded assumptions (maxima and minima)
                EqEquation.AddEquationToLog("{6} = ({7} + {8} + {9})*({10} - {11} + {12}) - {9}*({10} - {11}) = ({13} + {14} + {15})*({16} - {17} + {18}) - {15}*({16} - {17}) = {5}{19}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureBasePlate.DisplayName(13), // 6
                                                        NomenclatureBasePlate.DisplayName(25), // 7
                                                        NomenclatureBasePlate.DisplayName(26), // 8
                                                        NomenclatureBasePlate.DisplayName(37), // 9
                                                        NomenclatureBasePlate.DisplayName(49), // 10
                                                        NomenclatureBasePlate.DisplayName(103), // 11
                                                        NomenclatureBasePlate.DisplayName(42), // 12
                                                        b_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 13
                                                        b_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 14
                                                        b_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 15
                                                        d_k.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 16
                                                        t_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 17
                                                        d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 18
                                                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                                                    }, "DG7 Sec 9.6", EQuationPriority.High); 
            }

        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Factor-scaled form: the factor multiplies the whole difference, not each term
        /// separately. Example with b_e1 = 50, b_e2 = 50, b_k = 100, d_k = 150, t_g = 25, d_e = 100
        /// and a factor of 1.2: the outer rectangle is 200 * 225 = 45000, the removed block is 100
        /// * 125 = 12500, the difference is 32500 and the result is 39000. If d_k is less than t_g,
        /// the subtracted term turns negative and adds area instead.
        /// </summary>
        public static double Calc(double TimesFactor, double b_e1, double b_e2, double b_k, double d_k, double t_g, double d_e)
        {
            // Calculate
            double Result = TimesFactor * ((b_e1 + b_e2 + b_k) * (d_k - t_g + d_e) - b_k * (d_k - t_g));

            // Log
            if (EqEquation.IsLogginActive()) EqShearKeyFreeEdgeBearingArea.WriteToLog(TimesFactor, b_e1, b_e2, b_k, d_k, t_g, d_e, Result);

            // Return
            return Result;
        }


        /// <summary>
        /// Unscaled form with the same expression. It logs with a factor of 1.0, so whether the
        /// factor still appears in the log is decided by MustApplyTimesFactor(1.0). With b_e1 and
        /// b_e2 both zero the expression reduces algebraically to b_k * d_e; for example, b_k = 100
        /// and d_e = 100 give 10000.
        /// </summary>
        public static double Calc(double b_e1, double b_e2, double b_k, double d_k, double t_g, double d_e)
        {
            // Calculate
            double Result = ((b_e1 + b_e2 + b_k) * (d_k - t_g + d_e) - b_k * (d_k - t_g));

            // Log
            if (EqEquation.IsLogginActive()) EqShearKeyFreeEdgeBearingArea.WriteToLog(1.0, b_e1, b_e2, b_k, d_k, t_g, d_e, Result);

            // Return
            return Result;
        }

        #endregion
    }
}
