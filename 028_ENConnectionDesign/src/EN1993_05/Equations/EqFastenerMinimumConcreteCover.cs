/*
 * Returns a fixed minimum concrete cover of 50 mm for the fasteners and logs it under EN 1992-1-1
 * Cl. 4.4.1.2.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Minimum concrete cover of the fasteners (EN 1992-1-1 Cl. 4.4.1.2)
    /// </summary>
    public class EqFastenerMinimumConcreteCover : EqEquation
    {
        /// <summary>
        /// Takes no inputs. Multiplying by GlobalUnitSystem.Length.mm expresses the 50 mm in
        /// whatever length unit the global unit system uses.
        /// </summary>
        public static double Calc()
        {
            double Result = 50.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                AddEquationToLog("c_min = 50.0 * GlobalUnitSystem.Length.mm; c_min = {0}", Result.ToSmartString(), "EN 1992-1-1 Cl. 4.4.1.2", EQuationPriority.Low);
            return Result;
        }
    }
}
