/*
 * Computes a brace's vertical component as the compressive load N times the sine of theta,
 * optionally scaled by a times factor. Both Calc overloads evaluate the product first. Only when
 * IsLogginActive reports logging on do they pass the inputs and the result to WriteToLog, which
 * writes one formatted equation line. Logging never changes the value returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBraceVerticalComponent : EqEquation
    {
        /// <summary>
        /// Picks one of two templates. When MustApplyTimesFactor accepts the factor, the factor
        /// fills slot {7} and wraps the bracketed product. Otherwise the array has no factor entry,
        /// so every later slot number drops by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double sintheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.NomEN.Vertical_component), TimesFactor.ToSmartString(DataType._1_Number), NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.NomEN.CompressiveLoad), NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.NomEN.SINE_OF_THETA), N.ToSmartString(DataType._3_Decimals, "{2}[", "]{2}"), sintheta.ToSmartString(DataType._1_Number), Result.ToSmartString(DataType._3_Decimals, "{2}[", "]{2}") }, 1);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.NomEN.Vertical_component), NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.NomEN.CompressiveLoad), NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.NomEN.SINE_OF_THETA), N.ToSmartString(DataType._3_Decimals, "{2}[", "]{2}"), sintheta.ToSmartString(DataType._1_Number), Result.ToSmartString(DataType._3_Decimals, "{2}[", "]{2}") }, 1);
            }
        }

        public static double Calc(double TimesFactor, double N, double sintheta)
        {
            // Example: TimesFactor 2, N 100 and sintheta 0.6 give 2 * (100 * 0.6) = 120.
            double result = TimesFactor * (N * sintheta);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N, sintheta, result);

            return (result);
        }
        public static double Calc(double N, double sintheta)
        {
            // With N 100 and sintheta 0.6 this returns 60. The 1 handed to WriteToLog leaves
            // MustApplyTimesFactor to choose the template.
            double result = N * sintheta;

            if (IsLogginActive())
                WriteToLog(1, N, sintheta, result);

            return (result);
        }

    }
}
