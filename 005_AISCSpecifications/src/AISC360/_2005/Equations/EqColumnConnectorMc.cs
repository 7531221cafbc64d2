/*
 * Multiplies H_c by the eccentricity e, optionally scaled by TimesFactor. When equation logging is
 * active, it records the symbolic formula, the values substituted into it and the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <summary> = H_c * e.
    /// </summary>
    public class EqColumnConnectorMc : EqEquation
    {
        /// <summary>
        /// For example, H_c = 8 and e = 3 give 24. An e of zero gives zero for any H_c, and a
        /// negative e reverses the sign.
        /// </summary>
        public static double Calc(double H_c, double e)
        {
            double result = H_c * e;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ColumnConnectorMc", "H_c * e", $"{H_c.ToSmartString(DataType.Scalar)} * {e.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// The whole product is multiplied by TimesFactor: 1.5 * (8 * 3) = 36. The log shows the
        /// factor outside the parentheses so that both forms can be read.
        /// </summary>
        public static double Calc(double TimesFactor, double H_c, double e)
        {
            double result = TimesFactor * (H_c * e);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ColumnConnectorMc", TimesFactor.ToSmartString(DataType.Scalar), "H_c * e", $"{H_c.ToSmartString(DataType.Scalar)} * {e.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
