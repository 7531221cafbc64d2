/*
 * Gives a minimum transverse stiffener thickness from beam flange thicknesses and writes each step
 * to the design log when logging is active. Condition only returns the opposite-connection flag it
 * is given and logs it; choosing between CalcTrue and CalcFalse from that flag is left to the
 * caller. CalcTrue takes the largest of four flange thicknesses, top and bottom on both the right
 * and the left. CalcFalse uses only the two right-hand thicknesses and halves the smaller one.
 * Every public method computes its value before logging, so the log never alters the result.
 */
using System;
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinTransverseStiffenerThickness : EqEquation
    {
        #region Condition
        /// <summary>
        /// Logs the flag and the result, which are always the same value here. The flag uses
        /// Boolean.ToString and the result uses Convert.ToString, and both give "True" or "False".
        /// Unlike the thickness entries, this entry passes an empty reference.
        /// </summary>
        private static void WriteConditionToLog(bool HasOppositeConnection, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureStiffeners.DisplayName(23),
                                HasOppositeConnection.ToString(), Convert.ToString(Result) },
                                Reference: "", Priority: EQuationPriority.Medium);
        }
        #endregion

        #region CalcTrue
        /// <summary>
        /// The four symbols are listed in the same order as the four thickness arguments, so each
        /// symbol lines up with its substituted value. The factored form puts the factor at {7},
        /// which moves every later index up by one compared with the plain form below.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_fb_top_right, double t_fb_bot_right, double t_fb_top_left, double t_fb_bot_left, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max({8}, {9}, {10}, {11})) = {7} * (Max({12}, {13}, {14}, {15})) = {5}{16}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                             NomenclatureStiffeners.DisplayName(43),
                             TimesFactor.ToSmartString(),
                             NomenclatureStiffeners.DisplayName(41),
                             NomenclatureStiffeners.DisplayName(39),
                             NomenclatureStiffeners.DisplayName(40),
                             NomenclatureStiffeners.DisplayName(38),
                             t_fb_top_right.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fb_bot_right.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                             t_fb_top_left.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fb_bot_left.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Priority: EQuationPriority.Medium, Reference: "MCSA Cl. 2.4.6.1.2");
            }
            else
            {
                // The plain form has no factor slot, so the four symbols sit at {7}-{10}, the four
                // values at {11}-{14} and the result at {15}.
                AddEquationToLog("{6} = Max({7}, {8}, {9}, {10}) = Max({11}, {12}, {13}, {14}) = {5}{15}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                             NomenclatureStiffeners.DisplayName(43),
                             NomenclatureStiffeners.DisplayName(41),
                             NomenclatureStiffeners.DisplayName(39),
                             NomenclatureStiffeners.DisplayName(40),
                             NomenclatureStiffeners.DisplayName(38),
                             t_fb_top_right.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fb_bot_right.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                             t_fb_top_left.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fb_bot_left.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Priority: EQuationPriority.Medium, Reference: "MCSA Cl. 2.4.6.1.2");
            }
        }
        #endregion

        #region CalcFalse
        /// <summary>
        /// Only the right-hand top and bottom thicknesses appear, matching what CalcFalse uses. The
        /// factored and plain strings differ only by the factor at {7} and the indices that shift
        /// after it.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_fb_top_right, double t_fb_bot_right, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8}, {9})/2.0) = {7} * (Min({10}, {11})/2.0) = {5}{12}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                             NomenclatureStiffeners.DisplayName(43),
                             TimesFactor.ToSmartString(),
                             NomenclatureStiffeners.DisplayName(41),
                             NomenclatureStiffeners.DisplayName(39),
                             t_fb_top_right.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fb_bot_right.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Priority: EQuationPriority.Medium, Reference: "MCSA Cl. 2.4.6.1.2");
            }
            else
            {
                AddEquationToLog("{6} = Min({7}, {8})/2.0 = Min({9}, {10})/2.0 = {5}{11}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                             NomenclatureStiffeners.DisplayName(43),
                             NomenclatureStiffeners.DisplayName(41),
                             NomenclatureStiffeners.DisplayName(39),
                             t_fb_top_right.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fb_bot_right.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    Priority: EQuationPriority.Medium, Reference: "MCSA Cl. 2.4.6.1.2");
            }
        }
        #endregion

        /// <summary>
        /// Performs no calculation: the returned value is the input flag, recorded in the log
        /// alongside the thickness steps.
        /// </summary>
        public static bool Condition(bool HasOppositeConnection)
        {
            bool retVal = HasOppositeConnection;
            if (IsLogginActive())
                WriteConditionToLog(HasOppositeConnection, retVal);
            return retVal;
        }

        /// <summary>
        /// Passes 1 as the factor to the log, so WriteCalcTrueToLog receives the same value this
        /// method returns. Which of the two forms is printed still depends on MustApplyTimesFactor.
        /// </summary>
        public static double CalcTrue(double t_fb_top_right, double t_fb_bot_right, double t_fb_top_left, double t_fb_bot_left)
        {
            // Example: thicknesses 10, 12, 8 and 14 give 14. All four arguments take part in the
            // maximum, so a larger left-hand flange sets the result even when the right-hand ones
            // are thinner.
            double retVal = MathEx.Max(t_fb_top_right, t_fb_bot_right, t_fb_top_left, t_fb_bot_left);
            if (IsLogginActive())
                WriteCalcTrueToLog(1, t_fb_top_right, t_fb_bot_right, t_fb_top_left, t_fb_bot_left, retVal);
            return retVal;
        }

        /// <summary>
        /// The factor scales the largest thickness: factor 1.2 with thicknesses 10, 12, 8 and 14
        /// gives 1.2 * 14 = 16.8.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double t_fb_top_right, double t_fb_bot_right, double t_fb_top_left, double t_fb_bot_left)
        {
            double retVal = TimesFactor * MathEx.Max(t_fb_top_right, t_fb_bot_right, t_fb_top_left, t_fb_bot_left);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t_fb_top_right, t_fb_bot_right, t_fb_top_left, t_fb_bot_left, retVal);
            return retVal;
        }

        /// <summary>
        /// The left-hand thicknesses are not inputs here, so the result depends only on the
        /// right-hand flange.
        /// </summary>
        public static double CalcFalse(double t_fb_top_right, double t_fb_bot_right)
        {
            // The division is floating-point because the minimum is a double. Example: 10 and 13
            // give 10 / 2 = 5, and 9 and 13 give 4.5, not a truncated 4.
            double retVal = MathEx.Min(t_fb_top_right, t_fb_bot_right)/2;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, t_fb_top_right, t_fb_bot_right, retVal);
            return retVal;
        }

        /// <summary>
        /// The factor multiplies the smaller thickness before halving. Example: factor 1.2 with
        /// thicknesses 10 and 12 gives 12 / 2 = 6.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double t_fb_top_right, double t_fb_bot_right)
        {
            double retVal = TimesFactor * MathEx.Min(t_fb_top_right, t_fb_bot_right) / 2;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t_fb_top_right, t_fb_bot_right, retVal);
            return retVal;
        }
    }
}
