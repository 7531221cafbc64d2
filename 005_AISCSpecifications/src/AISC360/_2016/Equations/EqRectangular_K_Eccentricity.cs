/*
 * Evaluates a closed-form eccentricity from two branch depths, their angles, a gap g and a depth
 * H, optionally scaled by a multiplier, and logs the substituted equation under Table K3.2A when
 * logging is active. Each Calc overload computes the value, then hands every input and the result
 * to WriteToLog; the unscaled overload passes a factor of 1. WriteToLog chooses between two
 * templates whose placeholder indices must stay aligned with their argument arrays.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangular_K_Eccentricity : EqEquation
    {
        /// <summary>
        /// Both templates write the formula twice, once with symbol names and once with values,
        /// then the result. In the factor template every index after {6} is one higher than in the
        /// plain one, because TimesFactor takes slot {7}. Angles are formatted by
        /// DoubleExtension.ToSmartString with no length type, unlike the lengths.
        /// </summary>
        static void WriteToLog(double TimesFactor, double H_b1, double theta_1, double H_b2, double theta_2, double g, double H, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string equation = "{6} = {7} * (({8}/(2*SinDeg({9})) + {10}/(2*SinDeg({11})) + {12})*(SinDeg({9})*SinDeg({11}))/(SinDeg({9} + {11})) - {13}/2)" +
                    " = {7} * (({14}/(2*SinDeg({15})) + {16}/(2*SinDeg({17})) + {18})*(SinDeg({15})*SinDeg({17}))/(SinDeg({15} + {17})) - {19}/2)" +
                    " = {5}{20}{5}";
                AddEquationToLog(equation,
                   new string[]  {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.e),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b1),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_1),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b2),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_2),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.g),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H),
                        H_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(theta_1),
                        H_b2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(theta_2),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        H.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    }, "Table K3.2A", EQuationPriority.High);
            }
            else
            {
                string equation = "{6} = ({7}/(2*SinDeg({8})) + {9}/(2*SinDeg({10})) + {11})*(SinDeg({8})*SinDeg({10}))/(SinDeg({8} + {10})) - {12}/2" +
                    " = ({13}/(2*SinDeg({14})) + {15}/(2*SinDeg({16})) + {17})*(SinDeg({14})*SinDeg({16}))/(SinDeg({14} + {16})) - {18}/2" +
                    " = {5}{19}{5}";
                AddEquationToLog(equation,
                   new string[]  {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.e),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b1),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_1),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b2),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_2),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.g),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H),
                        H_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(theta_1),
                        H_b2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(theta_2),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        H.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    }, "Table K3.2A", EQuationPriority.High);
            }
        }

        static public double Calc(double TimesFactor, double H_b1, double theta_1, double H_b2, double theta_2, double g, double H)
        {
            // The bracket adds each branch depth divided by twice the sine of its angle, plus the
            // gap. That sum is multiplied by the product of the two sines and divided by the sine
            // of the angle sum, and then H/2 is subtracted. The factor scales the whole
            // expression, including the subtraction.
            double Result = TimesFactor * ( (H_b1/(2 * MathEx.SinDeg(theta_1)) + H_b2/(2 * MathEx.SinDeg(theta_2)) + g) *
                (MathEx.SinDeg(theta_1) * MathEx.SinDeg(theta_2)) / MathEx.SinDeg(theta_1 + theta_2) - H/2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_b1, theta_1, H_b2, theta_2, g, H, Result);
            }

            return Result;
        }

        static public double Calc(double H_b1, double theta_1, double H_b2, double theta_2, double g, double H)
        {
            // Example with sines of 0.8 and 0.8 and 0.96 for the angle sum: H_b1 = H_b2 = 100, g =
            // 10 and H = 200 give 62.5 + 62.5 + 10 = 135, times 0.64 / 0.96 = 90, minus 100 = -10.
            // So the result can be negative. A zero sine makes the double division return infinity
            // or NaN instead of throwing.
            double Result = (H_b1 / (2 * MathEx.SinDeg(theta_1)) + H_b2 / (2 * MathEx.SinDeg(theta_2)) + g) *
                (MathEx.SinDeg(theta_1) * MathEx.SinDeg(theta_2)) / MathEx.SinDeg(theta_1 + theta_2) - H / 2;
            if (IsLogginActive())
            {
                WriteToLog(1, H_b1, theta_1, H_b2, theta_2, g, H, Result);
            }

            return Result;
        }
    }
}
