using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Limit of applicability D/t <= 40 of a round HSS in a cross connection under branch plate axial load or bending, AISC 360-16 Table K1.1A.
    /// </summary>
    public class EqHSSDiameterToThicknessRatioAxialMaxCrossConnections : EqEquation
    {
        public static double Calc()
        {
            double result = 40;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "(D/t)_max", "40", $"40", result.ToSmartString(DataType.Scalar) }, "Table K1.1A", EQuationPriority.Low);
            return result;
        }
    }
}
