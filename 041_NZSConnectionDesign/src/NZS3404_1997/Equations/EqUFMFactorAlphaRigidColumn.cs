using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// With the moment taken by the column, alpha keeps its ideal value.
    /// </summary>
    public class EqUFMFactorAlphaRigidColumn : EqEquation
    {
        public static double Calc(double AlphaBar)
        {
            double Result = AlphaBar;
            if (IsLogginActive())
                AddEquationToLog("alpha = AlphaBar = {0} = {1}", new[] { DoubleExtension.ToSmartString(AlphaBar), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 13");
            return Result;
        }
    }
}
