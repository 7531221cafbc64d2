using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Q_f exponent for a CHS chord in tension, K joints.
    /// </summary>
    public class EqKGapCHSChordFactorC1Tension : EqEquation
    {
        public static double Calc()
        {
            double Result = 0.20;
            if (IsLogginActive())
                AddEquationToLog("C_1 = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.3");
            return Result;
        }
    }
}
