/*
 * Computes a weld group's second moment about y as TimesFactor × weld_b³/3 and, when the equation
 * log is on, records the working. Both Calc overloads compute the value first and only then call
 * WriteToLog. WriteToLog checks the shared logging switch through IsLogginActive and picks one of
 * two log templates. The single-argument overload behaves like the two-argument one with a factor
 * of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Moment of inertia about y, b³/3, which does not depend on weld_d. For weld_b = 100 this is
    /// 1,000,000/3 = 333,333.3.
    /// </summary>
    public class EqWGWeldISectionIwy : EqEquation
    {
        /// <summary>
        /// Builds one log entry from a format string. Placeholders {0}–{5} are the six
        /// EquationStyles markers at the start of the array, and {6} onward are the values. In the
        /// factored template {7} appears twice because the factor is shown in both the symbolic
        /// step and the numeric step.
        /// </summary>
        private static void  WriteToLog(double TimesFactor, double weld_b, double Result)
        {
            // The template with the multiplier is chosen only when MustApplyTimesFactor accepts
            // TimesFactor. The plain template drops the factor and shifts every later value down
            // one index, so each array must stay in step with its own format string.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}{1}3{1}/3) = {7} * ({9}{1}3{1}/3) = {5}{10}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, Nomenclature.DisplayName(66),
                                         TimesFactor.ToSmartString(), Nomenclature.DisplayName(68),
                                         weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog("{6} = {7}{1}3{1}/3 = {8}{1}3{1}/3 = {5}{9}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, Nomenclature.DisplayName(66),
                                         Nomenclature.DisplayName(68), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
        }

        /// <summary>
        /// Example: TimesFactor 2 and weld_b 100 give 2 × 1,000,000/3 = 666,666.7. A weld_b of 0
        /// gives 0 whatever the factor.
        /// </summary>
        public static double Calc(double TimesFactor, double weld_b)
        {
            // Odd power, so a negative weld_b gives a negative result. No sign check is made.
            double result_ = TimesFactor * (Math.Pow(weld_b, 3) / 3d);

            // The value is fixed before logging, so turning the log on or off never changes the
            // returned result.
            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_b, result_);

            return result_;
         }

        /// <summary>
        /// Skips the multiplication but still logs with a factor of 1, which leaves the choice of
        /// template to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double weld_b)
        {
            double result_ = Math.Pow(weld_b, 3) / 3d;

            if (IsLogginActive())
                WriteToLog(1d, weld_b, result_);

            return result_;
         }
    }
}
