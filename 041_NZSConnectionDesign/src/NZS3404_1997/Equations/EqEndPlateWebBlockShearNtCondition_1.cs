/*
 * Tests whether the top gap a_t is strictly greater than zero and logs the test.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// The plate stops short of the top flange.
    /// </summary>
    public class EqEndPlateWebBlockShearNtCondition_1 : EqEquation
    {
        public static bool Calc(double a_t)
        {
            // A gap of exactly zero returns false, as does any negative value.
            bool Result = a_t > 0;
            if (IsLogginActive())
                AddEquationToLog("a_t > 0 = a_t > 0 = {0} > 0 = {1}", new[] { DoubleExtension.ToSmartString(a_t), DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }
    }
}
