/*
 * Supplies psi_re,V as one of two constants. The caller asks Condition first and then calls
 * CalcTrue or CalcFalse according to its answer.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Factor for the edge reinforcement in cracked concrete (EN 1992-4 Cl. 7.2.2.5)
    /// </summary>
    public class EqFastenerShearEdgeReinforcementFactor : EqEquation
    {
        /// <summary>
        /// True only when the concrete is cracked and supplementary reinforcement is present. Any
        /// other combination leads to CalcFalse.
        /// </summary>
        public static bool Condition(bool CrackedConcrete, bool HasSupplementaryReinforcement)
        {
            bool Result = CrackedConcrete && HasSupplementaryReinforcement;
            return Result;
        }

        /// <summary>
        /// Takes no inputs and logs only the constant, because the value does not depend on any
        /// geometry.
        /// </summary>
        public static double CalcTrue()
        {
            double Result = 1.4;
            if (IsLogginActive())
                AddEquationToLog("psi_re,V = 1.4; psi_re,V = {0}", Result.ToSmartString(), "EN 1992-4 Cl. 7.2.2.5", EQuationPriority.Low);
            return Result;
        }

        public static double CalcFalse()
        {
            double Result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("psi_re,V = 1.0; psi_re,V = {0}", Result.ToSmartString(), "EN 1992-4 Cl. 7.2.2.5", EQuationPriority.Low);
            return Result;
        }
    }
}
