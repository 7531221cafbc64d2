/*
 * Returns the fixed 2*gamma limit of 50 for T and Y joints and logs it when enabled; it is higher
 * than the limit of 40 returned for X joints.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Limit of 2*gamma for T and Y joints.
    /// </summary>
    public class EqChordDoubleGammaRatioMaxYT : EqEquation
    {
        public static double Calc()
        {
            double Result = 50.0;
            if (IsLogginActive())
                AddEquationToLog("(2*gamma)_max = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1");
            return Result;
        }
    }
}
