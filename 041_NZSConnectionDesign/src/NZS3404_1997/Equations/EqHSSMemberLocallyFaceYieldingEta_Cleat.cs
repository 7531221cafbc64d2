/*
 * Combines the chord's axial and moment utilisations into a single stress ratio n.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord stress ratio N_0/N_pl + M_0/M_pl.
    /// </summary>
    public class EqHSSMemberLocallyFaceYieldingEta_Cleat : EqEquation
    {
        public static double Calc(double N_0, double N_pl, double M_0, double M_pl)
        {
            // Each term keeps its sign, so axial and moment parts of opposite sign partly cancel.
            // For example, N_0 300 of N_pl 1000 and M_0 20 of M_pl 100 give 0.3 + 0.2 = 0.5.
            double Result = N_0 / N_pl + M_0 / M_pl;
            if (IsLogginActive())
                AddEquationToLog("n = N_0 / N_pl + M_0 / M_pl = {0} / {1} + {2} / {3} = {4}", new[] { DoubleExtension.ToSmartString(N_0), DoubleExtension.ToSmartString(N_pl), DoubleExtension.ToSmartString(M_0), DoubleExtension.ToSmartString(M_pl), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Sec. 5");
            return Result;
        }
    }
}
