/*
 * Doubles gamma to give the chord width or diameter to thickness ratio 2*gamma and logs it when
 * enabled; the fixed limits for X joints and for T and Y joints come from the two companion
 * equations.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord width (diameter) to thickness ratio 2*gamma.
    /// </summary>
    public class EqChordDoubleGammaRatio : EqEquation
    {
        public static double Calc(double gamma)
        {
            // gamma = 12.5 gives 25.
            double Result = 2 * gamma;
            if (IsLogginActive())
                AddEquationToLog("2*gamma = 2 * gamma = 2 * {0} = {1}", new[] { DoubleExtension.ToSmartString(gamma), DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1, DG26 T.3.1");
            return Result;
        }
    }
}
