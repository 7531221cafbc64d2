/*
 * Computes a length as s_g2 less half of d_h less 1 mm, optionally scaled by TimesFactor, and
 * writes the equation to the shared EqEquation log while IsLogginActive is on.
 */
using ConnectionDesignFramework;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// AS4100-1998. Based on DG5 Fig. 12
    /// </summary>
    public class EqCABolts_ae2 : EqEquation
    {
        /// <summary>
        /// The 0.5 and the 1 mm appear as literal text in both format strings, so they must match
        /// Calc. The factored branch holds TimesFactor at {7} and the result at {12}; the
        /// unfactored branch holds the result at {11}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_g2, double d_h,  double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor) == true)
                EqEquation.AddEquationToLog("{6} = {7} * ({8} - 0.5*{9} - 1 {2}[mm]{2}) = {7} * ({10} - 0.5*{11} - 1 {2}[mm]{2}) = {5}{12}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(10), TimesFactor.ToSmartString(),
                                                           Nomenclature.DisplayName(541), Nomenclature.DisplayName(138),
                                                           s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "DG5 Fig. 12", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = {7} - 0.5*{8} - 1 {2}[mm]{2} = {9} - 0.5*{10} - 1 {2}[mm]{2} = {5}{11}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(10),
                                                           Nomenclature.DisplayName(541), Nomenclature.DisplayName(138),
                                                           s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "DG5 Fig. 12", EQuationPriority.Low);
        }


        /// <summary>
        /// The 1 mm comes from GlobalUnitSystem.Length.mm rather than a bare number. With s_g2 55
        /// mm and d_h 22 mm, the result is 55 - 11 - 1 = 43 mm before TimesFactor, which scales all
        /// three terms together.
        /// </summary>
        public static double Calc( double TimesFactor, double s_g2, double d_h)
        {
            double Result = TimesFactor * (s_g2 - 0.5 * d_h - 1.0 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, s_g2, d_h, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored overload, selected by its two arguments. A d_h of twice s_g2 or more gives a
        /// negative result, as nothing clamps it.
        /// </summary>
        public static double Calc( double s_g2, double d_h)
        {
            double Result = s_g2 - 0.5 * d_h - 1.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive() == true)
                WriteToLog(1.0, s_g2, d_h, Result);
            return Result;
        }
    }
}
