/*
 * Returns the shear lug bearing limit as PhiOmega times 0.8 times f_c times A_brg. When logging is
 * active, it logs the result under DG1 Sec. 3.5.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// PhiOmega * 0.8 * f_c * A_brg (DG1 Sec. 3.5).
    /// </summary>
    public class EqShearLugRecommendedBearingLimit : EqEquation
    {
        public static double Calc(double PhiOmega, double f_c, double A_brg)
        {
            // Example: PhiOmega 0.6, f_c 4, A_brg 20 gives 0.48 * 4 * 20 = 38.4. The result
            // carries the units of f_c times A_brg.
            double result = PhiOmega * 0.8 * f_c * A_brg;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ShearLugRecommendedBearingLimit", "PhiOmega * 0.8 * f_c * A_brg", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.8 * {f_c.ToSmartString(DataType.Scalar)} * {A_brg.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG1 Sec. 3.5", EQuationPriority.Low);
            return result;
        }
    }
}
