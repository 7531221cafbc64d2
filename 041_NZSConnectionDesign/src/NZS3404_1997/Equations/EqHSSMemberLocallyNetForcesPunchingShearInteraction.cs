/*
 * Adds the axial stress N/A_1 and the bending stress M/Z_0 into one plate stress f_p and logs the
 * substituted form. The signs of N and M are kept, so opposing actions reduce the sum.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Largest plate stress N/A_1 + M/Z_0.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesPunchingShearInteraction : EqEquation
    {
        public static double Calc(double N, double A_1, double M, double Z_0)
        {
            // Example: N 100,000, A_1 2,000, M 5,000,000 and Z_0 100,000 give 50 + 50 = 100. If
            // either section property is zero, the result is infinite or NaN.
            double Result = N / A_1 + M / Z_0;
            if (IsLogginActive())
                AddEquationToLog("f_p = N / A_1 + M / Z_0 = {0} / {1} + {2} / {3} = {4}", new[] { DoubleExtension.ToSmartString(N), DoubleExtension.ToSmartString(A_1), DoubleExtension.ToSmartString(M), DoubleExtension.ToSmartString(Z_0), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Table 5.1");
            return Result;
        }
    }
}
