using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Limit of applicability D/t <= 50 of a round HSS in a T connection under branch plate axial load or bending, AISC 360-10 Table K1.1A.
    /// </summary>
    public class EqHSSDiameterToThicknessRatioAxialMaxTConnections : EqEquation
    {
        public static double Calc()
        {
            double result = 50;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "(D/t)_max", "50", $"50", result.ToSmartString(DataType.Scalar) }, "Table K1.1A", EQuationPriority.Low);
            return result;
        }
    }
}
