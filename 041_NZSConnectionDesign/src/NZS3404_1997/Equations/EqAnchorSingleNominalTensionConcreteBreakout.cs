/*
 * Multiplies the basic tension breakout strength by three modifiers and the projected area ratio,
 * and logs the substituted formula while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Concrete breakout strength in tension: psi_1*psi_2*psi_3*A_n/A_no*N_b.
    /// </summary>
    public class EqAnchorSingleNominalTensionConcreteBreakout : EqEquation
    {
        public static double Calc(double psi_1, double psi_2, double psi_3, double A_n, double A_no, double N_b)
        {
            // The terms are evaluated left to right, so A_n multiplies before the division by
            // A_no. Example: psi values 1, 1 and 1.25, A_n/A_no = 0.5 and N_b = 100 kN give 62.5
            // kN.
            double Result = psi_1 * psi_2 * psi_3 * A_n / A_no * N_b;
            if (IsLogginActive())
                AddEquationToLog("N_cb = psi_1 * psi_2 * psi_3 * A_n / A_no * N_b = {0} * {1} * {2} * {3} / {4} * {5} = {6}", new[] { DoubleExtension.ToSmartString(psi_1), DoubleExtension.ToSmartString(psi_2), DoubleExtension.ToSmartString(psi_3), DoubleExtension.ToSmartString(A_n), DoubleExtension.ToSmartString(A_no), DoubleExtension.ToSmartString(N_b), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.2");
            return Result;
        }
    }
}
