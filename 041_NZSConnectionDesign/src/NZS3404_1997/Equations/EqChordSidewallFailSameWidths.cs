using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Sidewall capacity when branch and chord are of the same width (beta = 1).
    /// </summary>
    public class EqChordSidewallFailSameWidths : EqEquation
    {
        public static double Calc(double phiN_fsw)
        {
            double Result = phiN_fsw;
            if (IsLogginActive())
                AddEquationToLog("phi*N_i = phiN_fsw = {0} = {1}", new[] { DoubleExtension.ToSmartString(phiN_fsw), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.4");
            return Result;
        }
    }
}
