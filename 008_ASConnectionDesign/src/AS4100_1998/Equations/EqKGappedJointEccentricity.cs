/*
 * Computes the eccentricity e of a gapped joint from d_1, d_2, g and d_0 and the two angles
 * theta_1 and theta_2 in degrees, optionally scaled by a times factor. The relation is (d_1/(2 sin
 * theta_1) + d_2/(2 sin theta_2) + g) * sin theta_1 sin theta_2 / sin(theta_1 + theta_2) - d_0/2.
 * EqKGappedJointGap solves the same relation for g, so feeding this e back with the same other
 * inputs returns the original g. Each Calc computes the value first and then logs the inputs and
 * result through WriteToLog while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ASI DG26 Sec. 3.8, Eq. 3
    /// </summary>
    public class EqKGappedJointEccentricity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_1, double theta_1, double d_2, double theta_2, double g, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // theta_1 and theta_2 occur in several sines, so {9} and {11} (names) and {15} and
                // {17} (values) each appear more than once. {6} is the e label, {7} the factor,
                // {8}–{13} the names, {14}–{19} the values and {20} the result. The template
                // without the factor shifts all of these down by one.
                AddEquationToLog("{6} = {7} * (({8}/(2*SinDeg({9})) + {10}/(2*SinDeg({11})) + {12})*(SinDeg({9})*SinDeg({11}))/(SinDeg({9} + {11})) - {13}/2) = {7} * (({14}/(2*SinDeg({15})) + {16}/(2*SinDeg({17})) + {18})*(SinDeg({15})*SinDeg({17}))/(SinDeg({15} + {17})) - {19}/2) = {5}{20}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        "e",
                        TimesFactor.ToSmartString(),
                        "d_1",
                        "theta_1",
                        "d_2",
                        "theta_2",
                        "g",
                        "d_0",
                        d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        theta_1.ToSmartString(),
                        d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        theta_2.ToSmartString(),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.8", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = ({7}/(2*SinDeg({8})) + {9}/(2*SinDeg({10})) + {11})*(SinDeg({8})*SinDeg({10}))/(SinDeg({8} + {10})) - {12}/2 = ({13}/(2*SinDeg({14})) + {15}/(2*SinDeg({16})) + {17})*(SinDeg({14})*SinDeg({16}))/(SinDeg({14} + {16})) - {18}/2 = {5}{19}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        "e",
                        "d_1",
                        "theta_1",
                        "d_2",
                        "theta_2",
                        "g",
                        "d_0",
                        d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        theta_1.ToSmartString(),
                        d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        theta_2.ToSmartString(),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.8", EQuationPriority.Medium);

            }
        }

        /// <summary>
        /// Calc with times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double d_1, double theta_1, double d_2, double theta_2, double g, double d_0)
        {
            // Angles go through MathEx.SinDeg, so they are in degrees. The factor scales the whole
            // expression, including the -d_0/2 term. Example: d_1 = d_2 = 100, theta_1 = theta_2 =
            // 45, g = 20 and d_0 = 200 give (70.71 + 70.71 + 20) * 0.5 / 1 - 100 = -19.29, a
            // negative e. Each angle above 0 with their sum below 180 keeps every sine used as a
            // divisor positive.
            double _result = TimesFactor * ( ( d_1 / (2 * MathEx.SinDeg(  theta_1  )) + d_2 / (2 * MathEx.SinDeg(  theta_2  )) + g ) * (MathEx.SinDeg(  theta_1  ) * MathEx.SinDeg(  theta_2  )) / MathEx.SinDeg(  theta_1 + theta_2  ) - d_0 / 2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_1, theta_1, d_2, theta_2, g, d_0, _result); 
            }

            return _result;
        }

        /// <summary>
        /// Calc without times factor.
        /// </summary>
        public static double Calc( double d_1, double theta_1, double d_2, double theta_2, double g, double d_0)
        {
            // This gives the same value as the factored overload called with a factor of 1. It
            // also logs with a factor of 1.
            double _result = (d_1 / (2 * MathEx.SinDeg(theta_1)) + d_2 / (2 * MathEx.SinDeg(theta_2)) + g) * (MathEx.SinDeg(theta_1) * MathEx.SinDeg(theta_2)) / MathEx.SinDeg(theta_1 + theta_2) - d_0 / 2;

            if (IsLogginActive())
            {
                WriteToLog(1, d_1, theta_1, d_2, theta_2, g, d_0, _result);
            }

            return _result;
        }
    }
}
