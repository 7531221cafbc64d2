/*
 * Returns the gross shear area A_gv unchanged as the net shear area, and logs it under Sec. J4.3
 * when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// A_gv (Sec. J4.3).
    /// </summary>
    public class EqWeldedClipAngleAxAnv : EqEquation
    {
        public static double Calc(double A_gv)
        {
            // Nothing is subtracted, so the net and gross shear areas are equal in every result
            // and log entry.
            double result = A_gv;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldedClipAngleAxAnv", "A_gv", $"{A_gv.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sec. J4.3", EQuationPriority.Low);
            return result;
        }
    }
}
