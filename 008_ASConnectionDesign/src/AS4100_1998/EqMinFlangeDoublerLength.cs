/*
 * Computes a minimum flange doubler length by two formulas and logs a connector-type flag.
 * CalcTrue adds t_i to the thicknesses that are multiplied by 5, and CalcFalse leaves it out. Each
 * has an overload that scales the whole sum by a multiplier. Condition returns its flag unchanged
 * and logs it. Each public method computes its result before logging, so the log shows exactly
 * what is returned.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998
{
    namespace Equations
    {
        public class EqMinFlangeDoublerLength: EqEquation
        {
            #region WriteToLog
            /// <summary>
            /// Logs the flag name and the flag value, then the result wrapped in the sixth array
            /// entry on both sides. It passes an empty reference string, unlike the Calc writers.
            /// </summary>
            static private void WriteConditionToLog(bool BEPConnectorType, bool Result)
            {
                EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(nom.flag9_6_3_3), BEPConnectorType.ToString(), Convert.ToString(Result) }, string.Empty, EQuationPriority.Medium);
            }

            /// <summary>
            /// Entries from index 6 onward fill the placeholders. The symbolic part and the numeric
            /// part each reuse the same names in the same order, so the array order must match the
            /// format indices exactly. The multiplier line repeats {7} in both halves.
            /// </summary>
            static private void WriteCalcTrueToLog(double TimesFactor, double t_fb, double t_i, double t_fc, double t_fd, double Result)
            {
                if (MustApplyTimesFactor(TimesFactor))
                    EqEquation.AddEquationToLog("{6} = {7} * ({8} + 5.0*({9} + {10} + {11})) = {7} * ({12} + 5.0*({13} + {14} + {15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(nom.t_fb_bolted), TimesFactor.ToSmartString(DataType.Factor), Nomenclature.DisplayName(nom.t_fb), Nomenclature.DisplayName(nom.t_i), Nomenclature.DisplayName(nom.t_fc), Nomenclature.DisplayName(nom.t_fd), t_fb.ToSmartString(), t_i.ToSmartString(), t_fc.ToSmartString(), t_fd.ToSmartString(), Result.ToSmartString() }, "DG. 12 p. 51", EQuationPriority.Medium);
                else
                    EqEquation.AddEquationToLog("{6} = {7} + 5.0*({8} + {9} + {10}) = {11} + 5.0*({12} + {13} + {14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(nom.t_fb_bolted), Nomenclature.DisplayName(nom.t_fb), Nomenclature.DisplayName(nom.t_i), Nomenclature.DisplayName(nom.t_fc), Nomenclature.DisplayName(nom.t_fd), t_fb.ToSmartString(), t_i.ToSmartString(), t_fc.ToSmartString(), t_fd.ToSmartString(), Result.ToSmartString() }, "DG. 12 p. 51", EQuationPriority.Medium);
            }

            /// <summary>
            /// Same layout as WriteCalcTrueToLog without t_i. This shifts every later index down by
            /// one, and it carries its own reference tag.
            /// </summary>
            static private void WriteCalcFalseToLog(double TimesFactor, double t_fb, double t_fc, double t_fd, double Result)
            {
                if (MustApplyTimesFactor(TimesFactor))
                    EqEquation.AddEquationToLog("{6} = {7} * ({8} + 5.0*({9} + {10})) = {7} * ({11} + 5.0*({12} + {13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(nom.t_fb_bolted), TimesFactor.ToSmartString(DataType.Factor), Nomenclature.DisplayName(nom.t_fb), Nomenclature.DisplayName(nom.t_fc), Nomenclature.DisplayName(nom.t_fd), t_fb.ToSmartString(), t_fc.ToSmartString(), t_fd.ToSmartString(), Result.ToSmartString() }, "DG. 11 p. 30", EQuationPriority.Medium);
                else
                    EqEquation.AddEquationToLog("{6} = {7} + 5.0*({8} + {9}) = {10} + 5.0*({11} + {12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(nom.t_fb_bolted), Nomenclature.DisplayName(nom.t_fb), Nomenclature.DisplayName(nom.t_fc), Nomenclature.DisplayName(nom.t_fd), t_fb.ToSmartString(), t_fc.ToSmartString(), t_fd.ToSmartString(), Result.ToSmartString() }, "DG. 11 p. 30", EQuationPriority.Medium);
            }
            #endregion

            /// <summary>
            /// The result is the input unchanged, so this method only adds the logged record of the
            /// flag.
            /// </summary>
            public static bool Condition(bool BEPConnectorType)
            {
                bool Result = BEPConnectorType;

                if (IsLogginActive()) WriteConditionToLog(BEPConnectorType, Result);

                return Result;
            }

            /// <summary>
            /// Example: t_fb 10, t_i 8, t_fc 12 and t_fd 6 give 10 + 5 * 26 = 140. Passing 1 to the
            /// writer lets MustApplyTimesFactor choose the unscaled log line.
            /// </summary>
            public static double CalcTrue(double t_fb, double t_i, double t_fc, double t_fd)
            {
                double Result = t_fb + (5.0 * (t_i + t_fc + t_fd));

                if (IsLogginActive()) WriteCalcTrueToLog(1, t_fb, t_i, t_fc, t_fd, Result);

                return Result;
            }


            /// <summary>
            /// The multiplier applies to the whole sum, t_fb included. Example: with 1.1 and the
            /// thicknesses above, 1.1 * 140 = 154.
            /// </summary>
            public static double CalcTrue(double TimesFactor, double t_fb, double t_i, double t_fc, double t_fd)
            {
                double Result = TimesFactor * (t_fb + (5.0 * (t_i + t_fc + t_fd)));

                if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, t_fb, t_i, t_fc, t_fd, Result);

                return Result;
            }

            /// <summary>
            /// Example: t_fb 10, t_fc 12 and t_fd 6 give 10 + 5 * 18 = 100.
            /// </summary>
            public static double CalcFalse(double t_fb, double t_fc, double t_fd)
            {
                double Result = t_fb + (5.0 * (t_fc + t_fd));

                if (IsLogginActive()) WriteCalcFalseToLog(1, t_fb, t_fc, t_fd, Result);

                return Result;
            }

            /// <summary>
            /// The whole sum is scaled. Example: 1.1 with the values above gives 110.
            /// </summary>
            public static double CalcFalse(double TimesFactor, double t_fb, double t_fc, double t_fd)
            {
                double Result = TimesFactor * (t_fb + (5.0 * (t_fc + t_fd)));

                if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, t_fb, t_fc, t_fd, Result);

                return Result;
            }
        }
    }
}
