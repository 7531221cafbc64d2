using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Distance from the inside face of the beam flange to the nearest inside bolt row used in the yield-line mechanism: if p_fi > s, p_fi = s, AISC Design Guide 16.
    /// </summary>
    public class EqMEPYieldLineMechanismParameterPfi : EqEquation
    {
        public static double Calc(double p_fi, double s)
        {
            double result = MathEx.Min(p_fi, s);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "p_fi", "min(p_fi, s)", $"min({p_fi.ToSmartString(DataType.Scalar)}, {s.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "DG16 Sec 2.5", EQuationPriority.Low);
            return result;
        }
    }
}
