/*
 * Scales the plate aspect B/N onto the concrete dimension N_c, giving an area similar in shape to
 * the plate, optionally multiplied by a factor. Calc evaluates the product first. Only then, if
 * logging is active, does it record the step through WriteCalcToLog under IS 456 Cl. 34.4.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Concrete support area geometrically similar to the plate, A_2 = B/N*N_c^2. Example: B = 300, N = 400,
    /// N_c = 800 give 480000.
    /// </summary>
    public class EqConcreteBearingArea : EqEquation
    {
        /// <summary>
        /// The exponent is written into the template as a literal 2, not computed. The printed
        /// formula and the code's N_c*N_c must therefore be kept in step by hand.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double B, double N, double N_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}*{10}{1}2{1}) = {7} * ({11}/{12}*{13}{1}2{1}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_2"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("B"), Nomenclature.DisplayName("N"), Nomenclature.DisplayName("N_c"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), N.ToSmartString(DataType.Length, "{2}[", "]{2}"), N_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "IS 456 Cl. 34.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8}*{9}{1}2{1} = {10}/{11}*{12}{1}2{1} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_2"), Nomenclature.DisplayName("B"), Nomenclature.DisplayName("N"), Nomenclature.DisplayName("N_c"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), N.ToSmartString(DataType.Length, "{2}[", "]{2}"), N_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "IS 456 Cl. 34.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double B, double N, double N_c)
        {
            // Evaluation runs left to right: B/N first, then times N_c twice. N = 0 yields
            // infinity. Example: B = 250, N = 500, N_c = 600 give 0.5*360000 = 180000; a factor of
            // 0.8 gives 144000.
            double Result = TimesFactor * (B / N * N_c * N_c);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, B, N, N_c, Result);
            return Result;
        }

        public static double Calc(double B, double N, double N_c)
        {
            // Unscaled version; it passes 1.0 to the log.
            double Result = B / N * N_c * N_c;
            if (IsLogginActive())
                WriteCalcToLog(1.0, B, N, N_c, Result);
            return Result;
        }
    }
}
