/*
 * Scales a basic shear breakout strength by an area ratio and three modifiers to give the anchor
 * group value, and logs each substituted term while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Concrete breakout strength in shear of an anchor group: A_v/A_vo*psi_5*psi_6*psi_7*V_b.
    /// </summary>
    public class EqAnchorGroupNominalShearConcreteBreakout : EqEquation
    {
        public static double Calc(double A_v, double A_vo, double psi_5, double psi_6, double psi_7, double V_b)
        {
            // The terms are evaluated left to right, so A_v/A_vo is formed first. Example: a ratio
            // of 0.5, all modifiers 1 and V_b = 100 kN give 50 kN.
            double Result = A_v / A_vo * psi_5 * psi_6 * psi_7 * V_b;
            if (IsLogginActive())
                AddEquationToLog("V_cbg = A_v / A_vo * psi_5 * psi_6 * psi_7 * V_b = {0} / {1} * {2} * {3} * {4} * {5} = {6}", new[] { DoubleExtension.ToSmartString(A_v), DoubleExtension.ToSmartString(A_vo), DoubleExtension.ToSmartString(psi_5), DoubleExtension.ToSmartString(psi_6), DoubleExtension.ToSmartString(psi_7), DoubleExtension.ToSmartString(V_b), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.2");
            return Result;
        }
    }
}
