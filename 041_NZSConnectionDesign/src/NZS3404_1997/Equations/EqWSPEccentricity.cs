/*
 * Computes the eccentricity e of a bolt group for two bolt layouts and writes each step to the
 * equation log. Condition returns its bool input unchanged. Per the region names, a true result
 * selects CalcTrue (e = s_g1) and a false result selects CalcFalse (e = s_g1 + 0.5*s_g2). Each
 * Calc overload finishes its arithmetic before checking IsLogginActive, so the returned value
 * never depends on logging. The overloads without TimesFactor pass 1.0 to the private writers.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// DG3 Sec. 10.1 & DG3 Sec. 10.2
    /// </summary>
    public class EqWSPEccentricity : EqEquation
    {
        /// <summary>
        /// Logs the single-line test at High priority with an empty reference. In the format
        /// string, indices 0 to 5 are the EquationStyles strings, so {3} is SYMBOL and {5} is BOLD.
        /// Index {6} onward holds the names and values added after them.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            // Shows the criterion's nomenclature name, then the bold Result text; Convert.ToString
            // turns a bool into "True" or "False".
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                  new string[]
                  {
                      EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                      NomenclatureMembers.DisplayName("IsSingleLineOfBolts"),
                      IsSingleLineOfBolts.ToString(),
                      Convert.ToString(Result)
                  },
                  string.Empty,
                  EQuationPriority.High);
        }

        /// <summary>
        /// Logs the single-line eccentricity from a Result the caller has already computed.
        /// TimesFactor is used here only to choose between the scaled and unscaled layouts.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double s_g1, double Result)
        {
            // MustApplyTimesFactor decides whether the factor appears in the logged line; the
            // one-argument CalcTrue passes 1.0 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Prints e = factor * (s_g1), first by name and then by value. The "{2}[" and
                // "]{2}" arguments refer to index 2, EQ_UNITS, of this same array for the unit
                // text.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                      new string[]
                      {
                          EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                          NomenclatureMembers.DisplayName("e"),
                          TimesFactor.ToSmartString(),
                          NomenclatureMembers.DisplayName("s_g1"),
                          s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                      },
                      "",
                      EQuationPriority.High);
            }
            else
            {
                // Unscaled layout: e is shown equal to s_g1 by name, followed by the bold result.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                      new string[]
                      {
                          EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                          NomenclatureMembers.DisplayName("e"),
                          NomenclatureMembers.DisplayName("s_g1"),
                          s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                      },
                      "",
                      EQuationPriority.High);
            }
        }

        /// <summary>
        /// Logs the multi-line eccentricity in the same way as WriteCalcTrueToLog, with s_g2 added
        /// at half weight.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double s_g1, double s_g2, double Result)
        {
            // Same layout choice as in WriteCalcTrueToLog; the two-argument CalcFalse passes 1.0.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the whole bracket, matching CalcFalse: s_g1 = 60, s_g2 =
                // 80 and factor 1.2 log as 1.2 * (60 + 0.5*80) = 120.
                AddEquationToLog("{6} = {7} * ({8} + 0.5*{9}) = {7} * ({10} + 0.5*{11}) = {5}{12}{5}",
                      new string[]
                      {
                          EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                          NomenclatureMembers.DisplayName("e"),
                          TimesFactor.ToSmartString(),
                          NomenclatureMembers.DisplayName("s_g1"),
                          NomenclatureMembers.DisplayName("s_g2"),
                          s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                      },
                      "",
                      EQuationPriority.High);
            }
            else
            {
                // Unscaled layout, names first and then values, e.g. 60 + 0.5*80 = 100.
                AddEquationToLog("{6} = {7} + 0.5*{8} = {9} + 0.5*{10} = {5}{11}{5}",
                      new string[]
                      {
                          EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                          NomenclatureMembers.DisplayName("e"),
                          NomenclatureMembers.DisplayName("s_g1"),
                          NomenclatureMembers.DisplayName("s_g2"),
                          s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                      },
                      "",
                      EQuationPriority.High);
            }
        }

        #region Condition true

        /// <summary>
        /// Logs the criterion and then returns IsSingleLineOfBolts as it is.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // Summary
            // Criterion: the bolts are in a single line

            var Result = IsSingleLineOfBolts;

            // Log 
            if (IsLogginActive()) { WriteConditionToLog(IsSingleLineOfBolts, Result); }

            // Return
            return Result;
        }

        /// <summary>
        /// Single-line eccentricity without scaling: e is s_g1 itself, so s_g1 = 45 gives 45.
        /// </summary>
        public static double CalcTrue(double s_g1)
        {
            // Summary
            // Calculate the eccentricity

            var Result = s_g1;

            // Log
            if (IsLogginActive()) { WriteCalcTrueToLog(1.0, s_g1, Result); }

            //Return value
            return Result;
        }

        /// <summary>
        /// Scaled single-line eccentricity: 1.5 * 45 = 67.5. A factor of 1.0 matches the
        /// one-argument overload. Zero and negative factors are not rejected.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double s_g1)
        {
            // Summary
            // Calculate the eccentricity

            var Result = TimesFactor * s_g1;

            // Log
            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, s_g1, Result); }

            // Return value
            return Result;
        }

        #endregion Condition true

        #region Condition flase

        /// <summary>
        /// Eccentricity when the bolts are not in one line: s_g1 plus half of s_g2, e.g. 60 +
        /// 0.5*80 = 100.
        /// </summary>
        public static double CalcFalse(double s_g1, double s_g2)
        {
            // Summary
            var Result = s_g1 + 0.5 * s_g2;

            // Log
            if (IsLogginActive()) { WriteCalcFalseToLog(1.0, s_g1, s_g2, Result); }

            // Return
            return Result;
        }

        /// <summary>
        /// TimesFactor scales the whole sum, not just s_g1. With factor 1.2 and the values above
        /// the result is 120, not 1.2*60 + 40 = 112.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double s_g1, double s_g2)
        {
            // Summary
            var Result = TimesFactor * (s_g1 + 0.5 * s_g2);

            // Log
            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, s_g1, s_g2, Result); }

            // Return value
            return Result;
        }

        #endregion Condition flase
    }
}
