using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear on the column web panel: the beam flange force less the column shear.
    /// </summary>
    public class EqColumnWebPanelShearDemand : EqEquation
    {
        public static double Calc(double v_Col, double F_beam)
        {
            double Result = F_beam - v_Col;
            if (IsLogginActive())
                AddEquationToLog("V_p* = F_beam - v_Col = {1} - {0} = {2}", new[] { DoubleExtension.ToSmartString(v_Col), DoubleExtension.ToSmartString(F_beam), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.7");
            return Result;
        }
    }
}
