/*
 * Computes a length as s_g1 minus Gap, optionally scaled by TimesFactor, and writes the equation
 * to the shared EqEquation log while IsLogginActive is on.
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
    public class EqCABolts_ae1 : EqEquation
    {
        /// <summary>
        /// Formats s_g1, Gap and the result as lengths. The factored branch places TimesFactor at
        /// {7} and the result at {12}; the unfactored branch drops the factor and puts the result
        /// at {11}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_g1, double Gap, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor) == true)
                EqEquation.AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(8), TimesFactor.ToSmartString(),
                                                           Nomenclature.DisplayName(540), Nomenclature.DisplayName(239),
                                                           s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Gap.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "DG5 Fig. 12", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(8),
                                                           Nomenclature.DisplayName(540), Nomenclature.DisplayName(239),
                                                           s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Gap.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "DG5 Fig. 12", EQuationPriority.Low);
        }


        /// <summary>
        /// TimesFactor multiplies the difference, not s_g1 alone: s_g1 55 and Gap 10 with a factor
        /// of 1.0 give 45. A Gap larger than s_g1 gives a negative result, since nothing clamps it.
        /// </summary>
        public static double Calc( double TimesFactor, double s_g1, double Gap)
        {
            double Result = TimesFactor * (s_g1 - Gap);
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, s_g1, Gap, Result);
            return Result;
        }

        /// <summary>
        /// Plain difference with no unit adjustment, unlike EqCABolts_ae2, which also subtracts 1
        /// mm; it logs with a factor of 1.0.
        /// </summary>
        public static double Calc( double s_g1, double Gap)
        {
            double Result = s_g1 - Gap;
            if (IsLogginActive() == true)
                WriteToLog(1.0, s_g1, Gap, Result);
            return Result;
        }
    }
}
