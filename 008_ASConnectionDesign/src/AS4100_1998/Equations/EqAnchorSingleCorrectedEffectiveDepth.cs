using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class for the corrected effective depth equation of the capacity of a single
    /// concrete anchor.
    /// </summary>
    public class EqAnchorSingleCorrectedEffectiveDepth : EqEquation
    {
        #region Logging

        private static void WriteConditionToLog(bool IsCloseToThreeEdges, bool Result)
        {
            // Placeholders index this array. {0} to {5} are the shared markup tokens and {6}
            // onward are the values, so the token block must stay first and in this order.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "IsCloseToThreeEdges", IsCloseToThreeEdges.ToString(), Convert.ToString(Result) });
        }

        /// <summary>
        /// Writes c_amax/1.5, the depth used when the anchor is close to three edges. The scaled
        /// form is written only when MustApplyTimesFactor accepts the factor.
        /// </summary>
        private static void WriteCalcTrueToLog(
            double TimesFactor,
            double c_amax,
            double Result)
        {
            // Both branches cite the same section, so the factor changes only the shape of the
            // written equation, not its reference.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/1.5) = {7} * ({9}/1.5) = {5}{10}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        "h_ef",
                        TimesFactor.ToSmartString(),
                        "c_amax",
                        c_amax.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "");
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/1.5 = {8}/1.5 = {5}{9}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        "h_ef",
                        "c_amax",
                        c_amax.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "");
            }
        }

        /// <summary>
        /// Writes the depth used when the anchor is not close to three edges. Apart from the
        /// factor, this is h_ef unchanged.
        /// </summary>
        private static void WriteCalcFalseToLog(
            double TimesFactor,
            double h_ef,
            double Result)
        {
            // The scaled template shows the factor outside the bracket, matching where CalcFalse
            // applies it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        "h_ef",
                        TimesFactor.ToSmartString(),
                        "h_ef",
                        h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "");
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        "h_ef",
                        "h_ef",
                        h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Check for the condition for the corrected effective depth equation of the capacity of a single
        /// concrete anchor.
        /// </summary>
        /// <param name="IsCloseToThreeEdges">True if is close to three edges</param>
        /// <returns>Result of condition check.</returns>
        public static bool Condition(bool IsCloseToThreeEdges)
        {
            // The condition is the flag itself. It goes through this method so that the decision
            // between CalcTrue and CalcFalse is also written to the report.
            bool Result = IsCloseToThreeEdges;

            //Logging
            if (IsLogginActive())
            {
                WriteConditionToLog(IsCloseToThreeEdges, Result);
            }

            //Return result
            return Result;
        }

        /// <summary>
        /// Method for the corrected effective depth equation of the capacity of a single
        /// concrete anchor if IsCloseToThreeEdges = true
        /// </summary>
        /// <param name="c_amax">c_amax</param>
        /// <returns>Result of equation.</returns>
        public static double CalcTrue(double c_amax)
        {
            //Equation: c_amax / 1.5
            double Result = c_amax / 1.5;

            //Logging
            if (IsLogginActive())
            {
                // A factor of 1 keeps the written equation consistent with the unscaled quotient
                // above.
                WriteCalcTrueToLog(1, c_amax, Result);
            }

            //Return result
            return Result;

        }

        /// <summary>
        /// Method for the corrected effective depth equation of the capacity of a single
        /// concrete anchor if IsCloseToThreeEdges = true
        /// </summary>
        /// <param name="TimesFactor">Factor that applies to this calculation.</param>
        /// <param name="c_amax">c_amax</param>
        /// <returns>Result of equation.</returns>
        public static double CalcTrue(double TimesFactor,double c_amax)
        {
            //Equation: c_amax / 1.5
            double Result = TimesFactor * c_amax / 1.5;

            //Logging
            if (IsLogginActive())
            {
                // The factor scales the quotient, so TimesFactor 2 and c_amax 9 give 2*9/1.5 = 12.
                // There is no guard here, so a c_amax of zero gives a depth of zero.
                WriteCalcTrueToLog(TimesFactor, c_amax, Result);
            }

            //Return result
            return Result;
        }

        /// <summary>
        /// Method for the corrected effective depth equation of the capacity of a single
        /// concrete anchor if IsCloseToThreeEdges = false
        /// </summary>
        /// <param name="h_ef">h_ef</param>
        /// <returns>Result of equation.</returns>
        public static double CalcFalse(double h_ef)
        {
            //Equation: h_ef
            double Result = h_ef;

            //Logging
            if (IsLogginActive())
            {
                // In this branch Result always equals h_ef, so the written equation shows the same
                // value on both sides.
                WriteCalcFalseToLog(1, h_ef, Result);
            }

            //Return result
            return Result;
        }

        /// <summary>
        /// Method for the corrected effective depth equation of the capacity of a single
        /// concrete anchor if IsCloseToThreeEdges = false
        /// </summary>
        /// <param name="TimesFactor">Factor that applies to this calculation.</param>
        /// <param name="h_ef">h_ef</param>
        /// <returns>Result of equation.</returns>
        public static double CalcFalse(double TimesFactor,double h_ef)
        {
            //Equation: h_ef
            double Result = TimesFactor * h_ef;

            //Logging
            if (IsLogginActive())
            {
                // TimesFactor 0.5 and h_ef 10 give 5. The same factor is passed on so that the
                // written equation shows it.
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            }

            //Return result
            return Result;
        }

        #endregion

    }
}
