/*
 * Returns the fixed limit of 1.0 for stiffened hollow member connections, with no inputs. It logs
 * the value like the computed factors, so callers can treat both alike.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Utilization limit of a stiffened hollow member connection (EN 1993-1-8 Cl. 7.4.3)
    /// </summary>
    public class EqStressReductionFactorStiffened : EqEquation
    {
        public static double Calc()
        {
            double Result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("alpha = 1.0; alpha = {0}", Result.ToSmartString(), "EN 1993-1-8 Cl. 7.4.3", EQuationPriority.Low);
            return Result;
        }
    }
}
