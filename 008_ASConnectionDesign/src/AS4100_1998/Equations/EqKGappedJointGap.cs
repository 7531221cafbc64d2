/*
 * Computes the gap g of a gapped joint from e, d_0, d_1, d_2 and the angles theta_1 and theta_2 in
 * degrees, optionally scaled by a times factor. The expression rearranges the relation in
 * EqKGappedJointEccentricity: e + d_0/2 is divided by sin theta_1 sin theta_2 / sin(theta_1 +
 * theta_2), and then d_1/(2 sin theta_1) and d_2/(2 sin theta_2) are subtracted. The parameter
 * order here is e, d_0, theta_1, theta_2, d_1, d_2, which differs from the eccentricity Calc, so
 * arguments cannot be passed across in the same order. Each Calc computes the value and then logs
 * it through WriteToLog while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ASI DG26 Sec. 3.8, Eq. 4
    /// </summary>
    public class EqKGappedJointGap : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double e, double d_0, double theta_1, double theta_2, double d_1, double d_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the g label, {7} the factor, {8}–{13} the names e, d_0, theta_1, theta_2,
                // d_1 and d_2, {14}–{19} their values and {20} the result. The template without
                // the factor has no {7} entry, so its indices run one lower.
                AddEquationToLog("{6} = {7} * (({8} + {9}/2)/((SinDeg({10})*SinDeg({11}))/(SinDeg({10} + {11}))) - {12}/(2*SinDeg({10})) - {13}/(2*SinDeg({11}))) = {7} * (({14} + {15}/2)/((SinDeg({16})*SinDeg({17}))/(SinDeg({16} + {17}))) - {18}/(2*SinDeg({16})) - {19}/(2*SinDeg({17}))) = {5}{20}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        "g",
                        TimesFactor.ToSmartString(),
                        "e",
                        "d_0",
                        "theta_1",
                        "theta_2",
                        "d_1",
                        "d_2",
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        theta_1.ToSmartString(),
                        theta_2.ToSmartString(),
                        d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.8", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = ({7} + {8}/2)/((SinDeg({9})*SinDeg({10}))/(SinDeg({9} + {10}))) - {11}/(2*SinDeg({9})) - {12}/(2*SinDeg({10})) = ({13} + {14}/2)/((SinDeg({15})*SinDeg({16}))/(SinDeg({15} + {16}))) - {17}/(2*SinDeg({15})) - {18}/(2*SinDeg({16})) = {5}{19}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        "g",
                        "e",
                        "d_0",
                        "theta_1",
                        "theta_2",
                        "d_1",
                        "d_2",
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        theta_1.ToSmartString(),
                        theta_2.ToSmartString(),
                        d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.8", EQuationPriority.Medium);

            }
        }

        /// <summary>
        /// Calc with times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double e, double d_0, double theta_1, double theta_2, double d_1, double d_2)
        {
            // Example, the inverse of the eccentricity case: e = -19.29, d_0 = 200, theta_1 =
            // theta_2 = 45 and d_1 = d_2 = 100 give (80.71) / 0.5 - 70.71 - 70.71 = 20. The factor
            // scales the whole difference. sin theta_1 and sin theta_2 each sit in divisors, so an
            // angle near 0 or 180 degrees drives the result toward infinity.
            double _result = TimesFactor * ( ( e + d_0 / 2 ) / ( MathEx.SinDeg(  theta_1  ) * MathEx.SinDeg(  theta_2  ) / ( MathEx.SinDeg(  theta_1 + theta_2  )) ) - d_1 / ( 2 * MathEx.SinDeg(  theta_1  ) ) - d_2 / ( 2 * MathEx.SinDeg(  theta_2  ) ) );

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e, d_0, theta_1, theta_2, d_1, d_2, _result); 
            }

            return _result;
        }

        /// <summary>
        /// Calc without times factor.
        /// </summary>
        public static double Calc( double e, double d_0, double theta_1, double theta_2, double d_1, double d_2)
        {
            // This equals the factored overload with a factor of 1. It logs with a factor of 1, so
            // WriteToLog decides from that value which template to use.
            double _result = (e + d_0 / 2) / (MathEx.SinDeg(theta_1) * MathEx.SinDeg(theta_2) / (MathEx.SinDeg(theta_1 + theta_2))) - d_1 / (2 * MathEx.SinDeg(theta_1)) - d_2 / (2 * MathEx.SinDeg(theta_2));

            if (IsLogginActive())
            {
                WriteToLog(1, e, d_0, theta_1, theta_2, d_1, d_2, _result);
            }

            return _result;
        }
    }
}
