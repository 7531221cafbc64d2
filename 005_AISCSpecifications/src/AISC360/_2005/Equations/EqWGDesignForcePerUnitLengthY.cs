using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Design force per unit length of weld in y, r_y = r_p + r_m (direct plus moment part), weld group treated as lines.
    /// </summary>
    public class EqWGDesignForcePerUnitLengthY : EqEquation
    {
        public static double Calc(double r_p, double r_m)
        {
            double result = r_p + r_m;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "r_y", "r_p + r_m", $"{r_p.ToSmartString(DataType.Scalar)} + {r_m.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}
