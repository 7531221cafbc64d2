/*
 * Computes chord utilisation from axial force and moment using their magnitudes, so the signs of
 * N_0 and M_0 never lower the result, and logs the substitution when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord utilisation from axial load and moment:
    /// </summary>
    public class EqCHSInteracChordDueLocalYielding : EqEquation
    {
        public static double Calc(double N_0, double N_pl0, double M_0, double M_pl0)
        {
            // N_0 = -300 with N_pl0 = 1000 and M_0 = 20 with M_pl0 = 100 give 0.3 + 0.2 = 0.5.
            double Result = Math.Abs(N_0) / N_pl0 + Math.Abs(M_0) / M_pl0;
            if (IsLogginActive())
                AddEquationToLog("n = Abs(N_0) / N_pl0 + Abs(M_0) / M_pl0 = Abs({0}) / {1} + Abs({2}) / {3} = {4}", new[] { DoubleExtension.ToSmartString(N_0), DoubleExtension.ToSmartString(N_pl0), DoubleExtension.ToSmartString(M_0), DoubleExtension.ToSmartString(M_pl0), DoubleExtension.ToSmartString(Result) }, "N_0");
            return Result;
        }
    }
}
