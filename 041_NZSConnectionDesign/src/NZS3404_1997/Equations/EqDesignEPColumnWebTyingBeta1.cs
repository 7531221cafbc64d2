/*
 * Divides the bolt cross centres by the clear column web depth to get the ratio beta_1, logging it
 * when IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bolt cross centres over the clear web depth: p_3/d_cc.
    /// </summary>
    public class EqDesignEPColumnWebTyingBeta1 : EqEquation
    {
        public static double Calc(double p_3, double d_cc)
        {
            // Example: p_3 = 100 and d_cc = 300 give 0.333. A value of 1 or more would make the (1
            // - beta_1) terms of the tying resistance zero or negative.
            double Result = p_3 / d_cc;
            if (IsLogginActive())
                AddEquationToLog("beta_1 = p_3 / d_cc = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(p_3), DoubleExtension.ToSmartString(d_cc), DoubleExtension.ToSmartString(Result) }, "SCI P358 p.133");
            return Result;
        }
    }
}
