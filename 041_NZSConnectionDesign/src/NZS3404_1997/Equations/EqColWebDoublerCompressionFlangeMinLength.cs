/*
 * Computes how far a column web doubler must extend past the beam compression flange, with one
 * variant per branch of a true/false choice. CalcTrue adds t_i to 5*k_c and CalcFalse uses 5*k_c
 * alone. Both return the raw length and record the substituted formula only when IsLogginActive is
 * true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Least doubler extension past the compression flange: t_i + 5*k_c for bolted end plates, 5*k_c otherwise.
    /// </summary>
    public class EqColWebDoublerCompressionFlangeMinLength : EqEquation
    {
        public static double CalcTrue(double t_i, double k_c)
        {
            // Example: t_i = 12 and k_c = 20 give 12 + 5 * 20 = 112, in the length unit both
            // inputs share.
            double Result = t_i + 5 * k_c;
            if (IsLogginActive())
                AddEquationToLog("l_d = t_i + 5 * k_c = {0} + 5 * {1} = {2}", new[] { DoubleExtension.ToSmartString(t_i), DoubleExtension.ToSmartString(k_c), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.7");
            return Result;
        }

        public static double CalcFalse(double k_c)
        {
            double Result = 5 * k_c;
            if (IsLogginActive())
                AddEquationToLog("l_d = 5 * k_c = 5 * {0} = {1}", new[] { DoubleExtension.ToSmartString(k_c), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.7");
            return Result;
        }
    }
}
