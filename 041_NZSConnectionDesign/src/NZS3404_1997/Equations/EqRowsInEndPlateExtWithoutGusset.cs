using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// For rows in an extension without gusset, m is the distance m_3 from the flange weld.
    /// </summary>
    public class EqRowsInEndPlateExtWithoutGusset : EqEquation
    {
        public static double Calc(double m_3)
        {
            double Result = m_3;
            if (IsLogginActive())
                AddEquationToLog("m = m_3 = {0} = {1}", new[] { DoubleExtension.ToSmartString(m_3), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
