using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>This method will calculate the result of the following equation. <see cref="Calc"/></summary>
    /// <para>Symbols represent the following quantities and are in brackets:- </para>
    /// <para>a<sub>f</sub> = Minimum Clearance Af (Variable) [Length]</para>
    /// <para>d<sub>f</sub> = Bolt Size (Variable) [Length]</para>
    /// <para>L<sub>a</sub> = Actual Edge Distance (Variable) [Length]</para>
    /// <para>cotβ = Cotangent Of Bracing Angel (Variable) </para>
    /// <para>d<sub>s</sub> = Bolt Diameter (Variable) [Length]</para>
    /// <para>L<sub>s</sub> = BoltEdgeDistance (Variable) [Length]</para>
    /// <para>w<sub>d</sub> = Beam Depth (Global) [Length]</para>
    /// <para>w<sub>L</sub> = Top Flange Length (Variable) [Length]</para>

    public class EqMinimumClearance_af : EqEquation
    {
        #region Private Methods

        /// <summary>Writes the times factor equation log.</summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="d_f">The d_f.</param>
        /// <param name="L_a">The l_a.</param>
        /// <param name="cotBeta">The Cot beta.</param>
        /// <param name="d_s">The d_s.</param>
        /// <param name="L_s">The l_s.</param>
        /// <param name="w_d">The w_d.</param>
        /// <param name="w_L">The w_L.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double d_f, double L_a, double cotBeta, double d_s, double L_s, double w_d, double w_L, double Result)
        {
            // Both templates write the nested maximum exactly as it is computed, so any change to
            // the expression needs matching changes to both templates and to the value order in
            // each array. Placeholders from {6} index the array after six markup tokens. cotBeta
            // is logged as a plain number and the others as lengths.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max({8} + {9}*{10}, Max(0.5*{11} + {12}*{10}, 0.5*{13} + {14}))) = {7} * (Max({15} + {16}*{17}, Max(0.5*{18} + {19}*{17}, 0.5*{20} + {21}))) = {5}{22}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(29), General.Core.DoubleExtension.ToSmartString(TimesFactor),
                                                    DisplayName(137), DisplayName(293), DisplayName(113),
                                                    DisplayName(150), DisplayName(312), DisplayName(648), DisplayName(652),
                                                    General.Core.DoubleExtension.ToSmartString(d_f, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_a, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(cotBeta), General.Core.DoubleExtension.ToSmartString(d_s, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(L_s, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(w_d, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(w_L, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "DG12 Sec. 9.1",
                                                 EQuationPriority.Medium);
            else AddEquationToLog("{6} = Max({7} + {8}*{9}, Max(0.5*{10} + {11}*{9}, 0.5*{12} + {13})) = Max({14} + {15}*{16}, Max(0.5*{17} + {18}*{16}, 0.5*{19} + {20})) = {5}{21}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(29), DisplayName(137), DisplayName(293), DisplayName(113),
                                                    DisplayName(150), DisplayName(312), DisplayName(648), DisplayName(652),
                                                    General.Core.DoubleExtension.ToSmartString(d_f, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_a, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(cotBeta), General.Core.DoubleExtension.ToSmartString(d_s, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(L_s, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(w_d, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(w_L, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "DG12 Sec. 9.1",
                                                 EQuationPriority.Medium);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="TimesFactor">This value is multiplied by the result of the equation.&lt;see cref="EqMinimumClearance_af" /&gt;.</param>
        /// <param name="d_f">The bolt size.</param>
        /// <param name="L_a">The actual edge distance.</param>
        /// <param name="cotBeta">The cotangent of the bracing angle &#946;.</param>
        /// <param name="d_s">The bolt diameter.</param>
        /// <param name="L_s">The edge distance.</param>
        /// <param name="w_d">The beam depth.</param>
        /// <param name="w_L">The top flange length.</param>
        /// <returns>Minimum Clearance Af</returns>
        public static double Calc(double TimesFactor, double d_f, double L_a, double cotBeta, double d_s, double L_s, double w_d, double w_L)
        {
            // The nested Max takes the largest of three candidates: d_f + L_a·cotβ, 0.5·d_s +
            // L_s·cotβ and 0.5·w_d + w_L. Example: d_f 20, L_a 35, cotβ 1 gives 55; d_s 20, L_s 30
            // gives 40; w_d 10, w_L 20 gives 25; so af is 55. With cotβ 0 the first two reduce to
            // d_f and 0.5·d_s. No term is clamped, so a negative cotβ lowers the first two
            // candidates. The factor scales the maximum after it is taken.
            double result = TimesFactor * MathExtensions.MathEx.Max(new double[] { (d_f + (L_a * cotBeta)), MathExtensions.MathEx.Max(new double[] { (0.5 * d_s + (L_s * cotBeta)), (0.5 * w_d + w_L) }) });
            // Logging only reads copies of the inputs, so the returned value is the same with
            // logging on or off.
            if (IsLogginActive()) WriteToLog(TimesFactor, d_f, L_a, cotBeta, d_s, L_s, w_d, w_L, result);
            return result;
        }

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="d_f">The bolt size.</param>
        /// <param name="L_a">The actual edge distance.</param>
        /// <param name="cotBeta">The cotangent of the bracing angle &#946;.</param>
        /// <param name="d_s">The bolt diameter.</param>
        /// <param name="L_s">The edge distance.</param>
        /// <param name="w_d">The beam depth.</param>
        /// <param name="w_L">The top flange length.</param>
        /// <returns>Minimum Clearance Af</returns>
        public static double Calc(double d_f, double L_a, double cotBeta, double d_s, double L_s, double w_d, double w_L)
        {
            // Same expression as the factored overload. d_f enters in full while d_s is halved, so
            // the two arguments must not be swapped.
            double result = MathExtensions.MathEx.Max(new double[] { (d_f + (L_a * cotBeta)), MathExtensions.MathEx.Max(new double[] { (0.5 * d_s + (L_s * cotBeta)), (0.5 * w_d + w_L) }) });
            // The log gets a factor of 1 to match this unscaled result.
            if (IsLogginActive()) WriteToLog(1, d_f, L_a, cotBeta, d_s, L_s, w_d, w_L, result);
            return result;
        }

        #endregion Public Methods
    }
}
