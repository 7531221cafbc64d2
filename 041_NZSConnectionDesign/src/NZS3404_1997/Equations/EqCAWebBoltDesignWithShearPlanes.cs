using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bolt shear through the beam web: both planes with two cleats, the weaker plane with one.
    /// </summary>
    public class EqCAWebBoltDesignWithShearPlanes : EqEquation
    {
        public static double Calc(double phiV_f1, double n_a, double phiV_f2)
        {
            double Result = n_a >= 2 ? phiV_f1 + phiV_f2 : Math.Min(phiV_f1, phiV_f2);
            if (IsLogginActive())
                AddEquationToLog("phi*V_fw = n_a >= 2 ? phiV_f1 + phiV_f2 : Min(phiV_f1, phiV_f2) = {1} >= 2 ? {0} + {2} : Min({0}, {2}) = {3}", new[] { DoubleExtension.ToSmartString(phiV_f1), DoubleExtension.ToSmartString(n_a), DoubleExtension.ToSmartString(phiV_f2), DoubleExtension.ToSmartString(Result) }, "ASI DG5");
            return Result;
        }
    }
}
