/*
 * Averages the bottom and top width factors of the web block into a single factor N.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Width factor of the web block: (N_b + N_t)/2.
    /// </summary>
    public class EqEndPlateWebBlockShearN : EqEquation
    {
        public static double Calc(double N_b, double N_t)
        {
            // When each factor is 1 or 0.5, the result lies between 0.5 and 1. For example, N_b 1
            // and N_t 0.5 give 0.75.
            double Result = 0.5 * (N_b + N_t);
            if (IsLogginActive())
                AddEquationToLog("N = 0.5 * (N_b + N_t) = 0.5 * ({0} + {1}) = {2}", new[] { DoubleExtension.ToSmartString(N_b), DoubleExtension.ToSmartString(N_t), DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }
    }
}
