/*
 * Divides the column design axial force by its factored section capacity to give a utilisation
 * ratio, which is logged with its reference.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Column axial load ratio.
    /// </summary>
    public class EqRatioOfColumnDesignCompressionForce : EqEquation
    {
        public static double Calc(double N, double phiN_s)
        {
            // Example: N = 600 and phiN_s = 2000 give 0.3. Both must be in the same force units,
            // and the sign of N carries straight into the ratio.
            double Result = N / phiN_s;
            if (IsLogginActive())
                AddEquationToLog("N*/phi*N_s = N / phiN_s = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(N), DoubleExtension.ToSmartString(phiN_s), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.7");
            return Result;
        }
    }
}
