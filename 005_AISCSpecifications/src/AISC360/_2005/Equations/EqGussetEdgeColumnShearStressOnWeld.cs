/*
 * Computes the shear stress on the gusset edge weld at the column as V_c over the area t_p * l,
 * logged with no code reference. Example: V_c = 100, t_p = 0.5, l = 20 gives 100 / 10 = 10. The
 * sign of V_c carries into the result, and a zero t_p or l yields Infinity or NaN.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// GussetEdgeColumnShearStressOnWeld = V_c / (t_p * l).
    /// </summary>
    public class EqGussetEdgeColumnShearStressOnWeld : EqEquation
    {
        public static double Calc(double V_c, double t_p, double l)
        {
            double result = V_c / (t_p * l);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "GussetEdgeColumnShearStressOnWeld", "V_c / (t_p * l)", $"{V_c.ToSmartString(DataType.Scalar)} / ({t_p.ToSmartString(DataType.Scalar)} * {l.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// The factored overload multiplies the quotient by TimesFactor, so a factor of 1.5 on the
        /// example gives 15. Both overloads log under the same name.
        /// </summary>
        public static double Calc(double TimesFactor, double V_c, double t_p, double l)
        {
            double result = TimesFactor * (V_c / (t_p * l));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "GussetEdgeColumnShearStressOnWeld", TimesFactor.ToSmartString(DataType.Scalar), "V_c / (t_p * l)", $"{V_c.ToSmartString(DataType.Scalar)} / ({t_p.ToSmartString(DataType.Scalar)} * {l.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
