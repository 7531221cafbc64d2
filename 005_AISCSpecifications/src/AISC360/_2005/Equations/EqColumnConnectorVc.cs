/*
 * Multiplies a force P by the sine of its angle to give its sine component, with an overload
 * scaled by TimesFactor. Together with EqColumnConnectorHc it splits the same P into two parts.
 * Logging records the formula, the substituted values and the result, and never changes the value
 * returned.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <summary> = P * sinTheta.
    /// </summary>
    public class EqColumnConnectorVc : EqEquation
    {
        /// <summary>
        /// sinTheta is a sine supplied by the caller, and no angle conversion happens here. For
        /// example, P = 10 and sinTheta = 0.6 give 6.
        /// </summary>
        public static double Calc(double P, double sinTheta)
        {
            double result = P * sinTheta;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ColumnConnectorVc", "P * sinTheta", $"{P.ToSmartString(DataType.Scalar)} * {sinTheta.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// The scaling comes after the product: TimesFactor = 2, P = 10 and sinTheta = 0.6 give 12.
        /// </summary>
        public static double Calc(double TimesFactor, double P, double sinTheta)
        {
            double result = TimesFactor * (P * sinTheta);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ColumnConnectorVc", TimesFactor.ToSmartString(DataType.Scalar), "P * sinTheta", $"{P.ToSmartString(DataType.Scalar)} * {sinTheta.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
