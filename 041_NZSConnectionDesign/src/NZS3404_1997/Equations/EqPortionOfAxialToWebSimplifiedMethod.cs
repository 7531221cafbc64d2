/*
 * Computes the web share k_w of the end actions in the simplified method as d_p * t_w over the
 * whole section area A, and logs it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Share of the end actions taken by the web: d_p*t_w/A.
    /// </summary>
    public class EqPortionOfAxialToWebSimplifiedMethod : EqEquation
    {
        public static double Calc(double d_p, double t_w, double A)
        {
            // For example, d_p 400 mm, t_w 8 mm and A 8,000 mm² give 3,200 / 8,000 = 0.4. An A of
            // zero yields infinity or NaN.
            double Result = d_p * t_w / A;
            if (IsLogginActive())
                AddEquationToLog("k_w = d_p * t_w / A = {0} * {1} / {2} = {3}", new[] { DoubleExtension.ToSmartString(d_p), DoubleExtension.ToSmartString(t_w), DoubleExtension.ToSmartString(A), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
