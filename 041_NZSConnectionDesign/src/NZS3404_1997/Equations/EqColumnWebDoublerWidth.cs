/*
 * Subtracts the top and bottom fillet allowances from the column depth to get the required doubler
 * width. It logs the substitution when IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Least doubler width between the column fillets: d_c - k_c,top - k_c,bot.
    /// </summary>
    public class EqColumnWebDoublerWidth : EqEquation
    {
        public static double Calc(double d_c, double k_cTop, double k_cBot)
        {
            // Example: d_c = 300, k_cTop = 25 and k_cBot = 25 give 250. Nothing clamps the result,
            // so allowances summing above d_c yield a negative width.
            double Result = d_c - k_cTop - k_cBot;
            if (IsLogginActive())
                AddEquationToLog("b_d = d_c - k_cTop - k_cBot = {0} - {1} - {2} = {3}", new[] { DoubleExtension.ToSmartString(d_c), DoubleExtension.ToSmartString(k_cTop), DoubleExtension.ToSmartString(k_cBot), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.7");
            return Result;
        }
    }
}
