/*
 * Splits a load P evenly over n bolts. When equation logging is on, it records the symbolic form,
 * the substituted form and the result under the Manual Part 7 reference.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// P / n (Manual Part 7).
    /// </summary>
    public class EqBoltOutOfPlaneShearPerBolt : EqEquation
    {
        public static double Calc(double P, int n)
        {
            // n is an int but P is a double, so the division is floating point. For example, P =
            // 30 and n = 4 give 7.5. An n of 0 yields infinity or NaN instead of throwing.
            double result = P / n;
            // Array slots 0 to 5 are style tokens; {6} is the name, {7} the symbolic formula, {8}
            // the substituted values and {9} the result, which token 5 wraps on both sides.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltOutOfPlaneShearPerBolt", "P / n", $"{P.ToSmartString(DataType.Scalar)} / {Convert.ToDouble(n).ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Part 7", EQuationPriority.Low);
            return result;
        }
    }
}
