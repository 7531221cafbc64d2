using ConnectionDesignFramework;
using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Shear capacity of beam web in bearing in route A-B.
    /// SCI P358 p.123
    /// </summary>
    public class EqFinPBeamWebShearCapacityAB : EqEquation
    {
        /// <summary>
        /// Writes the single-vertical-line check to the report. The input flag and the outcome are
        /// both printed, although Condition makes them equal.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                             new[] {
                                    "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                    "~Unit1~", /* [4]=*Unit1* */
                                    "~symbol~", /* [5]=^symbol^ */
                                    "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                    Nomenclature.DisplayName(264), /* [8]={0} */
                                    IsSingleLineOfBolts.ToString(),
                                    Convert.ToString(Result)
                                },
                             "");
        }

        /// <summary>
        /// Writes Eq. 6.18 for the single-line case. The first six array entries are formatting
        /// markers at {0} to {5}, and quantities start at {6}. With the factor, {8} to {11} are the
        /// symbol names and {12} to {15} are the values in the same order, with the result at {16}.
        /// A new term therefore needs a name and a value added at matching positions.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_w, double e_2, double f_y, double gamma_M0, double Result)
        {
            // Without the factor there is no TimesFactor entry, so every later placeholder in the
            // second template is one lower than in the first. Editing one branch means renumbering
            // the other to match.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10})/((3){1}0.5{1}*{11})) = {7} * (({12}*{13}*{14})/((3){1}0.5{1}*{15})) = {5}{16}{5}",
                                 new[] {
                                        "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                        "~Unit1~", /* [4]=*Unit1* */
                                        "~symbol~", /* [5]=^symbol^ */
                                        "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                        Nomenclature.DisplayName(497), /* [8]={0} */
                                        TimesFactor.ToSmartString(),
                                        Nomenclature.DisplayName(468),
                                        Nomenclature.DisplayName(119),
                                        Nomenclature.DisplayName(194),
                                        Nomenclature.DisplayName(212),
                                        t_w.ToSmartString(DataType.Length),
                                        e_2.ToSmartString(DataType.Length),
                                        f_y.ToSmartString(DataType.Stress),
                                        gamma_M0.ToSmartString(),
                                        Result.ToSmartString(DataType.Force)
                                 },
                                 "pt. 1-1 Eq. 6.18, SCI P358 p.123");
            else
                AddEquationToLog("{6} = ({7}*{8}*{9})/((3){1}0.5{1}*{10}) = ({11}*{12}*{13})/((3){1}0.5{1}*{14}) = {5}{15}{5}",
                                 new[] {
                                        "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                        "~Unit1~", /* [4]=*Unit1* */
                                        "~symbol~", /* [5]=^symbol^ */
                                        "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                        Nomenclature.DisplayName(497), /* [8]={0} */
                                        Nomenclature.DisplayName(468),
                                        Nomenclature.DisplayName(119),
                                        Nomenclature.DisplayName(194),
                                        Nomenclature.DisplayName(212),
                                        t_w.ToSmartString(DataType.Length),
                                        e_2.ToSmartString(DataType.Length),
                                        f_y.ToSmartString(DataType.Stress),
                                        gamma_M0.ToSmartString(),
                                        Result.ToSmartString(DataType.Force)
                                 },
                                 "pt. 1-1 Eq. 6.18, SCI P358 p.123");
        }

        /// <summary>
        /// This mirrors the single-line writer, with p_2 inserted after e_2 in both the symbol
        /// names and the values. That pushes the result to {18}, or to {17} without the factor.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_w, double e_2, double p_2, double f_y, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*({9} + {10})*{11})/((3){1}0.5{1}*{12})) = {7} * (({13}*({14} + {15})*{16})/((3){1}0.5{1}*{17})) = {5}{18}{5}",
                                 new[] {
                                        "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                        "~Unit1~", /* [4]=*Unit1* */
                                        "~symbol~", /* [5]=^symbol^ */
                                        "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                        Nomenclature.DisplayName(497), /* [8]={0} */
                                        TimesFactor.ToSmartString(),
                                        Nomenclature.DisplayName(468),
                                        Nomenclature.DisplayName(119),
                                        Nomenclature.DisplayName(409),
                                        Nomenclature.DisplayName(194),
                                        Nomenclature.DisplayName(212),
                                        t_w.ToSmartString(DataType.Length),
                                        e_2.ToSmartString(DataType.Length),
                                        p_2.ToSmartString(DataType.Length),
                                        f_y.ToSmartString(DataType.Stress),
                                        gamma_M0.ToSmartString(),
                                        Result.ToSmartString(DataType.Force)
                                 },
                                 "pt. 1-1 Eq. 6.18, SCI P358 p.123");
            else
                AddEquationToLog("{6} = ({7}*({8} + {9})*{10})/((3){1}0.5{1}*{11}) = ({12}*({13} + {14})*{15})/((3){1}0.5{1}*{16}) = {5}{17}{5}",
                                 new[] {
                                        "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                        "~Unit1~", /* [4]=*Unit1* */
                                        "~symbol~", /* [5]=^symbol^ */
                                        "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                        Nomenclature.DisplayName(497), /* [8]={0} */
                                        Nomenclature.DisplayName(468),
                                        Nomenclature.DisplayName(119),
                                        Nomenclature.DisplayName(409),
                                        Nomenclature.DisplayName(194),
                                        Nomenclature.DisplayName(212),
                                        t_w.ToSmartString(DataType.Length),
                                        e_2.ToSmartString(DataType.Length),
                                        p_2.ToSmartString(DataType.Length),
                                        f_y.ToSmartString(DataType.Stress),
                                        gamma_M0.ToSmartString(),
                                        Result.ToSmartString(DataType.Force)
                                 },
                                 "pt. 1-1 Eq. 6.18, SCI P358 p.123");
        }

        /// <summary>
        /// Condition of executing the calculation for shear capacity of beam web in bearing in route A-B.
        /// </summary>
        /// <param name="IsSingleLineOfBolts">Boolean value, specifying whether the bolt group arrangement has single vertical line of bolts as True.</param>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The flag is returned unchanged, and logging only records it. CalcTrue and CalcFalse
            // are named for its two outcomes.
            bool result = IsSingleLineOfBolts;
            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }

        /// <summary>
        /// Calculation of shear capacity of beam web in bearing in route A-B.
        /// </summary>
        /// <param name="t_w">Thickness of supporting member, in "Length" units.</param>
        /// <param name="e_2">Distance from the centre of an end bolt to the end of the member, in "Length" units.</param>
        /// <param name="f_y">Yield strength, in "Stress" units.</param>
        /// <param name="gamma_M0">GammaM0, in "Double" units.</param>
        /// <returns>Shear capacity of beam web in bearing in route A-B, in "Force" units.</returns>
        public static double CalcTrue(double t_w,
                                      double e_2,
                                      double f_y,
                                      double gamma_M0)
        {
            // The capacity is t_w * e_2 * f_y / (√3 * gamma_M0). Example: t_w = 8.9, e_2 = 40, f_y
            // = 275 and gamma_M0 = 1.0 give 97,900 / 1.732 ≈ 56,520, which is 56.5 kN with mm and
            // N/mm². gamma_M0 = 0 gives infinity.
            double result = t_w * e_2 * f_y / (Math.Pow(3, 0.5) * gamma_M0);
            // 1 is the neutral factor, so the report describes the unscaled formula. Logging runs
            // after the result is computed because the report prints it, and it never alters the
            // returned value.
            if (IsLogginActive()) WriteCalcTrueToLog(1, t_w, e_2, f_y, gamma_M0, result);
            return result;
        }

        /// <summary>
        /// Calculation of shear capacity of beam web in bearing in route A-B.
        /// </summary>
        /// <param name="TimesFactor">Any multiple, in "Double" units.</param>
        /// <param name="t_w">Thickness of supporting member, in "Length" units.</param>
        /// <param name="e_2">Distance from the centre of an end bolt to the end of the member, in "Length" units.</param>
        /// <param name="f_y">Yield strength, in "Stress" units.</param>
        /// <param name="gamma_M0">GammaM0, in "Double" units.</param>
        /// <returns>Shear capacity of beam web in bearing in route A-B, in "Force" units.</returns>
        public static double CalcTrue(double TimesFactor,
                                      double t_w,
                                      double e_2,
                                      double f_y,
                                      double gamma_M0)
        {
            // (TimesFactor * product) / denominator equals TimesFactor times the unscaled
            // capacity, so the factor scales the whole result.
            double result = TimesFactor * (t_w * e_2 * f_y) / (Math.Pow(3, 0.5) * gamma_M0);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, t_w, e_2, f_y, gamma_M0, result);
            return result;
        }



        /// <summary>
        /// Calculation of shear capacity of beam web in bearing in route A-B.
        /// </summary>
        /// <param name="t_w">Thickness of supporting member, in "Length" units.</param>
        /// <param name="e_2">Distance from the centre of an end bolt to the end of the member, in "Length" units.</param>
        /// <param name="p_2">Spacing between bolts vertical, in "Length" units.</param>
        /// <param name="f_y">Yield strength, in "Stress" units.</param>
        /// <param name="gamma_M0">GammaM0, in "Double" units.</param>
        /// <returns>Shear capacity of beam web in bearing in route A-B, in "Force" units.</returns>
        public static double CalcFalse(double t_w,
                                       double e_2,
                                       double p_2,
                                       double f_y,
                                       double gamma_M0)
        {
            // With more than one line, the shear length grows from e_2 to e_2 + p_2. Example: t_w
            // = 8.9, e_2 = 40, p_2 = 60, f_y = 275 and gamma_M0 = 1.0 give 8.9 * 100 * 275 / 1.732
            // ≈ 141,300.
            double result = t_w * (e_2 + p_2) * f_y / (Math.Pow(3, 0.5) * gamma_M0);
            if (IsLogginActive()) WriteCalcFalseToLog(
                1, t_w, e_2, p_2, f_y, gamma_M0, result);
            return result;
        }

        /// <summary>
        /// Calculation of shear capacity of beam web in bearing in route A-B.
        /// </summary>
        /// <param name="TimesFactor">Any multiple, in "Double" units.</param>
        /// <param name="t_w">Thickness of supporting member, in "Length" units.</param>
        /// <param name="e_2">Distance from the centre of an end bolt to the end of the member, in "Length" units.</param>
        /// <param name="p_2">Spacing between bolts vertical, in "Length" units.</param>
        /// <param name="f_y">Yield strength, in "Stress" units.</param>
        /// <param name="gamma_M0">GammaM0, in "Double" units.</param>
        /// <returns>Shear capacity of beam web in bearing in route A-B, in "Force" units.</returns>
        public static double CalcFalse(double TimesFactor,
                                       double t_w,
                                       double e_2,
                                       double p_2,
                                       double f_y,
                                       double gamma_M0)
        {
            // Length and stress units must agree for the product to come out as a force. For
            // example, mm with N/mm² gives N.
            double result = TimesFactor * (t_w * (e_2 + p_2) * f_y) / (Math.Pow(3, 0.5) * gamma_M0);
            if (IsLogginActive()) WriteCalcFalseToLog(
                TimesFactor, t_w, e_2, p_2, f_y, gamma_M0, result);
            return result;
        }


    }
}
