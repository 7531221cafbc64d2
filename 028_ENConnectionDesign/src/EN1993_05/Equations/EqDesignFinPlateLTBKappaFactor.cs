namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Shear to bending factor of a long fin plate (SCI P358)
    /// </summary>
    public class EqDesignFinPlateLTBKappaFactor : EqEquation
    {
        public static double Calc()
        {
            double Result = 0.6;
            if (IsLogginActive())
                AddEquationToLog("kappa = 0.6; kappa = {0}", Result.ToSmartString(), "SCI P358", EQuationPriority.Low);
            return Result;
        }
    }
}
