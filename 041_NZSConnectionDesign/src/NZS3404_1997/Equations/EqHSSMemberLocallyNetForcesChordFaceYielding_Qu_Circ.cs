/*
 * Returns the face factor 5*(1 + 0.4*eta), which grows linearly with the plate length ratio eta,
 * and logs the substitution when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// CHS face function under a longitudinal plate: 5*(1 + 0.4*eta).
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_Qu_Circ : EqEquation
    {
        public static double Calc(double eta)
        {
            // Example: eta = 0.5 gives 5*1.2 = 6. With eta = 0 the factor bottoms out at 5, and it
            // rises by 2 for each unit of eta.
            double Result = 5 * (1 + 0.4 * eta);
            if (IsLogginActive())
                AddEquationToLog("Q_u = 5 * (1 + 0.4 * eta) = 5 * (1 + 0.4 * {0}) = {1}", new[] { DoubleExtension.ToSmartString(eta), DoubleExtension.ToSmartString(Result) }, "CIDECT DG1 Table 5.1");
            return Result;
        }
    }
}
