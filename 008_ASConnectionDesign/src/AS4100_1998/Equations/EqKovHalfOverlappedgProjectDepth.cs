/*
 * Computes half the projected depth d_2/(2·sin θ2), with θ2 in degrees, optionally scaled by a
 * times factor, and logs the substituted equation at High priority when logging is active. The two
 * Calc overloads share WriteToLog; the factor-free one passes 1, so the logged inputs still
 * produce the returned value. EqKovHalfOverlappingProjectDepth applies the same formula to d_1 and
 * θ1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovHalfOverlappedgProjectDepth : EqEquation
    {
        /// <summary>
        /// In both templates θ2 is formatted as DataType.Int, while d_2 and the result use
        /// DataType.Distance. The result is written between two copies of array entry {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_2, double theta_2, double Result)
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
                        Nomenclature.DisplayName(19), // {6}
                        TimesFactor.ToSmartString(DataType.Int), // {7}
                        Nomenclature.DisplayName(45), // {8}
                        Nomenclature.DisplayName(186), // {9}
                        d_2.ToSmartString(DataType.Distance, "{2}[", "]{2}"), // {10}
                        theta_2.ToSmartString(DataType.Int), // {11}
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
                        Nomenclature.DisplayName(19), // {6}
                        Nomenclature.DisplayName(45), // {7}
                        Nomenclature.DisplayName(186), // {8}
                        d_2.ToSmartString(DataType.Distance, "{2}[", "]{2}"), // {9}
                        theta_2.ToSmartString(DataType.Int), // {10}
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.8",
                    EQuationPriority.High
                );
        }


        public static double Calc(double TimesFactor, double d_2, double theta_2)
        {
            // Example: d_2 = 100 and θ2 = 45 give 100/(2·0.7071) ≈ 70.7. At θ2 = 90 the result is
            // simply d_2/2, and a zero sine yields infinity rather than an exception.
            var Result = TimesFactor*(d_2/(2*MathEx.SinDeg(theta_2)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_2, theta_2, Result);

            return Result;
        }

        public static double Calc(double d_2, double theta_2)
        {
            var Result = d_2/(2*MathEx.SinDeg(theta_2));

            if (IsLogginActive())
                WriteToLog(1, d_2, theta_2, Result);

            return Result;
        }
    }
}
