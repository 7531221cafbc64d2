/*
 * Forms eta as plate length h_p divided by face width b and logs the step. The ratio is
 * dimensionless only if both inputs share a unit.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Plate length over the HSS face width.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_eta : EqEquation
    {
        public static double Calc(double h_p, double b)
        {
            // Example: h_p 300 and b 150 give eta 2. A zero b gives infinity or NaN rather than
            // throwing.
            double Result = h_p / b;
            if (IsLogginActive())
                AddEquationToLog("eta = h_p / b = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(h_p), DoubleExtension.ToSmartString(b), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Table 5.1");
            return Result;
        }
    }
}
