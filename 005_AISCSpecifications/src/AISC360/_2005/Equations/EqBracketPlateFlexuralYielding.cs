/*
 * Multiplies PhiOmega, yield stress F_y and plastic modulus Z to give the bracket plate flexural
 * yielding strength, logged under Manual Eq. 15-2.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// PhiOmega * F_y * Z (Manual Eq. 15-2).
    /// </summary>
    public class EqBracketPlateFlexuralYielding : EqEquation
    {
        public static double Calc(double PhiOmega, double F_y, double Z)
        {
            // For example, PhiOmega = 0.9, F_y = 36 and Z = 10 give 324.
            double result = PhiOmega * F_y * Z;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BracketPlateFlexuralYielding", "PhiOmega * F_y * Z", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {Z.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Eq. 15-2", EQuationPriority.Low);
            return result;
        }
    }
}
