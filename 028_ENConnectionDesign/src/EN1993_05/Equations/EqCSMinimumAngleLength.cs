namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Minimum length of the splice cleats, 0.6 times the upper column depth (SCI P358)
    /// </summary>
    public class EqCSMinimumAngleLength : EqEquation
    {
        public static double Calc(double h_c)
        {
            double Result = 0.6 * h_c;
            if (IsLogginActive())
                AddEquationToLog("l_a,min = 0.6 * h_c; h_c = {0}; l_a,min = {1}", h_c.ToSmartString(), Result.ToSmartString(), "SCI P358", EQuationPriority.Low);
            return Result;
        }
    }
}
