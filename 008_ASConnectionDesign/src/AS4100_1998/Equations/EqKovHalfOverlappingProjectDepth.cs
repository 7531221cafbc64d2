/*
 * Computes half the projected depth d_1/(2·sin θ1), with θ1 in degrees, optionally scaled by a
 * times factor. When logging is active, it logs the substituted equation under DG27 Sec. 3.8. Each
 * Calc overload computes the value and then calls WriteToLog; the factor-free one passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovHalfOverlappingProjectDepth : EqEquation
    {
        /// <summary>
        /// Apart from the symbol indices, these templates match the ones in
        /// EqKovHalfOverlappedgProjectDepth. In the factor branch, {7} repeats the factor on both
        /// sides of the substitution, and the numeric values start at {10}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double theta_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}/(2*SinDeg({9}))) = {7} * ({10}/(2*SinDeg({11}))) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", // {0}
                        "~*S~", // {1}
                        "~Unit1~", // {2}
                        "~symbol~", // {3}
                        "~*I~", // {4}
                        "~*B~", // {5}
                        Nomenclature.DisplayName(3), // {6}
                        TimesFactor.ToSmartString(DataType.Int), // {7}
                        Nomenclature.DisplayName(44), // {8}
                        Nomenclature.DisplayName(185), // {9}
                        d_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"), // {10}
                        theta_1.ToSmartString(DataType.Int), // {11}
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.8",
                    EQuationPriority.High
                );
            else
                AddEquationToLog(
                    "{6} = {7}/(2*SinDeg({8})) = {9}/(2*SinDeg({10})) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", // {0}
                        "~*S~", // {1}
                        "~Unit1~", // {2}
                        "~symbol~", // {3}
                        "~*I~", // {4}
                        "~*B~", // {5}
                        Nomenclature.DisplayName(3), // {6}
                        Nomenclature.DisplayName(44), // {7}
                        Nomenclature.DisplayName(185), // {8}
                        d_1.ToSmartString(DataType.Distance, "{2}[", "]{2}"), // {9}
                        theta_1.ToSmartString(DataType.Int), // {10}
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.8",
                    EQuationPriority.High
                );
        }


        public static double Calc(double TimesFactor, double d_1, double theta_1)
        {
            // Example: d_1 = 100 and θ1 = 60 give 100/(2·0.866) ≈ 57.7. Smaller angles lengthen
            // the projection, so θ1 = 30 gives 100. A zero sine yields infinity rather than an
            // exception.
            var Result = TimesFactor*(d_1/(2*MathEx.SinDeg(theta_1)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_1, theta_1, Result);

            return Result;
        }

        public static double Calc(double d_1, double theta_1)
        {
            // The factor-free value equals the factored one with TimesFactor = 1.
            var Result = d_1/(2*MathEx.SinDeg(theta_1));

            if (IsLogginActive())
                WriteToLog(1, d_1, theta_1, Result);

            return Result;
        }
    }
}
