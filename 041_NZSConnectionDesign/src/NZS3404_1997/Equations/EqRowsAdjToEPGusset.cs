using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// For rows next to the end plate gusset, m is the distance m_4 from the gusset weld.
    /// </summary>
    public class EqRowsAdjToEPGusset : EqEquation
    {
        public static double Calc(double m_4)
        {
            double Result = m_4;
            if (IsLogginActive())
                AddEquationToLog("m = m_4 = {0} = {1}", new[] { DoubleExtension.ToSmartString(m_4), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
