using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Weld length in z for an RHS welded all round: L_x + L_y.
    /// </summary>
    public class EqWeldLengthInZDirectionForRHSFourCorners : EqEquation
    {
        public static double Calc(double L_x, double L_y)
        {
            double Result = L_x + L_y;
            if (IsLogginActive())
                AddEquationToLog("L_z = L_x + L_y = {0} + {1} = {2}", new[] { DoubleExtension.ToSmartString(L_x), DoubleExtension.ToSmartString(L_y), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
