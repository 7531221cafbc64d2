namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Effective length of the welds around a column flange (both faces of the flange, web width taken out, end returns 2s per weld run) (EN 1993-1-8 Cl. 4.5.1)
    /// </summary>
    public class EqBasePlateColumnFlangeWeldEffectiveLength : EqEquation
    {
        public static double Calc(double b_f, double s, double t_w)
        {
            double Result = 2.0 * (b_f - 2.0 * s) - t_w;
            if (IsLogginActive())
                AddEquationToLog("l_eff,w = 2.0 * (b_f - 2.0 * s) - t_w; b_f = {0}, s = {1}, t_w = {2}; l_eff,w = {3}", b_f.ToSmartString(), s.ToSmartString(), t_w.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 4.5.1", EQuationPriority.Low);
            return Result;
        }
    }
}
