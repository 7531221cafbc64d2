/*
 * Returns V_u reduced by the friction term mu * P_u. When logging is active, it logs the result
 * under DG1 Sec. 3.5.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// V_u - mu * P_u (DG1 Sec. 3.5).
    /// </summary>
    public class EqShearLugReducedShearByFriction : EqEquation
    {
        public static double Calc(double V_u, double mu, double P_u)
        {
            // Example: V_u 50, mu 0.4, P_u 100 gives 10. With P_u 200 it gives -30, which is
            // returned unclamped.
            double result = V_u - mu * P_u;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ShearLugReducedShearByFriction", "V_u - mu * P_u", $"{V_u.ToSmartString(DataType.Scalar)} - {mu.ToSmartString(DataType.Scalar)} * {P_u.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG1 Sec. 3.5", EQuationPriority.Low);
            return result;
        }
    }
}
