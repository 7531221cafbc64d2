namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Extent of the supplementary web plate over the tension zone: the effective web width (EN 1993-1-8 Cl. 6.2.6.1(8), Fig. 6.5)
    /// </summary>
    public class EqSupplementaryWebPlatesDimensionL3 : EqEquation
    {
        public static double Calc(double b_effcwc)
        {
            double Result = b_effcwc;
            if (IsLogginActive())
                AddEquationToLog("L_3 = b_effcwc; b_effcwc = {0}; L_3 = {1}", b_effcwc.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.6.1(8), Fig. 6.5", EQuationPriority.Low);
            return Result;
        }
    }
}
