/*
 * Computes (1 + 1/SinDeg(theta))/2, optionally scaled by TimesFactor, and logs the equation with
 * its substituted value when logging is active. SinDeg comes from MathExtensions as an extension
 * on double. Both Calc overloads compute first, then call the shared WriteToLog; the one-argument
 * form passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ###Calc = TimesFactor * ((1 + 1/SinDeg(theta))/2)###where###Calc = TimesFactor * ((1 + 1/SinDeg(theta))/2) = TimesFactor * ((1 + 1/SinDeg(theta_value))/2) = [[ {value}]][[{unit}]]### unit=1
    /// </summary>
    public class EqParameterAxialLoad_Ka : EqEquation
    {
        #region writing to log

        /// <summary>
        /// theta and the result are both formatted as unitless. The label passed after the argument
        /// array is the reference shown with the entry.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double theta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ((1 + 1/SinDeg({8}))/2) = {7} * ((1 + 1/SinDeg({9}))/2) = {5}{10}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(229),
                        TimesFactor.ToSmartString(DataType.Unitless), NomenclatureMembers.DisplayName(184),
                        theta.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Unitless)
                    }, "AWS D1.1", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = (1 + 1/SinDeg({7}))/2 = (1 + 1/SinDeg({8}))/2 = {5}{9}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(229),
                        NomenclatureMembers.DisplayName(184), theta.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Unitless)
                    }, "AWS D1.1", EQuationPriority.Low);
        }

        #endregion

        #region static methods

        /// <summary>
        /// Example: if SinDeg(theta) is 0.5, the result is (1 + 2)/2 = 1.5 before scaling, and a
        /// sine of 1 gives exactly 1. Because this is double division, a zero sine produces
        /// infinity rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double theta)
        {
            var Result = TimesFactor * ((1 + 1 / theta.SinDeg()) / 2);
            if (IsLogginActive()) WriteToLog(TimesFactor, theta, Result);
            return Result;
        }

        /// <summary>
        /// Same expression unscaled. As the sine shrinks toward zero the result grows without
        /// bound, and a negative sine drives it below 1/2.
        /// </summary>
        public static double Calc(double theta)
        {
            var Result = (1 + 1 / theta.SinDeg()) / 2;
            if (IsLogginActive()) WriteToLog(1, theta, Result);
            return Result;
        }

        #endregion
    }
}
