using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// For rows next to the web, m is the distance m_1 from the web weld.
    /// </summary>
    public class EqRowsAdjToWeb : EqEquation
    {
        public static double Calc(double m_1)
        {
            double Result = m_1;
            if (IsLogginActive())
                AddEquationToLog("m = m_1 = {0} = {1}", new[] { DoubleExtension.ToSmartString(m_1), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
