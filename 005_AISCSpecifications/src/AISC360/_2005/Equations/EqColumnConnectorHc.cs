/*
 * Multiplies a force P by the cosine of its angle to give its cosine component. The second
 * overload also scales that product by TimesFactor. Both compute the result before checking
 * logging, so IsLogginActive only decides whether AddEquationToLog records the name, the symbolic
 * formula, the formula with values and the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <summary> = P * cosTheta.
    /// </summary>
    public class EqColumnConnectorHc : EqEquation
    {
        /// <summary>
        /// cosTheta is a cosine the caller has already computed, not an angle; for example P = 10
        /// and cosTheta = 0.8 give 8.
        /// </summary>
        public static double Calc(double P, double cosTheta)
        {
            double result = P * cosTheta;
            // The format string uses only array entries 5 to 9: the name, the formula, the
            // substituted text, and the result wrapped on both sides by entry 5.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ColumnConnectorHc", "P * cosTheta", $"{P.ToSmartString(DataType.Scalar)} * {cosTheta.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor is applied after the product, so TimesFactor = 2, P = 10 and cosTheta = 0.8
        /// give 16. The log shows the factor in front of both the symbolic and the substituted
        /// form.
        /// </summary>
        public static double Calc(double TimesFactor, double P, double cosTheta)
        {
            double result = TimesFactor * (P * cosTheta);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ColumnConnectorHc", TimesFactor.ToSmartString(DataType.Scalar), "P * cosTheta", $"{P.ToSmartString(DataType.Scalar)} * {cosTheta.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
