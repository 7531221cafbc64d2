using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Bolt-force model width of the end plate per bolt, w' = b_p/2 - (d_b + 1/16 in.), AISC Design Guide 16.
    /// </summary>
    public class EqMEPwprima : EqEquation
    {
        public static double Calc(double b_p, double d_b)
        {
            double result = b_p / 2 - (d_b + 1.0 / 16.0 * GlobalUnitSystem.Length.In);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "w'", "b_p / 2 - (d_b + 1.0 / 16.0 * in)", $"{b_p.ToSmartString(DataType.Scalar)} / 2 - ({d_b.ToSmartString(DataType.Scalar)} + 1.0 / 16.0 * in)", result.ToSmartString(DataType.Scalar) }, "DG16 Sec 2.5", EQuationPriority.Low);
            return result;
        }
    }
}
