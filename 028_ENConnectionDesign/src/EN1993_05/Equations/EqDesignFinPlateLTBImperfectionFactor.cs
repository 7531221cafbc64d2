namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Imperfection factor for lateral torsional buckling of a long fin plate (SCI P358)
    /// </summary>
    public class EqDesignFinPlateLTBImperfectionFactor : EqEquation
    {
        public static double Calc()
        {
            double Result = 0.76;
            if (IsLogginActive())
                AddEquationToLog("alpha_LT = 0.76; alpha_LT = {0}", Result.ToSmartString(), "SCI P358", EQuationPriority.Low);
            return Result;
        }
    }
}
