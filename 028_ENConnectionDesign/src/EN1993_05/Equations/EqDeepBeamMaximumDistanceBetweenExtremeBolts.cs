namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Maximum vertical distance between the extreme bolts of a deep beam (SEI 2005 Sec. 6)
    /// </summary>
    public class EqDeepBeamMaximumDistanceBetweenExtremeBolts : EqEquation
    {
        public static double Calc()
        {
            double Result = 530.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                AddEquationToLog("p_max = 530.0 * GlobalUnitSystem.Length.mm; p_max = {0}", Result.ToSmartString(), "SEI 2005 Sec. 6", EQuationPriority.Low);
            return Result;
        }
    }
}
