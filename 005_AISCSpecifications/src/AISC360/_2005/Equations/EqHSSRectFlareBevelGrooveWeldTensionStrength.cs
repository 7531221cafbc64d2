/*
 * Computes the factored strength of a flare bevel groove weld on a rectangular HSS as PhiOmega
 * times 0.6*F_EXX times E times L. It logs the result under Table J2.5 when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// PhiOmega * 0.6 * F_EXX * E * L (Table J2.5).
    /// </summary>
    public class EqHSSRectFlareBevelGrooveWeldTensionStrength : EqEquation
    {
        public static double Calc(double PhiOmega, double F_EXX, double E, double L)
        {
            // Example: F_EXX 70, E 0.25 and L 10 give 0.6*70*0.25*10 = 105 before PhiOmega.
            double result = PhiOmega * 0.6 * F_EXX * E * L;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "HSSRectFlareBevelGrooveWeldTensionStrength", "PhiOmega * 0.6 * F_EXX * E * L", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.6 * {F_EXX.ToSmartString(DataType.Scalar)} * {E.ToSmartString(DataType.Scalar)} * {L.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Table J2.5", EQuationPriority.Low);
            return result;
        }
    }
}
