/*
 * Works out the bearing length l_b for local web yielding under Sec. J10-2, and writes each step
 * to the equation log when logging is on. Condition only logs and returns the beam-reaction flag.
 * It never calls either branch, so the caller must act on the flag. CalcTrue takes the larger of
 * the bearing length and k. CalcFalse uses the bearing length alone. Either can be scaled by an
 * optional factor. Every public method computes its result first, then, only when IsLogginActive
 * is true, passes the inputs and result to a private writer that picks a template through
 * MustApplyTimesFactor.
 */
namespace AISCSpecifications.AISC360._2010.Equations
{
    using global::ConnectionDesignFramework.Design;
    using global::General.Core;
    using global::MathExtensions;

    // Sec. J10-2
    /// <summary>
    /// Calculation on Bearing length, l_b.
    /// </summary>
    public class EqLocalWebYieldingBearingLength : EqEquation
    {
        #region CONDITION

        /// <summary>
        /// Logs the condition outcome under the bearing-length symbol. The six leading tokens fill
        /// array positions 0 to 5, so the template's {6} and {8} pick up the symbol name and the
        /// result text placed after them.
        /// </summary>
        private static void WriteConditionToLog(bool IsBeamReaction, bool Result)
        {
            // No section reference is passed here, unlike the calculation entries, which cite Sec.
            // J10-2.
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Bearing_Length_In),
                                                               IsBeamReaction.ToString(),
                                                               System.Convert.ToString(Result)},
                                    "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Checking whether it is a beam reaction situation, and therefore calculation is needed
        /// </summary>
        public static bool Condition(bool IsBeamReaction)
        {
            // ******
            bool Result = IsBeamReaction;
            // ******

            if (IsLogginActive())
                WriteConditionToLog(IsBeamReaction, Result);

            // Result equals the input flag in every case; the log call above only records it.
            return Result;
        }

        #endregion

        #region CALC

        /// <summary>
        /// Writes the l_b = max(k, c_t) form. The symbols shown are k and c_t, while the values
        /// come from BearingLength and k_radious in that order. All lengths, including Result, are
        /// formatted as LENGTH_AREA_VOL.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double BearingLength, double k_radious, double Result)
        {
            // The unfactored overloads pass 1.0 here, and MustApplyTimesFactor decides whether the
            // factor is shown as a leading multiplier. Both templates log the same Result, which
            // the caller has already scaled.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t),
                                                               DoubleExtension.ToSmartString(BearingLength, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(k_radious, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                     "Sec. J10-2", EQuationPriority.Medium);
            else

                AddEquationToLog("{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}",
                                                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t),
                                                               DoubleExtension.ToSmartString(BearingLength, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(k_radious, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                     "Sec. J10-2", EQuationPriority.Medium);
        }

        /// <summary>
        /// Logs the column-reaction branch, which takes no k value because CalcFalse uses the
        /// bearing length alone.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double BearingLength, double Result)
        {
            // The factored template shows the factor applied to the bearing length, matching the
            // two-argument CalcFalse.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k),
                                                               DoubleExtension.ToSmartString(BearingLength, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                     "Sec. J10-2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k),
                                                               DoubleExtension.ToSmartString(BearingLength, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                     "Sec. J10-2", EQuationPriority.Medium);
        }

        /// <summary>
        /// Bearing length definition when considering a beam reaction
        /// </summary>
        public static double CalcTrue(double BearingLength, double k_radious)
        {
            // ******
            double Result = MathEx.Max(BearingLength, k_radious);
            // ******

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, BearingLength, k_radious, Result);

            // Example: bearing length 3.0 and k 1.25 give 3.0, while 0.75 and 1.25 give 1.25, so
            // the result never falls below k.
            return Result;
        }

        /// <summary>
        /// Same as the two-argument CalcTrue, but the factor multiplies the max after it is taken,
        /// not each input. For example, factor 1.5 with 3.0 and 1.25 gives 1.5 × 3.0 = 4.5. The
        /// factor is passed on so the logged line shows it.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double BearingLength, double k_radious)
        {
            // ******
            double Result = TimesFactor * MathEx.Max(BearingLength, k_radious);
            // ******

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, BearingLength, k_radious, Result);

            // The factor is not range-checked: 0 returns 0, and a negative factor flips the sign.
            return Result;
        }

        /// <summary>
        /// Bearing length definition when considering a column reaction
        /// </summary>
        public static double CalcFalse(double BearingLength)
        {
            // ******
            double Result = BearingLength;
            // ******

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, BearingLength, Result);

            // The input comes back unchanged, e.g. 3.0 gives 3.0, and it is logged with factor
            // 1.0.
            return Result;
        }

        /// <summary>
        /// Factor times bearing length, e.g. factor 2.0 with 3.0 gives 6.0.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double BearingLength)
        {
            // ******
            double Result = TimesFactor * BearingLength;
            // ******

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, BearingLength, Result);

            return Result;
        }
        #endregion

    }
}
