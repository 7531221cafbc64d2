/*
 * Forms eta for a circular section as plate length h_p over diameter d_o and logs it. The result
 * has the form the CHS Q_u equation takes as its eta input.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Plate length over the CHS diameter.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_eta_Circ : EqEquation
    {
        public static double Calc(double h_p, double d_o)
        {
            // Example: h_p 250 and d_o 500 give 0.5, which the CHS Q_u equation turns into 6. A
            // d_o of 0 gives infinity or NaN.
            double Result = h_p / d_o;
            if (IsLogginActive())
                AddEquationToLog("eta = h_p / d_o = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(h_p), DoubleExtension.ToSmartString(d_o), DoubleExtension.ToSmartString(Result) }, "CIDECT DG1 Table 5.1");
            return Result;
        }
    }
}
