using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Design shear capacity of the web weld group, as the weld group gives it.
    /// </summary>
    public class EqWeldShear : EqEquation
    {
        public static double Calc(double phiN_ww)
        {
            double Result = phiN_ww;
            if (IsLogginActive())
                AddEquationToLog("phi*V_w = phiN_ww = {0} = {1}", new[] { DoubleExtension.ToSmartString(phiN_ww), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.3");
            return Result;
        }
    }
}
