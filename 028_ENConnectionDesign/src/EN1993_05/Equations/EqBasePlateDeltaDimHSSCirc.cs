namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Offset of the effective base plate dimensions for a circular hollow column (none) (Base plate effective dimensions)
    /// </summary>
    public class EqBasePlateDeltaDimHSSCirc : EqEquation
    {
        public static double Calc()
        {
            double Result = 0.0;
            if (IsLogginActive())
                AddEquationToLog("delta = 0.0; delta = {0}", Result.ToSmartString(), "Base plate effective dimensions", EQuationPriority.Low);
            return Result;
        }
    }
}
