/*
 * Computes the chord stress ratio n from axial force and moment with their signs kept, so values
 * of opposite sign can offset each other, and logs it when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord stress ratio n = N_0/N_pl,0 + M_0/M_pl,0.
    /// </summary>
    public class EqChordFaceStressRatio : EqEquation
    {
        public static double Calc(double N_0, double N_pl0, double M_0, double M_pl0)
        {
            // N_0 = -300, N_pl0 = 1000, M_0 = 20 and M_pl0 = 100 give -0.3 + 0.2 = -0.1, where the
            // absolute-value form in EqCHSInteracChordDueLocalYielding gives 0.5.
            double Result = N_0 / N_pl0 + M_0 / M_pl0;
            if (IsLogginActive())
                AddEquationToLog("n = N_0 / N_pl0 + M_0 / M_pl0 = {0} / {1} + {2} / {3} = {4}", new[] { DoubleExtension.ToSmartString(N_0), DoubleExtension.ToSmartString(N_pl0), DoubleExtension.ToSmartString(M_0), DoubleExtension.ToSmartString(M_pl0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.3");
            return Result;
        }
    }
}
