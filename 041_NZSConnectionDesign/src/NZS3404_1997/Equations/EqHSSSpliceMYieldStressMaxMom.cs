/*
 * Returns a constant 350 N/mm² yield stress limit in the internal unit system, and logs it when
 * logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Largest member yield stress for an HSS moment end plate splice.
    /// </summary>
    public class EqHSSSpliceMYieldStressMaxMom : EqEquation
    {
        public static double Calc()
        {
            // Scaling by N/mm² from GlobalUnitSystem keeps the value at 350 MPa whatever internal
            // units are set.
            double Result = 350.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                AddEquationToLog("f_y,max = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG Sec. 15.4");
            return Result;
        }
    }
}
