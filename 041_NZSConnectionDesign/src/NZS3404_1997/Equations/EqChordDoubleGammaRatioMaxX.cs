/*
 * Returns the fixed 2*gamma limit of 40 for X joints and logs it when enabled; it is lower than
 * the limit of 50 returned for T and Y joints.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Limit of 2*gamma for X joints.
    /// </summary>
    public class EqChordDoubleGammaRatioMaxX : EqEquation
    {
        public static double Calc()
        {
            double Result = 40.0;
            if (IsLogginActive())
                AddEquationToLog("(2*gamma)_max = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1");
            return Result;
        }
    }
}
