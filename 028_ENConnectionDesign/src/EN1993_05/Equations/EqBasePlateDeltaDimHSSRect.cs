namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Offset of the effective base plate dimensions for a rectangular hollow column (Base plate effective dimensions)
    /// </summary>
    public class EqBasePlateDeltaDimHSSRect : EqEquation
    {
        public static double Calc(double h_c, double b_c)
        {
            double Result = (0.95 * h_c - 0.95 * b_c) / 2.0;
            if (IsLogginActive())
                AddEquationToLog("delta = (0.95 * h_c - 0.95 * b_c) / 2.0; h_c = {0}, b_c = {1}; delta = {2}", h_c.ToSmartString(), b_c.ToSmartString(), Result.ToSmartString(), "Base plate effective dimensions", EQuationPriority.Low);
            return Result;
        }
    }
}
