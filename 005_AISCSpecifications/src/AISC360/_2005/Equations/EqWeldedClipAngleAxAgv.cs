/*
 * Computes twice the width b less the setback, times the thickness t_p, as a gross shear area, and
 * logs it under Sec. J4.3 when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 2.0 * (b - setback) * t_p (Sec. J4.3).
    /// </summary>
    public class EqWeldedClipAngleAxAgv : EqEquation
    {
        public static double Calc(double b, double setback, double t_p)
        {
            // Example: b 4, setback 0.5 and t_p 0.375 give 2 × 3.5 × 0.375 = 2.625. A setback
            // larger than b gives a negative area.
            double result = 2.0 * (b - setback) * t_p;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldedClipAngleAxAgv", "2.0 * (b - setback) * t_p", $"2.0 * ({b.ToSmartString(DataType.Scalar)} - {setback.ToSmartString(DataType.Scalar)}) * {t_p.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sec. J4.3", EQuationPriority.Low);
            return result;
        }
    }
}
