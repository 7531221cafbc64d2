/*
 * Solves alpha − beta·tan(theta) = e_b·tan(theta) − e_c for alpha, and logs the substituted form
 * while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// alpha from the uniform force condition alpha - beta*tan(theta) = e_b*tan(theta) - e_c.
    /// </summary>
    public class EqUFMFactorAlphaRigidBeam : EqEquation
    {
        public static double Calc(double beta, double e_b, double TanTheta, double e_c)
        {
            // Example: beta 200, e_b 250, tan 1 and e_c 150 give 250 − 150 + 200 = 300. The log
            // indices run {1}, {2}, {3}, {0} to match this term order.
            double Result = e_b * TanTheta - e_c + beta * TanTheta;
            if (IsLogginActive())
                AddEquationToLog("alpha = e_b * TanTheta - e_c + beta * TanTheta = {1} * {2} - {3} + {0} * {2} = {4}", new[] { DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(e_b), DoubleExtension.ToSmartString(TanTheta), DoubleExtension.ToSmartString(e_c), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 13");
            return Result;
        }
    }
}
