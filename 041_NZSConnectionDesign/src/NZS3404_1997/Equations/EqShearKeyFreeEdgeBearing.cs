/*
 * Computes the concrete edge breakout shear from the concrete strength and a projected area. The
 * square root of a stress that carries units is not itself a stress, so the code takes the root of
 * a plain MPa number.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Concrete breakout towards a free edge: 0.75*0.33*sqrt(f'c)*A_nk, f'c in MPa.
    /// </summary>
    public class EqShearKeyFreeEdgeBearing : EqEquation
    {
        public static double Calc(double f_c, double A_nk)
        {
            // f_c is divided by one N/mm^2 in the global unit system to get a bare number. Its
            // square root is taken, then multiplied by one N/mm^2 again to restore stress units
            // before scaling by A_nk. Example: f_c = 25 MPa gives 0.2475*5 = 1.2375 MPa, and times
            // A_nk = 20000 mm^2 that gives 24750 N.
            double Result = 0.75 * 0.33 * Math.Sqrt(f_c / (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) * (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) * A_nk;
            if (IsLogginActive())
                AddEquationToLog("phi*V_e = 0.75 * 0.33 * Sqrt(f_c / (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) * (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) * A_nk = 0.75 * 0.33 * Sqrt({0} / (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) * (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) * {1} = {2}", new[] { DoubleExtension.ToSmartString(f_c), DoubleExtension.ToSmartString(A_nk), DoubleExtension.ToSmartString(Result) }, "AISC DG1 Sec. 3.5");
            return Result;
        }
    }
}
