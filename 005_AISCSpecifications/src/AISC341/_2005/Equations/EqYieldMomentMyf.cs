/*
 * Multiplies C_y by M_f and, when logging is active, records the symbolic form and substituted
 * values under the label YieldMomentMyf at low priority.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>
    /// C_y * M_f (AISC 341).
    /// </summary>
    public class EqYieldMomentMyf : EqEquation
    {
        public static double Calc(double C_y, double M_f)
        {
            // Example: C_y = 0.8 and M_f = 20000 kip-in give 16000 kip-in; values are logged as
            // plain scalars without units.
            double result = C_y * M_f;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "YieldMomentMyf", "C_y * M_f", $"{C_y.ToSmartString(DataType.Scalar)} * {M_f.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "AISC 341", EQuationPriority.Low);
            return result;
        }
    }
}
