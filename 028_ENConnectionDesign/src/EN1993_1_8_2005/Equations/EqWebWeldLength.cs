/*
 * Computes a web weld length: twice the web depth h left after subtracting both flange thicknesses
 * and both root radii. Each Calc overload evaluates the expression, optionally scales it by
 * TimesFactor, and logs it through WriteToLog only while logging is active. The class keeps no
 * state, so the two overloads can be called in any order.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations/*17-10-2022*/
{
    /// <summary>
    /// Length of a web in bending between both flanges for weld design
    /// </summary>
    public class EqWebWeldLength : EqEquation
    {
        #region --- Protected methods ------------------------------------------
        /// <summary>
        /// Uses the general Nomenclature table for symbol names and passes an empty reference text.
        /// Every length, including the result, is formatted as a Length with unit markers around
        /// it, while the factor is formatted as a plain double.
        /// </summary>
        private static void WriteToLog(/*in*/ double TimesFactor, double h, double t_fTop, double r_bTop, double t_fBottom, double r_bBottom, /*out*/ double Result)
        {
            // One template shows TimesFactor as a leading multiplier and the other omits it, so
            // the logged equation matches whichever form was used.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (2.0*({8} - ({9} + {10} + {11} + {12}))) = {7} * (2.0*({13} - ({14} + {15} + {16} + {17}))) = {5}{18}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            Nomenclature.DisplayName(317),
                                            TimesFactor.ToSmartString(DataType.Double),
                                            Nomenclature.DisplayName(221),
                                            Nomenclature.DisplayName(448),
                                            Nomenclature.DisplayName(422),
                                            Nomenclature.DisplayName(449),
                                            Nomenclature.DisplayName(423),
                                            h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            r_bTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            r_bBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "",
                                            EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = 2.0*({7} - ({8} + {9} + {10} + {11})) = 2.0*({12} - ({13} + {14} + {15} + {16})) = {5}{17}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            Nomenclature.DisplayName(317),
                                            Nomenclature.DisplayName(221),
                                            Nomenclature.DisplayName(448),
                                            Nomenclature.DisplayName(422),
                                            Nomenclature.DisplayName(449),
                                            Nomenclature.DisplayName(423),
                                            h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            r_bTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            r_bBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "",
                                            EQuationPriority.High);
        }
        #endregion

        #region --- Public methods ---------------------------------------------
        /// <summary>
        /// Calculate length of a web in bending between both flanges for weld design
        /// </summary>
        /// <param name="TimesFactor">Number of times this equation is on the code text (&lt;= 1 if not applicable)</param>
        public static double Calc(/*in*/ double TimesFactor, /*in*/ double h, /*in*/ double t_fTop, /*in*/ double r_bTop, /*in*/ double t_fBottom, /*in*/ double r_bBottom)
        {
            // The top and bottom flange thickness and root radius are subtracted separately, so
            // asymmetric sections are handled. Example: h=300, each t_f=10.7 and each r_b=15 gives
            // 2 × (300 − 51.4) = 497.2, then times TimesFactor. The result is not clamped, so if
            // flanges and radii together exceed h it comes out negative.
            double internalResult = TimesFactor * (2 * (h - (t_fTop + r_bTop + t_fBottom + r_bBottom)));

            // Logging runs after the computation and is skipped entirely when logging is off, so
            // the result never depends on it.
            if (EqEquation.IsLogginActive())
                EqWebWeldLength.WriteToLog(TimesFactor, h, t_fTop, r_bTop, t_fBottom, r_bBottom, internalResult);

            // The returned value is the same one passed to the log.
            return internalResult;
        }

        /// <summary>
        /// Calculate length of a web in bending between both flanges for weld design
        /// </summary>
        public static double Calc(/*in*/ double h, /*in*/ double t_fTop, /*in*/ double r_bTop, /*in*/ double t_fBottom, /*in*/ double r_bBottom)
        {
            // Unscaled form of the same expression. With the numbers above it returns 497.2
            // directly.
            double internalResult = 2 * (h - (t_fTop + r_bTop + t_fBottom + r_bBottom));

            // Passes 1 as the factor, the value the parameter docs describe as not applicable.
            if (EqEquation.IsLogginActive())
                EqWebWeldLength.WriteToLog(1, h, t_fTop, r_bTop, t_fBottom, r_bBottom, internalResult);

            // A zero or negative value is returned as is; callers must check whether the length is
            // usable.
            return internalResult;
        }
        #endregion
    }
}
