using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// The branch wall may be no thicker than the chord wall.
    /// </summary>
    public class EqCHSBranch_MaxThickness : EqEquation
    {
        public static double Calc(double t_0)
        {
            double Result = t_0;
            if (IsLogginActive())
                AddEquationToLog("t_i,max = t_0 = {0} = {1}", new[] { DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1, DG26 T.3.1");
            return Result;
        }
    }
}
