using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Lower limit of the overlapping to overlapped branch size ratio.
    /// </summary>
    public class EqK_ovBranchesDimsMinRatio : EqEquation
    {
        public static double Calc()
        {
            double Result = 0.75;
            if (IsLogginActive())
                AddEquationToLog("(d_i/d_j)_min = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG26 Table 3.1");
            return Result;
        }
    }
}
