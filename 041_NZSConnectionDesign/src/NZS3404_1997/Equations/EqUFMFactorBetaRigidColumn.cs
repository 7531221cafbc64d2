/*
 * Returns beta from alpha, the two eccentricities and the angle's tangent, and adds the
 * substituted equation to the design log only when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// beta from the uniform force condition alpha - beta*tan(theta) = e_b*tan(theta) - e_c.
    /// </summary>
    public class EqUFMFactorBetaRigidColumn : EqEquation
    {
        public static double Calc(double alpha, double e_c, double TanTheta, double e_b)
        {
            // Example: alpha 300, e_c 150, e_b 250 and TanTheta 1 give (300 + 150 - 250) / 1 =
            // 200. A zero TanTheta gives an infinite or NaN double rather than an exception.
            double Result = (alpha + e_c - e_b * TanTheta) / TanTheta;
            if (IsLogginActive())
                AddEquationToLog("beta = (alpha + e_c - e_b * TanTheta) / TanTheta = ({0} + {1} - {3} * {2}) / {2} = {4}", new[] { DoubleExtension.ToSmartString(alpha), DoubleExtension.ToSmartString(e_c), DoubleExtension.ToSmartString(TanTheta), DoubleExtension.ToSmartString(e_b), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 13");
            return Result;
        }
    }
}
