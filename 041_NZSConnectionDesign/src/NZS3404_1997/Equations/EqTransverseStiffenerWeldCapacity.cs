/*
 * Computes the stiffener weld capacity as phi_V_w times the weld length l_w, and logs it while
 * logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Weld capacity of the stiffener: phi*v_w*l_w.
    /// </summary>
    public class EqTransverseStiffenerWeldCapacity : EqEquation
    {
        public static double Calc(double phi_V_w, double l_w)
        {
            // phi_V_w acts as a capacity per unit length. Example: 1.2 kN/mm over 200 mm gives 240
            // kN.
            double Result = phi_V_w * l_w;
            if (IsLogginActive())
                AddEquationToLog("phi*N_w = phi_V_w * l_w = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(phi_V_w), DoubleExtension.ToSmartString(l_w), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.6");
            return Result;
        }
    }
}
