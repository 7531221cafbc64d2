/*
 * Combines bending and axial stress in the column web and caps the sum at the yield strength, with
 * an optional factor. Both overloads compute first and hand the inputs to WriteCalcToLog only
 * while logging is active. The log records each quantity with its own data type: moment, section
 * modulus, force, area and stress.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Largest compression stress in the column web, Min(M_Ed/W_el + N_Ed/A, f_y) (EN 1993-1-8 6.2.6.2).
    /// Example: 2e7/2e5 + 1e5/1e4 gives 110; f_y = 100 holds it at 100.
    /// </summary>
    public class EqCompressionStressInColumnWeb : EqEquation
    {
        /// <summary>
        /// The two templates differ only by the {7} factor slot, which shifts every later index by
        /// one.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double M_Ed, double W_el, double N_Ed, double A, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}/{9} + {10}/{11}, {12})) = {7} * (Min({13}/{14} + {15}/{16}, {17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("sigma_comEd"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("M_Ed"), Nomenclature.DisplayName("W_el"), Nomenclature.DisplayName("N_Ed"), Nomenclature.DisplayName("A"), Nomenclature.DisplayName("f_y"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W_el.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "EN 1993-1-8 6.2.6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}/{8} + {9}/{10}, {11}) = Min({12}/{13} + {14}/{15}, {16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("sigma_comEd"), Nomenclature.DisplayName("M_Ed"), Nomenclature.DisplayName("W_el"), Nomenclature.DisplayName("N_Ed"), Nomenclature.DisplayName("A"), Nomenclature.DisplayName("f_y"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W_el.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "EN 1993-1-8 6.2.6.2", EQuationPriority.Medium);
        }

        /// <summary>
        /// Math.Min caps only from above, so a negative combined stress passes through unchanged.
        /// The factor is applied after the cap, so a factor above 1 can lift the result past f_y.
        /// Example: M_Ed = 3e7, W_el = 5e5, N_Ed = 2e5, A = 1e4 give 60 + 20 = 80, under f_y = 250,
        /// so 80; with a factor of 1.5 it is 120.
        /// </summary>
        public static double Calc(double TimesFactor, double M_Ed, double W_el, double N_Ed, double A, double f_y)
        {
            double Result = TimesFactor * (Math.Min(M_Ed / W_el + N_Ed / A, f_y));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, M_Ed, W_el, N_Ed, A, f_y, Result);
            return Result;
        }

        public static double Calc(double M_Ed, double W_el, double N_Ed, double A, double f_y)
        {
            // Here the result never exceeds f_y, because no factor follows the cap.
            double Result = Math.Min(M_Ed / W_el + N_Ed / A, f_y);
            if (IsLogginActive())
                WriteCalcToLog(1.0, M_Ed, W_el, N_Ed, A, f_y, Result);
            return Result;
        }
    }
}
