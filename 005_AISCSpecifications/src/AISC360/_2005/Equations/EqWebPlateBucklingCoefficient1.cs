/*
 * Returns the fixed plate buckling coefficient 5.0 and, when equation logging is on, records it
 * under Sec. G2.1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 5.0 (Sec. G2.1).
    /// </summary>
    public class EqWebPlateBucklingCoefficient1 : EqEquation
    {
        public static double Calc()
        {
            // With no inputs, the symbolic and substituted log columns are both the bare 5.0.
            double result = 5.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WebPlateBucklingCoefficient1", "5.0", $"5.0", result.ToSmartString(DataType.Scalar) }, "Sec. G2.1", EQuationPriority.Low);
            return result;
        }
    }
}
