/*
 * Computes the shear capacity that doubler plates add to the column web panel, using the same
 * product form as the unreinforced web but with the doubler area A_wd. It logs the substitution
 * when IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear of the doubler plates: phi*0.6*f_ywc*A_wd*k_n.
    /// </summary>
    public class EqColumnWebPanelWidthDoublerInShearCapacity : EqEquation
    {
        public static double Calc(double phi, double f_ywc, double A_wd, double k_n)
        {
            // The stress is f_ywc, the column web value, not a separate plate strength. Example:
            // 0.9 * 0.6 * 300 * 2000 mm² = 324 kN.
            double Result = phi * 0.6 * f_ywc * A_wd * k_n;
            if (IsLogginActive())
                AddEquationToLog("phi*V_cd = phi * 0.6 * f_ywc * A_wd * k_n = {0} * 0.6 * {1} * {2} * {3} = {4}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_ywc), DoubleExtension.ToSmartString(A_wd), DoubleExtension.ToSmartString(k_n), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.7");
            return Result;
        }
    }
}
