/*
 * Returns a fixed minimum gap and logs it when logging is active; it takes no input.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Minimum gap of a deep beam end (SEI 2005 Sec. 6)
    /// </summary>
    public class EqDeepBeamMinimumGap : EqEquation
    {
        public static double Calc()
        {
            // Multiplying by GlobalUnitSystem.Length.mm expresses 20 mm in the active unit system,
            // so callers can compare it directly with other lengths.
            double Result = 20.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                AddEquationToLog("g_min = 20.0 * GlobalUnitSystem.Length.mm; g_min = {0}", Result.ToSmartString(), "SEI 2005 Sec. 6", EQuationPriority.Low);
            return Result;
        }
    }
}
