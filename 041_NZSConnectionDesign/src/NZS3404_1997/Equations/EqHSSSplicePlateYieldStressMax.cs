using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Largest end plate yield stress for an HSS splice in axial load.
    /// </summary>
    public class EqHSSSplicePlateYieldStressMax : EqEquation
    {
        public static double Calc()
        {
            double Result = 450.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                AddEquationToLog("f_yp,max = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG Sec. 15.4");
            return Result;
        }
    }
}
