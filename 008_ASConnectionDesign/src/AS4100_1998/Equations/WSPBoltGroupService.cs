/*
 * Static equation classes that compute bolt-group edge distances, capacities and a ratio, each a
 * closed-form expression with optional logging. Each public Calc (or CalcTrue/CalcFalse) works out
 * its result first and only then, if IsLogginActive returns true, hands the inputs and result to a
 * private writer. The writer fills a format template and calls AddEquationToLog, so logging never
 * changes the returned value. Every factored overload multiplies the whole expression by
 * TimesFactor, and every unfactored overload passes 1.0 to the writer. No class keeps fields, so
 * calls may come in any order.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using Bentley.Structural;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Edge-distance equation with two variants: CalcTrue takes the minimum of two inputs and
	/// CalcFalse the minimum of three. Condition returns the flag that names those variants. Its
	/// log labels the result with display name 27, which EqWSPBoltGroup_phiVev also uses to label
	/// one of its inputs.
	/// </summary>
	public class EqWSPBoltGroup_aeyb : EqEquation
    {
		/// <summary>
		/// Logs the condition outcome when Condition runs under active logging.
		/// </summary>
		private static void WriteConditionToLog(Boolean IsSingleLineOfBolts, Boolean Result)
		{
			// Placeholders {0} to {5} index the six marker tokens at the front of the args array,
			// so the equation's own data starts at {6}; every template in this document follows
			// that layout.
			var s1 = "{6}{3} ® {3}{5}{8}{5}";
			// Entry 7 (the input flag) is built but not referenced by the template, which prints
			// the display name at {6} and the result at {8}.
			var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) };
			AddEquationToLog(s1, args, "");
		}

		/// <summary>
		/// Writes the two-input minimum to the log, choosing a template with or without the factor.
		/// </summary>
		private static void WriteCalcTrueToLog(Double TimesFactor, Double a_e3, Double a_e4, Double Result)
        {
            // When the factor is applied, the template gains the factor at {7}, so every later
            // index moves up by one compared with the else branch. Keep each template's numbers in
            // step with its own args array.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The "- 1 [mm]" text is written into the template rather than computed, so it
                // must be changed here if the offset in CalcTrue changes.
                var s1 = "{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2})) = {7} * (min({10}, {11} - 1 {2}[mm]{2})) = {5}{12}{5}";
                // Lengths are rendered with DataType.Length and wrapped by the "{2}[" and "]{2}"
                // affixes, which reuse marker token {2} around each value.
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(27), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(12), Nomenclature.DisplayName(14), a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") };
                AddEquationToLog(s1, args, "DG3 Sec. 10.3.1");
            }
            else
            {
                var s1 = "{6} = min({7}, {8} - 1 {2}[mm]{2}) = min({9}, {10} - 1 {2}[mm]{2}) = {5}{11}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(27), Nomenclature.DisplayName(12), Nomenclature.DisplayName(14), a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") };
                AddEquationToLog(s1, args, "DG3 Sec. 10.3.1");
            }
        }

		/// <summary>
		/// Three-input counterpart of WriteCalcTrueToLog for CalcFalse, tagged with a different
		/// section reference.
		/// </summary>
		private static void WriteCalcFalseToLog(Double TimesFactor, Double a_e3, Double a_e4, Double a_e5, Double Result)
        {
            // Cached so the long args lines below stay shorter; it is the same DataType.Length
            // used elsewhere.
            var locDataTypeL = DataType.Length;

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template runs to index {14}: the result name, factor and three
                // input names come first, then the three input values and the result.
                var s1 = "{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2}, {10} - 1 {2}[mm]{2})) = {7} * (min({11}, {12} - 1 {2}[mm]{2}, {13} - 1 {2}[mm]{2})) = {5}{14}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(27), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(12), Nomenclature.DisplayName(14), Nomenclature.DisplayName(15), a_e3.ToSmartString(locDataTypeL, "{2}[", "]{2}"), a_e4.ToSmartString(locDataTypeL, "{2}[", "]{2}"), a_e5.ToSmartString(locDataTypeL, "{2}[", "]{2}"), Result.ToSmartString(locDataTypeL, "{2}[", "]{2}") };
                
                AddEquationToLog(s1, args, "DG3 Sec. 10.3.2");
            }
            else
            {
                var s1 = "{6} = min({7}, {8} - 1 {2}[mm]{2}, {9} - 1 {2}[mm]{2}) = min({10}, {11} - 1 {2}[mm]{2}, {12} - 1 {2}[mm]{2}) = {5}{13}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(27), Nomenclature.DisplayName(12), Nomenclature.DisplayName(14), Nomenclature.DisplayName(15), a_e3.ToSmartString(locDataTypeL, "{2}[", "]{2}"), a_e4.ToSmartString(locDataTypeL, "{2}[", "]{2}"), a_e5.ToSmartString(locDataTypeL, "{2}[", "]{2}"), Result.ToSmartString(locDataTypeL, "{2}[", "]{2}") };
                AddEquationToLog(s1, args, "DG3 Sec. 10.3.2");
            }
		}

		#region Public Functions

        /// <summary>
        /// Returns the input flag unchanged. Its only other work is logging the flag when logging
        /// is active.
        /// </summary>
        public static Boolean Condition(Boolean IsSingleLineOfBolts)
        {
            // No computation takes place: a true input gives true and a false input gives false.
            var Result = IsSingleLineOfBolts;

            // The logging check sits after the result is fixed, which is the pattern every public
            // method here follows.
            if (IsLogginActive())
            {
				WriteConditionToLog(IsSingleLineOfBolts, Result);
            }
            return Result;
        }

        /// <summary>
        /// Unfactored form: min(a_e3, a_e4 − 1 mm). For example, a_e3 = 40 mm and a_e4 = 35 mm give
        /// min(40, 34) = 34 mm.
        /// </summary>
        public static Double CalcTrue(Double a_e3, Double a_e4)
        {
            // GlobalUnitSystem.Length.mm scales the 1 mm offset into the global length unit, so
            // a_e3 and a_e4 must already be in that unit.
            var Result = MathEx.Min(a_e3, a_e4 - 1.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
				WriteCalcTrueToLog(1.0, a_e3, a_e4, Result);
            }
            return Result;
        }

        /// <summary>
        /// Factored form: the factor multiplies the minimum, not the individual inputs. For
        /// example, factor 2 with 40 mm and 35 mm gives 2 × 34 = 68 mm.
        /// </summary>
        public static Double CalcTrue(Double TimesFactor, Double a_e3, Double a_e4)
        {
            // A zero factor gives 0, and a negative factor flips the sign, so the result is then a
            // maximum in magnitude.
            var Result = TimesFactor * MathEx.Min(a_e3, a_e4 - 1.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
				WriteCalcTrueToLog(TimesFactor, a_e3, a_e4, Result);
            }
            return Result;
        }

        /// <summary>
        /// min(a_e3, a_e4 − 1 mm, a_e5 − 1 mm). For example, 40, 35 and 30 mm give min(40, 34, 29)
        /// = 29 mm. The 1 mm offset applies only to the second and third inputs.
        /// </summary>
        public static Double CalcFalse(Double a_e3, Double a_e4, Double a_e5)
        {
            // If either offset input is below 1 mm, the result goes negative and is returned as
            // is.
            var Result = MathEx.Min(a_e3, a_e4 - 1.0 * GlobalUnitSystem.Length.mm, a_e5 - 1.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
				WriteCalcFalseToLog(1.0, a_e3, a_e4, a_e5, Result);
            }
            return Result;
        }

        /// <summary>
        /// Factored three-input form. For example, factor 0.5 with 40, 35 and 30 mm gives 0.5 × 29
        /// = 14.5 mm.
        /// </summary>
        public static Double CalcFalse(Double TimesFactor, Double a_e3, Double a_e4, Double a_e5)
        {
            var Result = TimesFactor * MathEx.Min(a_e3, a_e4 - 1.0 * GlobalUnitSystem.Length.mm, a_e5 - 1.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
				WriteCalcFalseToLog(TimesFactor, a_e3, a_e4, a_e5, Result);
            }
            return Result;
        }

        #endregion
    }


    /// <summary>
    /// Second edge-distance equation: min(a_e3, a_e6 − 1 mm), logged under display name 28, which
    /// EqWSPBoltGroup_phiVev uses for another of its inputs.
    /// </summary>
    public class EqWSPBoltGroup_aeyi : EqEquation
    {
        /// <summary>
        /// Logs at EQuationPriority.Medium, whereas EqWSPBoltGroup_aeyb uses the overload without a
        /// priority.
        /// </summary>
        private static void WriteToLog(Double TimesFactor, Double a_e3, Double a_e6, Double Result)
        {
            // The same two templates as EqWSPBoltGroup_aeyb's two-input writer, differing only in
            // the display-name indices.
            if (MustApplyTimesFactor(TimesFactor))
            {
                var s1 = "{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2})) = {7} * (min({10}, {11} - 1 {2}[mm]{2})) = {5}{12}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(28), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(12), Nomenclature.DisplayName(16), a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e6.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") };

                AddEquationToLog(s1, args, "DG3 Sec. 10.3", EQuationPriority.Medium);
            }
            else
            {
                var s1 = "{6} = min({7}, {8} - 1 {2}[mm]{2}) = min({9}, {10} - 1 {2}[mm]{2}) = {5}{11}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(28), Nomenclature.DisplayName(12), Nomenclature.DisplayName(16), a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e6.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") };
                AddEquationToLog(s1, args, "DG3 Sec. 10.3", EQuationPriority.Medium);
            }
        }

        #region Public Functions

        /// <summary>
        /// For example, factor 1.5 with a_e3 = 30 mm and a_e6 = 45 mm gives 1.5 × min(30, 44) = 45
        /// mm.
        /// </summary>
        public static Double Calc(Double TimesFactor, Double a_e3, Double a_e6)
        {
            // a_e6 is offset by 1 mm before the comparison, so equal inputs of 30 mm yield 29 mm.
            var Result = TimesFactor * MathEx.Min(a_e3, a_e6 - 1.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_e3, a_e6, Result);
            }
            return Result;
        }

        /// <summary>
        /// Unfactored overload. It passes 1.0 so the writer can pick the template without the
        /// factor.
        /// </summary>
        public static Double Calc(Double a_e3, Double a_e6)
        {
            var Result = MathEx.Min(a_e3, a_e6 - 1.0 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(1.0, a_e3, a_e6, Result);
            }
            return Result;
        }

        #endregion
    }


    /// <summary>
    /// Capacity taken as the smallest of a supplied value phi_V_f and two products built from d_f,
    /// one using t_i and f_ui and one using t_web and f_uw.
    /// </summary>
    public class EqWSPBoltGroup_phiVdf : EqEquation
    {
        /// <summary>
        /// The result is printed with DataType.StressHighPrecision; the thicknesses and d_f use
        /// Length and the two f values use Stress.
        /// </summary>
        private static void WriteToLog(Double TimesFactor, Double phi_V_f, Double t_i, Double d_f, Double f_ui, Double t_web, Double f_uw, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The constants 0.9 and 3.2 are written literally in the template, so they must
                // match the expression in Calc by hand.
                var s1 = "{6} = {7} * (min({8}, 0.9*3.2*{9}*{10}*{11}, 0.9*3.2*{12}*{10}*{13})) = {7} * (min({14}, 0.9*3.2*{15}*{16}*{17}, 0.9*3.2*{18}*{16}*{19})) = {5}{20}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(469), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(475), Nomenclature.DisplayName(584), Nomenclature.DisplayName(137), Nomenclature.DisplayName(205), Nomenclature.DisplayName(605), Nomenclature.DisplayName(207), phi_V_f.ToSmartString(DataType.StressHighPrecision, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressHighPrecision, "{2}[", "]{2}") };

                AddEquationToLog(s1, args, "DG3 Sec. 10.3", EQuationPriority.Medium);
            }
            else
            {
                var s1 = "{6} = min({7}, 0.9*3.2*{8}*{9}*{10}, 0.9*3.2*{11}*{9}*{12}) = min({13}, 0.9*3.2*{14}*{15}*{16}, 0.9*3.2*{17}*{15}*{18}) = {5}{19}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(469), Nomenclature.DisplayName(475), Nomenclature.DisplayName(584), Nomenclature.DisplayName(137), Nomenclature.DisplayName(205), Nomenclature.DisplayName(605), Nomenclature.DisplayName(207), phi_V_f.ToSmartString(DataType.StressHighPrecision, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressHighPrecision, "{2}[", "]{2}") };
                AddEquationToLog(s1, args, "DG3 Sec. 10.3", EQuationPriority.Medium);
            }
        }

        #region Public Functions

        /// <summary>
        /// The factor scales the chosen minimum once, after the comparison.
        /// </summary>
        public static Double Calc(Double TimesFactor, Double phi_V_f, Double t_i, Double d_f, Double f_ui, Double t_web, Double f_uw)
        {
            // Both products share d_f and the constant 2.88 (0.9 × 3.2). For example, with t_i =
            // 10, d_f = 20, f_ui = 400, t_web = 8 and f_uw = 410, they are 230400 and 188928. With
            // phi_V_f = 150000, the result is 150000. Inputs must be in consistent units.
            var Result = TimesFactor * MathEx.Min(phi_V_f, 0.9 * 3.2 * t_i * d_f * f_ui, 0.9 * 3.2 * t_web * d_f * f_uw);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_V_f, t_i, d_f, f_ui, t_web, f_uw, Result);
            }
            return Result;
        }

        /// <summary>
        /// If d_f is zero, both products are zero, so the result is zero whenever phi_V_f is
        /// non-negative.
        /// </summary>
        public static Double Calc(Double phi_V_f, Double t_i, Double d_f, Double f_ui, Double t_web, Double f_uw)
        {
            var Result = MathEx.Min(phi_V_f, 0.9 * 3.2 * t_i * d_f * f_ui, 0.9 * 3.2 * t_web * d_f * f_uw);

            if (IsLogginActive())
            {
                WriteToLog(1.0, phi_V_f, t_i, d_f, f_ui, t_web, f_uw, Result);
            }
            return Result;
        }

        #endregion
    }


    /// <summary>
    /// Minimum of two products of 0.9 × distance × thickness × strength, one on the t_web/f_uw side
    /// and one on the t_i/f_ui side. The two distances are labelled with display names 24 and 25.
    /// </summary>
    public class EqWSPBoltGroup_phiVeh : EqEquation
    {
        /// <summary>
        /// Argument order in the log follows the Calc signature: a_exb, t_web and f_uw, then a_exi,
        /// t_i and f_ui.
        /// </summary>
        private static void WriteToLog(Double TimesFactor, Double a_exb, Double t_web, Double f_uw, Double a_exi, Double t_i, Double f_ui, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                var s1 = "{6} = {7} * (min(0.9*{8}*{9}*{10}, 0.9*{11}*{12}*{13})) = {7} * (min(0.9*{14}*{15}*{16}, 0.9*{17}*{18}*{19})) = {5}{20}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(472), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(24), Nomenclature.DisplayName(605), Nomenclature.DisplayName(207), Nomenclature.DisplayName(25), Nomenclature.DisplayName(584), Nomenclature.DisplayName(205), a_exb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), a_exi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressHighPrecision, "{2}[", "]{2}") };

                AddEquationToLog(s1, args, "DG3 Sec. 10.3", EQuationPriority.Medium);
            }
            else
            {
                var s1 = "{6} = min(0.9*{7}*{8}*{9}, 0.9*{10}*{11}*{12}) = min(0.9*{13}*{14}*{15}, 0.9*{16}*{17}*{18}) = {5}{19}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(472), Nomenclature.DisplayName(24), Nomenclature.DisplayName(605), Nomenclature.DisplayName(207), Nomenclature.DisplayName(25), Nomenclature.DisplayName(584), Nomenclature.DisplayName(205), a_exb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), a_exi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressHighPrecision, "{2}[", "]{2}") };

                AddEquationToLog(s1, args, "DG3 Sec. 10.3", EQuationPriority.Medium);
            }
        }

        #region Public Functions

        /// <summary>
        /// The factor is applied after the minimum, as in the other classes.
        /// </summary>
        public static Double Calc(Double TimesFactor, Double a_exb, Double t_web, Double f_uw, Double a_exi, Double t_i, Double f_ui)
        {
            // For example, a_exb = 30, t_web = 8 and f_uw = 410 give 0.9 × 30 × 8 × 410 = 88560.
            // With a_exi = 35, t_i = 10 and f_ui = 400, the other product is 126000, so the result
            // is 88560.
            var Result = TimesFactor * MathEx.Min(0.9 * a_exb * t_web * f_uw, 0.9 * a_exi * t_i * f_ui);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_exb, t_web, f_uw, a_exi, t_i, f_ui, Result);
            }
            return Result;
        }

        public static Double Calc(Double a_exb, Double t_web, Double f_uw, Double a_exi, Double t_i, Double f_ui)
        {
            var Result = MathEx.Min(0.9 * a_exb * t_web * f_uw, 0.9 * a_exi * t_i * f_ui);

            if (IsLogginActive())
            {
                WriteToLog(1.0, a_exb, t_web, f_uw, a_exi, t_i, f_ui, Result);
            }
            return Result;
        }

        #endregion
    }


    /// <summary>
    /// Same formula as EqWSPBoltGroup_phiVeh, but its distances are labelled with display names 27
    /// and 28, the labels that EqWSPBoltGroup_aeyb and EqWSPBoltGroup_aeyi give their results.
    /// </summary>
    public class EqWSPBoltGroup_phiVev : EqEquation
    {
        /// <summary>
        /// Apart from the display-name indices for the result and the two distances, this matches
        /// the EqWSPBoltGroup_phiVeh writer index for index.
        /// </summary>
        private static void WriteToLog(Double TimesFactor, Double a_eyb, Double t_web, Double f_uw, Double a_eyi, Double t_i, Double f_ui, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                var s1 = "{6} = {7} * (min(0.9*{8}*{9}*{10}, 0.9*{11}*{12}*{13})) = {7} * (min(0.9*{14}*{15}*{16}, 0.9*{17}*{18}*{19})) = {5}{20}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(473), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(27), Nomenclature.DisplayName(605), Nomenclature.DisplayName(207), Nomenclature.DisplayName(28), Nomenclature.DisplayName(584), Nomenclature.DisplayName(205), a_eyb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressHighPrecision, "{2}[", "]{2}") };

                AddEquationToLog(s1, args, "DG3 Sec. 10.3", EQuationPriority.Medium);
            }
            else
            {
                var s1 = "{6} = min(0.9*{7}*{8}*{9}, 0.9*{10}*{11}*{12}) = min(0.9*{13}*{14}*{15}, 0.9*{16}*{17}*{18}) = {5}{19}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(473), Nomenclature.DisplayName(27), Nomenclature.DisplayName(605), Nomenclature.DisplayName(207), Nomenclature.DisplayName(28), Nomenclature.DisplayName(584), Nomenclature.DisplayName(205), a_eyb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressHighPrecision, "{2}[", "]{2}") };
                AddEquationToLog(s1, args, "DG3 Sec. 10.3", EQuationPriority.Medium);
            }
        }

        #region Public Functions

        /// <summary>
        /// If a_eyb or a_eyi comes from the edge-distance classes, a negative distance there makes
        /// its product negative, and that product then wins the minimum.
        /// </summary>
        public static Double Calc(Double TimesFactor, Double a_eyb, Double t_web, Double f_uw, Double a_eyi, Double t_i, Double f_ui)
        {
            var Result = TimesFactor * MathEx.Min(0.9 * a_eyb * t_web * f_uw, 0.9 * a_eyi * t_i * f_ui);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_eyb, t_web, f_uw, a_eyi, t_i, f_ui, Result);
            }
            return Result;
        }

        public static Double Calc(Double a_eyb, Double t_web, Double f_uw, Double a_eyi, Double t_i, Double f_ui)
        {
            var Result = MathEx.Min(0.9 * a_eyb * t_web * f_uw, 0.9 * a_eyi * t_i * f_ui);

            if (IsLogginActive())
            {
                WriteToLog(1.0, a_eyb, t_web, f_uw, a_eyi, t_i, f_ui, Result);
            }
            return Result;
        }

        #endregion
    }


    /// <summary>
    /// Dimensionless ratio s_g2 / ((n_p − 1) × s_p). The result is logged as a plain double, not a
    /// length.
    /// </summary>
    public class EqWSPBoltGroup_s_pg : EqEquation
    {
        /// <summary>
        /// n_p is printed with DataType.Double, while s_g2 and s_p are printed as lengths.
        /// </summary>
        private static void WriteToLog(Double TimesFactor, Double s_g2, Double n_p, Double s_p, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                var s1 = "{6} = {7} * ({8}/(({9} - 1)*{10})) = {7} * ({11}/(({12} - 1)*{13})) = {5}{14}{5}";
                // The template prints "- 1" without a unit because n_p is a count, unlike the
                // edge-distance templates.
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(551), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(541), Nomenclature.DisplayName(393), Nomenclature.DisplayName(547), s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(DataType.Double), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double) };

                AddEquationToLog(s1, args, "DG3 Sec. 10.3.2", EQuationPriority.Medium);
            }
            else
            {
                var s1 = "{6} = {7}/(({8} - 1)*{9}) = {10}/(({11} - 1)*{12}) = {5}{13}{5}";
                var args = new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(551), Nomenclature.DisplayName(541), Nomenclature.DisplayName(393), Nomenclature.DisplayName(547), s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(DataType.Double), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double) };

                AddEquationToLog(s1, args, "DG3 Sec. 10.3.2", EQuationPriority.Medium);
            }
        }

        #region Public Functions

        /// <summary>
        /// For example, factor 1 with s_g2 = 140, n_p = 3 and s_p = 70 gives 140 / (2 × 70) = 1.0,
        /// and factor 2 gives 2.0.
        /// </summary>
        public static Double Calc(Double TimesFactor, Double s_g2, Double n_p, Double s_p)
        {
            // Double division does not throw. With n_p = 1 or s_p = 0 the denominator is zero,
            // giving infinity for a non-zero s_g2 and NaN when s_g2 is also zero.
            var Result = TimesFactor * (s_g2 / ((n_p - 1) * s_p));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, s_g2, n_p, s_p, Result);
            }
            return Result;
        }

        /// <summary>
        /// Unfactored overload. A non-integer n_p is accepted and used as is, since no rounding is
        /// done.
        /// </summary>
        public static Double Calc(Double s_g2, Double n_p, Double s_p)
        {
            var Result = s_g2 / ((n_p - 1) * s_p);

            if (IsLogginActive())
            {
                WriteToLog(1.0, s_g2, n_p, s_p, Result);
            }
            return Result;
        }

        #endregion
    }
}
