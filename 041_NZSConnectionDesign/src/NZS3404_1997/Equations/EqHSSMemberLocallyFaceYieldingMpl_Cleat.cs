/*
 * Multiplies the plastic section modulus S by f_y to give the member plastic moment, logging the
 * product only when logging is active; for example, S 50000 and f_y 350 give 17500000.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Member plastic moment S*f_y.
    /// </summary>
    public class EqHSSMemberLocallyFaceYieldingMpl_Cleat : EqEquation
    {
        public static double Calc(double S, double f_y)
        {
            double Result = S * f_y;
            if (IsLogginActive())
                AddEquationToLog("M_pl = S * f_y = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(S), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Sec. 5");
            return Result;
        }
    }
}
