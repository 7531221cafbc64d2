using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The equation Eq. D-5 ACI 318-11.
    /// </summary>
    public class EqAnchorSingleTensionProjectedFailureArea : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Writes the calculation to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="h_ef">The h ef.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double h_ef, double Result)
        {
            // When MustApplyTimesFactor reports the factor as significant, the report shows it as
            // an outer multiplier. Otherwise the plain formula is written, so a factor of 1 never
            // appears in the report.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (9*{8}{1}2{1}) = {7} * (9*{9}{1}2{1}) = {5}{10}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(4), TimesFactor.ToSmartString(DataType.NumberShort), Nomenclature.DisplayName(36), h_ef.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }
                    , "Eq. D-5", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = 9*{7}{1}2{1} = 9*{8}{1}2{1} = {5}{9}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(4), Nomenclature.DisplayName(36), h_ef.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }
                    , "Eq. D-5", EQuationPriority.High);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Calculates the specified times factor.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="h_ef">The h ef.</param>
        /// <returns>
        /// Returns the result of the calculation.
        /// </returns>
        public static double Calc(double TimesFactor, double h_ef)
        {
            // The projected area is nine times the square of the effective embedment depth, scaled
            // by TimesFactor. For example, h_ef = 6 in gives 9 * 36 = 324 in²; a factor of 0.5
            // halves that to 162 in². Because of the square, a negative depth gives the same area
            // as a positive one, so the sign of h_ef is not checked here.
            double Result = TimesFactor * (9d * Math.Pow(h_ef, 2));
            // The report line is written only after Result is computed, so the logged value always
            // matches the returned one. When logging is off, nothing is written and the return is
            // unchanged.
            if (IsLogginActive()) WriteToLog(TimesFactor, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the specified h ef.
        /// </summary>
        /// <param name="h_ef">The h ef.</param>
        /// <returns>
        /// Returns the result of the calculation.
        /// </returns>
        public static double Calc(double h_ef)
        {
            // This overload is the same formula with the factor fixed at 1. It passes 1 to
            // WriteToLog, so the report shows the shorter form without a multiplier.
            double Result = 9d * Math.Pow(h_ef, 2);
            if (IsLogginActive()) WriteToLog(1, h_ef, Result);
            return Result;
        }
        #endregion
    }
}
