/*
 * Supports a two-step web-depth calculation. First, Condition reports and logs whether the web is
 * double coped. The caller then uses that answer to pick CalcTrue, which removes both the top cope
 * d_ct and the bottom cope d_cb from the depth d, or CalcFalse, which removes the top cope d_ct
 * and the flange thickness t_f. Each calculation has an overload with a multiplier and one
 * without. The one without passes 1.0 to its log writer. Every public method logs only when
 * logging is active, and the value is returned either way. The two branches cite different
 * handbook sections, so the log shows which rule was applied.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Handbook 1, Sec. 6.4 & Sec. 6.6
    /// </summary>
    public class EqWSPCopedWebDepth : EqEquation
    {
        /// <summary>
        /// Logs the condition as the flag's display name followed by the boolean result in bold.
        /// The template refers to indexes 6 and 8, so the result string at index 8 is what gets
        /// printed as the outcome.
        /// </summary>
        private static void WriteConditionToLog(bool IsDoubleCoped, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                  new string[]
                  {
                      EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                      NomenclatureMembers.DisplayName("IsDoubleCoped"),
                      IsDoubleCoped.ToString(),
                      Convert.ToString(Result)
                  },
                  string.Empty,
                  EQuationPriority.High);
        }

        /// <summary>
        /// Logs the double-coped branch, citing Sec. 6.6. MustApplyTimesFactor chooses whether the
        /// multiplier wraps the difference d - d_ct - d_cb. Every value is formatted as a length.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double d, double d_ct, double d_cb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9} - {10}) = {7} * ({11} - {12} - {13}) = {5}{14}{5}",
                      new string[]
                      {
                          EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                          NomenclatureMembers.DisplayName("d_cw"),
                          TimesFactor.ToSmartString(),
                          NomenclatureMembers.DisplayName("d"),
                          NomenclatureMembers.DisplayName("d_ct"),
                          NomenclatureMembers.DisplayName("d_cb"),
                          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                      },
                      "Handbook 1 Sec. 6.6",
                      EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} - {9} = {10} - {11} - {12} = {5}{13}{5}",
                      new string[]
                      {
                          EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                          NomenclatureMembers.DisplayName("d_cw"),
                          NomenclatureMembers.DisplayName("d"),
                          NomenclatureMembers.DisplayName("d_ct"),
                          NomenclatureMembers.DisplayName("d_cb"),
                          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                      },
                      "Handbook 1 Sec. 6.6",
                      EQuationPriority.High);
            }
        }

        /// <summary>
        /// Logs the other branch, citing Sec. 6.4. The structure matches WriteCalcTrueToLog, except
        /// that the third subtracted term is labelled t_f instead of d_cb.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d, double d_ct, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9} - {10}) = {7} * ({11} - {12} - {13}) = {5}{14}{5}",
                      new string[]
                      {
                          EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                          NomenclatureMembers.DisplayName("d_cw"),
                          TimesFactor.ToSmartString(),
                          NomenclatureMembers.DisplayName("d"),
                          NomenclatureMembers.DisplayName("d_ct"),
                          NomenclatureMembers.DisplayName("t_f"),
                          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                      },
                      "Handbook 1 Sec. 6.4",
                      EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} - {9} = {10} - {11} - {12} = {5}{13}{5}",
                      new string[]
                      {
                          EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                          NomenclatureMembers.DisplayName("d_cw"),
                          NomenclatureMembers.DisplayName("d"),
                          NomenclatureMembers.DisplayName("d_ct"),
                          NomenclatureMembers.DisplayName("t_f"),
                          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                      },
                      "Handbook 1 Sec. 6.4",
                      EQuationPriority.High);
            }
        }

        #region Condition true

        /// <summary>
        /// Returns the flag unchanged, so the only effect of this call is the log entry. Calling it
        /// before CalcTrue or CalcFalse keeps the log's condition line ahead of the calculation it
        /// selects.
        /// </summary>
        public static bool Condition(bool IsDoubleCoped)
        {
            // Summary
            // Criterion: the web is double coped

            var Result = IsDoubleCoped;

            // Log 
            if (IsLogginActive()) { WriteConditionToLog(IsDoubleCoped, Result); }

            // Return 
            return Result;
        }

        /// <summary>
        /// Example: d 400 mm, d_ct 50 mm and d_cb 40 mm give 400 - 50 - 40 = 310 mm. Nothing
        /// prevents a negative result if the copes exceed the depth.
        /// </summary>
        public static double CalcTrue(double d, double d_ct, double d_cb)
        {
            // Summary
            // Calculate the cope web depth

            var Result = d - d_ct - d_cb;

            // Log
            if (IsLogginActive()) { WriteCalcTrueToLog(1.0, d, d_ct, d_cb, Result); }

            //Return value
            return Result;
        }

        /// <summary>
        /// Scaled version of the double-coped depth. The multiplier is applied after the
        /// subtraction, so a factor of 2 on the example above gives 620 mm.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double d, double d_ct, double d_cb)
        {
            // Summary
            // Calculate the cope web depth

            var Result = TimesFactor * (d - d_ct - d_cb);

            // Log
            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, d, d_ct, d_cb, Result); }

            // Return value
            return Result;
        }

        #endregion Condition true

        #region Condition flase

        /// <summary>
        /// Example: d 400 mm, d_ct 50 mm and t_f 12 mm give 400 - 50 - 12 = 338 mm. Only the top
        /// cope is removed here, and the flange thickness takes the place of the bottom cope.
        /// </summary>
        public static double CalcFalse(double d, double d_ct, double t_f)
        {
            // Summary
            // Calculate the cope web depth

            var Result = d - d_ct - t_f;

            // Log
            if (IsLogginActive()) { WriteCalcFalseToLog(1.0, d, d_ct, t_f, Result); }

            // Return
            return Result;
        }

        /// <summary>
        /// Scaled version of the depth that is not double coped. The multiplier multiplies the
        /// whole difference, matching the bracketed form in the log.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double d, double d_ct, double t_f)
        {
            // Summary
            // Calculate the cope web depth

            var Result = TimesFactor * (d - d_ct - t_f);

            // Log
            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, d, d_ct, t_f, Result); }

            // Return value
            return Result;
        }

        #endregion Condition flase
    }
}
