namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Chord strength for structural integrity: the ultimate strength stands for the yield strength (SCI P358, EN 1993-1-8 Table 7.13)
    /// </summary>
    public class EqDesignFinPlateCHSSupportYieldStrengthForStructuralIntegrity : EqEquation
    {
        public static double Calc(double f_u2)
        {
            double Result = f_u2;
            if (IsLogginActive())
                AddEquationToLog("f_y0 = f_u2; f_u2 = {0}; f_y0 = {1}", f_u2.ToSmartString(), Result.ToSmartString(), "SCI P358, EN 1993-1-8 Table 7.13", EQuationPriority.Low);
            return Result;
        }
    }
}
