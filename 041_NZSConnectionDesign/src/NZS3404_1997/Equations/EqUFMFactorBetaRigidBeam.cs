using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// With the moment taken by the beam, beta keeps its ideal value.
    /// </summary>
    public class EqUFMFactorBetaRigidBeam : EqEquation
    {
        public static double Calc(double BetaBar)
        {
            double Result = BetaBar;
            if (IsLogginActive())
                AddEquationToLog("beta = BetaBar = {0} = {1}", new[] { DoubleExtension.ToSmartString(BetaBar), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 13");
            return Result;
        }
    }
}
