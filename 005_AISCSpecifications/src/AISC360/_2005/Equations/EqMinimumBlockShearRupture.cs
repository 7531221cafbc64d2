/*
 * Returns the smaller of the two block shear rupture values R_nIn and R_nOut. When logging is
 * active, it logs the choice under Sec. J4.3.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Math.Min(R_nIn, R_nOut) (Sec. J4.3).
    /// </summary>
    public class EqMinimumBlockShearRupture : EqEquation
    {
        public static double Calc(double R_nIn, double R_nOut)
        {
            // Example: R_nIn 120 and R_nOut 95 give 95. If either value is NaN, Math.Min returns
            // NaN.
            double result = Math.Min(R_nIn, R_nOut);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MinimumBlockShearRupture", "Math.Min(R_nIn, R_nOut)", $"Math.Min({R_nIn.ToSmartString(DataType.Scalar)}, {R_nOut.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Sec. J4.3", EQuationPriority.Low);
            return result;
        }
    }
}
