/*
 * Computes the minimum stiffener thickness of Sec. J10.8, the larger of half a thickness and one
 * sixteenth of the stiffener width b_s, optionally multiplied by a factor. Condition only logs and
 * returns the flag for a connection on the opposite side; the class never branches on it, so the
 * caller must pick. CalcTrue halves the larger of t and t_left, and CalcFalse halves t alone.
 * Every public method computes first and writes to the log only when logging is active.
 */
namespace AISCSpecifications.AISC360._2010.Equations
{
    using global::ConnectionDesignFramework.Design;
    using global::General.Core;
    using global::MathExtensions;

    // Sec. J10.8
    /// <summary>
    /// Minimum thickness for transverse stiffeners designed in pair only.
    /// </summary>
    public class EqMinimumTransverseStiffenerThickness : EqEquation
    {
        #region CONDITION

        /// <summary>
        /// Logs the opposite-connection flag at High priority with no section reference. The
        /// template takes the symbol name and result text from array positions 6 and 8.
        /// </summary>
        private static void WriteConditionToLog(bool HasOppositeConnection, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HasOppositeConnection),
                                                               HasOppositeConnection.ToString(),
                                                               System.Convert.ToString(Result)},
                                    "", EQuationPriority.High);
        }

        /// <summary>
        /// Checking whether there is a connection at the opposite side of the stiffeners.
        /// </summary>
        public static bool Condition(bool HasOppositeConnection)
        {
            // ******
            bool Result = HasOppositeConnection;
            // ******

            if (IsLogginActive())
                WriteConditionToLog(HasOppositeConnection, Result);

            // The flag comes back unchanged; logging only records it.
            return Result;
        }

        #endregion

        #region CALC

        /// <summary>
        /// Logs the two-sided form. The stiffener width b_s is shown under the b_l symbol name, and
        /// every value, Result included, is formatted as a length.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t, double t_left, double b_s, double Result)
        {
            // Both templates write the same nested Max expression that CalcTrue computes. The
            // factor sits outside it when MustApplyTimesFactor says it applies.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max(Max({8}, {9})*0.5, {10}/16)) = {7} * (Max(Max({11}, {12})*0.5, {13}/16)) = {5}{14}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_np_min),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_left),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_l),
                                                               DoubleExtension.ToSmartString(t, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(t_left, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(b_s, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                     "Sec. J10.8", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Max(Max({7}, {8})*0.5, {9}/16) = Max(Max({10}, {11})*0.5, {12}/16) = {5}{13}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_np_min),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_left),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_l),
                                                               DoubleExtension.ToSmartString(t, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(t_left, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(b_s, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                     "Sec. J10.8", EQuationPriority.High);
        }

        /// <summary>
        /// Logs the one-sided form, which has no t_left term.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t, double b_s, double Result)
        {
            // The factored template puts the factor outside Max, as CalcFalse computes it.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max({8}*0.5, {9}/16)) = {7} * (Max({10}*0.5, {11}/16)) = {5}{12}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_np_min),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_l),
                                                               DoubleExtension.ToSmartString(t, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(b_s, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                     "Sec. J10.8", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Max({7}*0.5, {8}/16) = Max({9}*0.5, {10}/16) = {5}{11}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_np_min),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_l),
                                                               DoubleExtension.ToSmartString(t, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(b_s, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                     "Sec. J10.8", EQuationPriority.High);
        }

        /// <summary>
        /// min stiffener thickness required when a connection is present at opposite side of stiffeners
        /// per Sec. J10.8
        /// </summary>
        public static double CalcTrue(double t, double t_left, double b_s)
        {
            // ******
            double Result = MathEx.Max(MathEx.Max(t, t_left) * 0.5, b_s / 16.0);
            // ******

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, t, t_left, b_s, Result);

            // Example: t 0.5, t_left 0.75 and b_s 4 give max(0.375, 0.25) = 0.375, while with b_s
            // 8 the width term 0.5 governs. For the same t and b_s this is never below CalcFalse,
            // because max(t, t_left) is at least t.
            return Result;
        }

        /// <summary>
        /// The factor scales the final max, not the separate terms. For example, factor 1.1 with t
        /// 0.5, t_left 0.75 and b_s 4 gives 1.1 × 0.375 = 0.4125.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double t, double t_left, double b_s)
        {
            // ******
            double Result = TimesFactor * MathEx.Max(MathEx.Max(t, t_left) * 0.5, b_s / 16.0);
            // ******

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t, t_left, b_s, Result);

            // The factor is not range-checked: 0 returns 0, and a negative factor gives a negative
            // thickness.
            return Result;
        }

        /// <summary>
        /// min stiffener thickness required when NO connection is placed at opposite side of stiffeners
        /// per Sec. J10.8
        /// </summary>
        public static double CalcFalse(double t, double b_s)
        {
            // ******
            double Result = MathEx.Max(t * 0.5, b_s / 16.0);
            // ******

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, t, b_s, Result);

            // Example: t 0.5 and b_s 6 give max(0.25, 0.375) = 0.375. The width term governs
            // whenever b_s exceeds 8·t.
            return Result;
        }

        /// <summary>
        /// Same as the two-argument CalcFalse with the factor applied last, e.g. factor 2 with t
        /// 0.5 and b_s 6 gives 0.75.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double t, double b_s)
        {
            // ******
            double Result = TimesFactor * MathEx.Max(t * 0.5, b_s / 16.0);
            // ******

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t, b_s, Result);

            // No input is range-checked: zero width and thickness give 0, and a negative factor
            // gives a negative thickness.
            return Result;
        }

        #endregion

    }
}
