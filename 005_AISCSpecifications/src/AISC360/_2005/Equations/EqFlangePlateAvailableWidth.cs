/*
 * Computes a flange plate width as the spacing plus two times a second width, optionally
 * multiplied by a times factor, and records the worked equation when equation logging is on. Both
 * public Calc overloads evaluate the same expression and then hand their inputs and result to the
 * private WriteToLog, so the log repeats numbers already computed. The unscaled overload passes a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Available width of a flange plate.
    /// </summary>
    public class EqFlangePlateAvailableWidth : EqEquation
    {
        /// <summary>
        /// Builds one of two templates. The first six array entries fill slots {0} to {5}, named
        /// symbols follow, and then the formatted values; length values are wrapped using entry
        /// {2}, and the result sits between two {5} slots. No section reference is passed here,
        /// unlike the area equations.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double spa, double AvailableWidth, double Result)
        {
            // MustApplyTimesFactor chooses the template, so the factor appears in the logged text
            // only when that check passes.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2*{9}) = {7} * ({10} + 2*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(386),
                    TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(689), EquationNomenclatureAISC360.DisplayName(55),
                    spa.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    AvailableWidth.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} + 2*{8} = {9} + 2*{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(386),
                    EquationNomenclatureAISC360.DisplayName(689),
                    EquationNomenclatureAISC360.DisplayName(55),
                    spa.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    AvailableWidth.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the available width (spacing plus twice the given width), scaled by the times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double spa, double AvailableWidth)
        {
            // Example: spa = 4 and AvailableWidth = 1.5 give 4 + 2*1.5 = 7, and a TimesFactor of
            // 0.5 halves that to 3.5. No range check is made, so negative inputs pass straight
            // through.
            double Result =
                TimesFactor *
                (
                    spa + 2 * AvailableWidth
                    );

            if (IsLogginActive()) WriteToLog(TimesFactor, spa, AvailableWidth, Result);

            return Result;
        }
        
        /// <summary>
        /// Calculates the available width (spacing plus twice the given width).
        /// </summary>
        public static double Calc(double spa, double AvailableWidth)
        {
            double Result =
                spa + 2 * AvailableWidth
                ;

            // Logging runs after the value is fixed and does not change it; the result is returned
            // whether or not logging is active.
            if (IsLogginActive()) WriteToLog(1, spa, AvailableWidth, Result);

            return Result;
        }
    }
}
