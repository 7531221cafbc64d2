using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Distance from the face of the beam flange to the nearest bolt row used in the yield-line mechanism: if p_f > s, p_f = s, AISC Design Guide 16.
    /// </summary>
    public class EqMEPYieldLineMechanismParameterPf : EqEquation
    {
        public static double Calc(double p_f, double s)
        {
            double result = MathEx.Min(p_f, s);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "p_f", "min(p_f, s)", $"min({p_f.ToSmartString(DataType.Scalar)}, {s.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "DG16 Sec 2.5", EQuationPriority.Low);
            return result;
        }
    }
}
