namespace ISConnectionDesign.IS800_07.Equations
{
    #region Imports
    using System.Linq;
    using ConnectionDesignFramework.Design;
    using General.Core;

    using ISConnectionDesign.IS800_07.Equations;
    using MathExtensions;
    #endregion

    /// <summary>
    ///    Class for equation 'Beam Web Unnotched Gross Area'
    /// </summary>
    public class EqBeamWebUnnotchedGrossArea : EqEquation
    {
        #region Methods
        /// <summary>
        /// Writes the worked equation to the report in one of two layouts: with the factor shown,
        /// or without it when MustApplyTimesFactor says it need not be shown. Both layouts restate
        /// the expression in Calc by hand, so any change to the formula must also be made in both
        /// templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g, double b_fTop, double t_fTop, double b_fBottom, double t_fBottom, double t_w, double r_bTop, double r_bBottom, double h_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Array entries 0 to 5 are fixed markup tokens that the template refers to by
                // index. Every value is wrapped in the token at index 2, so these six must keep
                // their positions. From {6} on come the display names, then the numeric values,
                // both in parameter order. The factor takes {7} here, so every later index is one
                // higher than in the other template.
                AddEquationToLog("{6} = {7} * (Max({8} - {9}*{10} - {11}*{12} + (({13} + 2*{14})*{10}/2) + (({13} + 2*{15})*{12}/2), {16}*{13})) = {7} * (Max({17} - {18}*{19} - {20}*{21} + (({22} + 2*{23})*{19}/2) + (({22} + 2*{24})*{21}/2), {25}*{22})) = {5}{26}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(24),
                                     TimesFactor.ToSmartString(DataType.None),
                                     Nomenclature.DisplayName(10),
                                     Nomenclature.DisplayName(45),
                                     Nomenclature.DisplayName(312),
                                     Nomenclature.DisplayName(43),
                                     Nomenclature.DisplayName(308),
                                     Nomenclature.DisplayName(323),
                                     Nomenclature.DisplayName(281),
                                     Nomenclature.DisplayName(280),
                                     Nomenclature.DisplayName(161),
                                     A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     b_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     b_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     r_bTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     r_bBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     h_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                                 },
                                 string.Empty, EQuationPriority.Medium);
            }
            else
            {
                // Same layout as above but without the factor, so each index from {7} on is one
                // lower than in the factored template.
                AddEquationToLog("{6} = Max({7} - {8}*{9} - {10}*{11} + (({12} + 2*{13})*{9}/2) + (({12} + 2*{14})*{11}/2), {15}*{12}) = Max({16} - {17}*{18} - {19}*{20} + (({21} + 2*{22})*{18}/2) + (({21} + 2*{23})*{20}/2), {24}*{21}) = {5}{25}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(24),
                                     Nomenclature.DisplayName(10),
                                     Nomenclature.DisplayName(45),
                                     Nomenclature.DisplayName(312),
                                     Nomenclature.DisplayName(43),
                                     Nomenclature.DisplayName(308),
                                     Nomenclature.DisplayName(323),
                                     Nomenclature.DisplayName(281),
                                     Nomenclature.DisplayName(280),
                                     Nomenclature.DisplayName(161),
                                     A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     b_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     b_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     r_bTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     r_bBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     h_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                                 },
                                 string.Empty, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculates the value of
        /// Beam Web Unnotched Gross Area with times factor
        /// </summary>
        /// <param name="TimesFactor">Multiply the result by the given factor</param>
        /// <param name="A_g">Gross area</param>
        /// <param name="b_fTop">Width of top flange</param>
        /// <param name="t_fTop">Thickness of top flange</param>
        /// <param name="b_fBottom">Width of bottom flange</param>
        /// <param name="t_fBottom">Thickness of bottom flange</param>
        /// <param name="t_w">Thickness of web</param>
        /// <param name="r_bTop">Fillet radius for beam top flange</param>
        /// <param name="r_bBottom">Fillet radius for beam bottom flange</param>
        /// <param name="h_w">Height of the beam web</param>
        /// <returns>The value of Beam Web Unnotched Gross Area</returns>
        /// <include file='EqBeamWebUnnotchedGrossArea.doc.xml' path='doc/EquationFunctions[@name="Beam Web Unnotched Gross Area"]/*' />
        public static double Calc(double TimesFactor, double A_g, double b_fTop, double t_fTop, double b_fBottom, double t_fBottom, double t_w, double r_bTop, double r_bBottom, double h_w)
        {
            // Subtracts both flange areas from A_g, adds back (t_w + 2r)*t_f/2 for each flange,
            // and never lets the result drop below the plain web strip h_w*t_w. Example: A_g 5000,
            // both flanges 150 x 10, t_w 8, r 10 and h_w 300 give 5000 - 1500 - 1500 + 140 + 140 =
            // 2280. Since h_w*t_w = 2400, 2400 is returned. The factor multiplies after the Max,
            // so it scales whichever term governs.
            double value = TimesFactor * MathEx.Max(A_g - b_fTop * t_fTop - b_fBottom * t_fBottom + (t_w + 2.0 * r_bTop) * t_fTop / 2 + (t_w + 2.0 * r_bBottom) * t_fBottom / 2, h_w * t_w);

            // The value is computed before logging, so the report shows exactly the returned
            // number and logging never changes it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_g, b_fTop, t_fTop, b_fBottom, t_fBottom, t_w, r_bTop, r_bBottom, h_w, value);
            }

            return value;
        }

        /// <summary>
        /// Calculates the value of
        /// Beam Web Unnotched Gross Area without times factor
        /// </summary>
        /// <param name="A_g">Gross area</param>
        /// <param name="b_fTop">Width of top flange</param>
        /// <param name="t_fTop">Thickness of top flange</param>
        /// <param name="b_fBottom">Width of bottom flange</param>
        /// <param name="t_fBottom">Thickness of bottom flange</param>
        /// <param name="t_w">Thickness of web</param>
        /// <param name="r_bTop">Fillet radius for beam top flange</param>
        /// <param name="r_bBottom">Fillet radius for beam bottom flange</param>
        /// <param name="h_w">Height of the beam web</param>
        /// <returns>The value of Beam Web Unnotched Gross Area</returns>
        /// <include file='EqBeamWebUnnotchedGrossArea.doc.xml' path='doc/EquationFunctions[@name="Beam Web Unnotched Gross Area"]/*' />
        public static double Calc(double A_g, double b_fTop, double t_fTop, double b_fBottom, double t_fBottom, double t_w, double r_bTop, double r_bBottom, double h_w)
        {
            // Same expression as the factored overload without the multiplier; keep the two in
            // step.
            double value = MathEx.Max(A_g - b_fTop * t_fTop - b_fBottom * t_fBottom + (t_w + 2.0 * r_bTop) * t_fTop / 2 + (t_w + 2.0 * r_bBottom) * t_fBottom / 2, h_w * t_w);

            if (IsLogginActive())
            {
                // Logged with a factor of 1.0; MustApplyTimesFactor decides whether the report
                // shows it.
                WriteToLog(1.0, A_g, b_fTop, t_fTop, b_fBottom, t_fBottom, t_w, r_bTop, r_bBottom, h_w, value);
            }

            return value;
        }
        #endregion
    }
}
