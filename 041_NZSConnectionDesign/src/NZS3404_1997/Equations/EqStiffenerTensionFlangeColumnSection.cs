using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Design moment for the column section at the tension flange stiffener.
    /// </summary>
    public class EqStiffenerTensionFlangeColumnSection : EqEquation
    {
        public static double Calc(double phiM_bt)
        {
            double Result = phiM_bt;
            if (IsLogginActive())
                AddEquationToLog("N_s = phiM_bt = {0} = {1}", new[] { DoubleExtension.ToSmartString(phiM_bt), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.6");
            return Result;
        }
    }
}
