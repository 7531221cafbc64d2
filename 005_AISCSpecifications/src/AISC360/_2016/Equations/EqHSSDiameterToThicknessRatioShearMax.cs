using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Limit of applicability D/t <= 0.11*E/F_y of a round HSS under branch plate shear loading, AISC 360-16 Table K1.1A.
    /// </summary>
    public class EqHSSDiameterToThicknessRatioShearMax : EqEquation
    {
        public static double Calc(double E, double F_y)
        {
            double result = 0.11 * E / F_y;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "(D/t)_max", "0.11 * E / F_y", $"0.11 * {E.ToSmartString(DataType.Scalar)} / {F_y.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Table K1.1A", EQuationPriority.Low);
            return result;
        }
    }
}
