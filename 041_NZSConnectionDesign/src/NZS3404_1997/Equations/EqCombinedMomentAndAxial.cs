/*
 * Forms the combined axial-plus-bending ratio by adding each action divided by its capacity. It
 * logs the substituted formula when IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Member ratio N*/phi*N_s + M*/phi*M_s.
    /// </summary>
    public class EqCombinedMomentAndAxial : EqEquation
    {
        public static double Calc(double N, double phiN_s, double M, double phiM_s)
        {
            // Example: N = 100, phiN_s = 400, M = 50 and phiM_s = 100 give 0.25 + 0.5 = 0.75.
            // Signs are kept, so a negative action lowers R, and a zero capacity produces infinity
            // or NaN under double arithmetic.
            double Result = N / phiN_s + M / phiM_s;
            if (IsLogginActive())
                AddEquationToLog("R = N / phiN_s + M / phiM_s = {0} / {1} + {2} / {3} = {4}", new[] { DoubleExtension.ToSmartString(N), DoubleExtension.ToSmartString(phiN_s), DoubleExtension.ToSmartString(M), DoubleExtension.ToSmartString(phiM_s), DoubleExtension.ToSmartString(Result) }, "Cl. 8.3");
            return Result;
        }
    }
}
