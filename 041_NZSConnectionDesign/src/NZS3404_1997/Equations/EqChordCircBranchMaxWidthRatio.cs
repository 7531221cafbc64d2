using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Upper limit of the CHS branch to RHS chord ratio.
    /// </summary>
    public class EqChordCircBranchMaxWidthRatio : EqEquation
    {
        public static double Calc()
        {
            double Result = 0.8;
            if (IsLogginActive())
                AddEquationToLog("(d_i/b_0)_max = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1");
            return Result;
        }
    }
}
