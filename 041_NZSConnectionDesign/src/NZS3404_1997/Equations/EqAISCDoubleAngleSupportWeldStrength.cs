/*
 * Computes the design strength of the two support welds of a double-angle connection, with weld
 * size D in sixteenths of an inch and the other lengths in global units. It logs the substitution
 * when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Welds of two angles to the support, elastic method: phi*2*0.6*F_EXX*0.7071*D/16 in*L/sqrt(1 + 12.96*b^2/L^2).
    /// </summary>
    public class EqAISCDoubleAngleSupportWeldStrength : EqEquation
    {
        public static double Calc(double phi, double F_EXX, double D, double L, double b)
        {
            // D * 25.4 / 16 turns sixteenths of an inch into millimetres and then into the global
            // length unit. The root grows with b/L, and b = 0 leaves a divisor of 1, so the
            // strength is linear in L.
            double Result = phi * 2 * 0.6 * F_EXX * 0.7071 * (D * 25.4 / 16 * GlobalUnitSystem.Length.mm) * L / Math.Sqrt(1 + 12.96 * b * b / (L * L));
            if (IsLogginActive())
                AddEquationToLog("phi*R_n = phi * 2 * 0.6 * F_EXX * 0.7071 * (D * 25.4 / 16 * GlobalUnitSystem.Length.mm) * L / Sqrt(1 + 12.96 * b * b / (L * L)) = {0} * 2 * 0.6 * {1} * 0.7071 * ({2} * 25.4 / 16 * GlobalUnitSystem.Length.mm) * {3} / Sqrt(1 + 12.96 * {4} * {4} / ({3} * {3})) = {5}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(F_EXX), DoubleExtension.ToSmartString(D), DoubleExtension.ToSmartString(L), DoubleExtension.ToSmartString(b), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 10");
            return Result;
        }
    }
}
