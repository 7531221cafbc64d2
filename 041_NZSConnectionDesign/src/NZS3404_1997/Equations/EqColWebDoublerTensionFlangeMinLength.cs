/*
 * Computes how far a column web doubler must extend past the beam tension flange. CalcTrue scales
 * k_c by 2.5 and CalcFalse returns k_c itself, each logging its formula only when IsLogginActive
 * is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Least doubler extension past the tension flange: 2.5*k_c for bolted end plates, k_c otherwise.
    /// </summary>
    public class EqColWebDoublerTensionFlangeMinLength : EqEquation
    {
        public static double CalcTrue(double k_c)
        {
            // Example: k_c = 20 gives 2.5 * 20 = 50, against 20 from CalcFalse. A negative k_c is
            // not rejected and passes through scaled.
            double Result = 2.5 * k_c;
            if (IsLogginActive())
                AddEquationToLog("l_d = 2.5 * k_c = 2.5 * {0} = {1}", new[] { DoubleExtension.ToSmartString(k_c), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.7");
            return Result;
        }

        public static double CalcFalse(double k_c)
        {
            double Result = k_c;
            if (IsLogginActive())
                AddEquationToLog("l_d = k_c = {0} = {1}", new[] { DoubleExtension.ToSmartString(k_c), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.7");
            return Result;
        }
    }
}
