/*
 * Computes the shear on the gusset-to-column weld as H_c per unit length l, logging with an empty
 * code reference. Example: H_c = 60, l = 20 gives 3. The sign of H_c carries through unchanged.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// GussetColumnShearStressOnWeld = H_c / l.
    /// </summary>
    public class EqGussetColumnShearStressOnWeld : EqEquation
    {
        public static double Calc(double H_c, double l)
        {
            double result = H_c / l;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "GussetColumnShearStressOnWeld", "H_c / l", $"{H_c.ToSmartString(DataType.Scalar)} / {l.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// The factored overload multiplies the quotient by TimesFactor, so a factor of 1.5 on the
        /// example gives 4.5. The log shows the factor before both the symbolic and the substituted
        /// forms, and l = 0 yields Infinity or NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double H_c, double l)
        {
            double result = TimesFactor * (H_c / l);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "GussetColumnShearStressOnWeld", TimesFactor.ToSmartString(DataType.Scalar), "H_c / l", $"{H_c.ToSmartString(DataType.Scalar)} / {l.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
