namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Characteristic edge distance for splitting, from the member thickness h_min (EN 1992-4 Cl. 7.2.1.7)
    /// </summary>
    public class EqFastenerReferenceEdgeDistanceSP : EqEquation
    {
        public static double Calc(double h_min)
        {
            double Result = 1.5 * h_min;
            if (IsLogginActive())
                AddEquationToLog("c_cr,sp = 1.5 * h_min; h_min = {0}; c_cr,sp = {1}", h_min.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.7", EQuationPriority.Low);
            return Result;
        }
    }
}
