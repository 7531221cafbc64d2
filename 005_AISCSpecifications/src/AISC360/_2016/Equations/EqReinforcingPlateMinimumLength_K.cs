/*
 * Computes a reinforcing-plate minimum length as 1.5*(H_b1/SinDeg(theta_1) + g +
 * H_b2/SinDeg(theta_2)), optionally multiplied by a times factor, and records the worked equation
 * in the calculation log. Each Calc overload evaluates the formula first. Only while
 * IsLogginActive is true does it pass its inputs and the finished Result to WriteToLog, which
 * picks a scaled or unscaled template and fills it with symbol names and formatted values. The
 * formula is written out in both overloads and again in both templates, so every copy must change
 * together.
 */
using  ConnectionDesignFramework.Design;
using  MathExtensions;
using  General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqReinforcingPlateMinimumLength_K : EqEquation
    
    {
        private static void WriteToLog(double TimesFactor, double H_b1, double theta_1, double g, double H_b2, double theta_2, double Result)
        {
            // WriteToLog only formats and trusts Result to be the value Calc computed.
            // MustApplyTimesFactor alone decides whether the factor appears in the log.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Array slots 0 to 5 fill the fixed tokens {0} to {5}. After them, {6} is the
                // result symbol, {7} the factor (printed twice), {8} to {12} the input symbols,
                // {13} to {17} their values and {18} the result. Adding an input therefore shifts
                // every later index in both the template and the array.
                AddEquationToLog("{6} = {7} * (1.5*({8}/SinDeg({9}) + {10} + {11}/SinDeg({12}))) = {7} * (1.5*({13}/SinDeg({14}) + {15} + {16}/SinDeg({17}))) = {5}{18}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ReinforcingPlateMinimumLength_K),
                                    TimesFactor.ToSmartString(DataType.NodeForce),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b1),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_1),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.g),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b2),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_2),
                                    H_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_1.ToSmartString(DataType.NodeForce),
                                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    H_b2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_2.ToSmartString(DataType.NodeForce),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[15]", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, every index from {7} on is one lower: symbols are {7} to
                // {11}, values {12} to {16}, and the result is {17}.
                AddEquationToLog("{6} = 1.5*({7}/SinDeg({8}) + {9} + {10}/SinDeg({11})) = 1.5*({12}/SinDeg({13}) + {14} + {15}/SinDeg({16})) = {5}{17}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ReinforcingPlateMinimumLength_K),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b1),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_1),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.g),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b2),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta_2),
                                    H_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_1.ToSmartString(DataType.NodeForce),
                                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    H_b2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_2.ToSmartString(DataType.NodeForce),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[15]", EQuationPriority.Medium);
            }

        }


        /// <summary>
        /// Example: H_b1 = 10, SinDeg(theta_1) = 0.5, g = 2, H_b2 = 10 and SinDeg(theta_2) = 1 give
        /// 20 + 2 + 10 = 32. Times 1.5 that is 48, and a TimesFactor of 2 returns 96.
        /// </summary>
        public static double Calc(double TimesFactor, double H_b1, double theta_1, double g, double H_b2, double theta_2)
        {
            // Inputs are not checked. A SinDeg value of zero makes its term infinite or NaN under
            // double arithmetic, and that value is returned and logged unchanged.
            double Result = TimesFactor * (1.5 * (H_b1 / MathEx.SinDeg(theta_1) + g +  H_b2 / MathEx.SinDeg(theta_2)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_b1, theta_1, g, H_b2, theta_2, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled form; it hands 1.0 to WriteToLog as the factor, and its expression must match
        /// the bracketed one in the scaled overload.
        /// </summary>
        public static double Calc(double H_b1, double theta_1, double g, double H_b2, double theta_2)
        {
            double Result = 1.5 * (H_b1 / MathEx.SinDeg(theta_1) + g + H_b2 / MathEx.SinDeg(theta_2));

            if (IsLogginActive())
            {
                WriteToLog(1.0, H_b1, theta_1, g, H_b2, theta_2, Result);
            }

            return Result;
        }

    }
}
