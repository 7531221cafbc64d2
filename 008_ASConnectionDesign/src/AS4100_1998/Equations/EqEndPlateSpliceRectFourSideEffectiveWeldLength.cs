/*
 * Computes an effective weld length around a rectangular section of depth d and width b with outer
 * corner radius r_o, optionally scaled by a factor, and logs the substituted formula when equation
 * logging is active. Both Calc overloads share the expression and WriteToLog, and the unfactored
 * one passes 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Description:            Effective Weld Length Equation
    /// </summary>
    public class EqEndPlateSpliceRectFourSideEffectiveWeldLength : EqEquation
    {
        #region Functions

        #region Equation Logging Methods

        /// <summary>
        ///   This function will write the step-by-step equations used in the class to the EquationOutputLogger.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double b, double r_o, double Result)
        {
            // Unlike the other equations here, this one is logged at medium priority. The factored
            // template adds the factor at {7} and shifts the remaining indices up by one, and both
            // templates write π literally.
            if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                               "{6} = {7} * (2.0*({8} + {9}) + 2*{10}*(π - 4)) = {7} * (2.0*({11} + {12}) + 2*{13}*(π - 4)) = {5}{14}{5}",
                               new[]
                                   {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(321), TimesFactor.ToSmartString(),
                                        Nomenclature.DisplayName(114), Nomenclature.DisplayName(59), Nomenclature.DisplayName(529),
                                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                   }, "DG24 Sec. 3.11.4", EQuationPriority.Medium);
            else
                AddEquationToLog(
                               "{6} = 2.0*({7} + {8}) + 2*{9}*(π - 4) = 2.0*({10} + {11}) + 2*{12}*(π - 4) = {5}{13}{5}",
                               new[]
                                   {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(321),  Nomenclature.DisplayName(114), Nomenclature.DisplayName(59), Nomenclature.DisplayName(529),
                                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                   }, "DG24 Sec. 3.11.4", EQuationPriority.Medium);
        }
        #endregion Equation Logging Methods

        /// <summary>
        ///   Computes the SpliceRectFourSideEffectiveWeldLength.
        /// </summary>
        public static double Calc(double TimesFactor, double d, double b, double r_o)
        {
            // 2*(d + b) is the perimeter of the sharp-cornered rectangle. 2*r_o*(π - 4) is
            // negative for positive r_o, about -1.717*r_o, and replaces the four square corners
            // with quarter circles of radius r_o. Example: d 200, b 100 and r_o 10 give 600 -
            // 17.17 = 582.83. A zero r_o leaves the plain perimeter.
            double Result = TimesFactor * (2 * (d + b) + 2 * r_o * (Math.PI - 4));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d, b, r_o, Result);
            }
            return Result;
        } // End default (single %) Function
        /// <summary>
        /// Unfactored form of the same expression, passing 1 to WriteToLog so both overloads share
        /// one logger.
        /// </summary>
        public static double Calc(double d, double b, double r_o)
        {
            double Result = 2 * (d + b) + 2 * r_o * (Math.PI - 4);
            if (IsLogginActive())
            {
                WriteToLog(1, d, b, r_o, Result);
            }
            return Result;
        } // End default (single %) Function
        #endregion Functions
    } // End Class
}// End Namespace
