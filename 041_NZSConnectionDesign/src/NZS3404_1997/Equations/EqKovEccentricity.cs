/*
 * Computes an eccentricity as C times (A + B - q) minus D and logs it. The sign is kept, so the
 * result is negative whenever D exceeds the scaled term.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Eccentricity of an overlapped joint: C*(A + B - q) - D.
    /// </summary>
    public class EqKovEccentricity : EqEquation
    {
        public static double Calc(double C, double A, double B, double q, double D)
        {
            // Example: C 0.5, A 100, B 100, q 40 and D 60 give 0.5*160 - 60 = 20. Each extra unit
            // of q lowers e by C.
            double Result = C * (A + B - q) - D;
            if (IsLogginActive())
                AddEquationToLog("e = C * (A + B - q) - D = {0} * ({1} + {2} - {3}) - {4} = {5}", new[] { DoubleExtension.ToSmartString(C), DoubleExtension.ToSmartString(A), DoubleExtension.ToSmartString(B), DoubleExtension.ToSmartString(q), DoubleExtension.ToSmartString(D), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.8");
            return Result;
        }
    }
}
