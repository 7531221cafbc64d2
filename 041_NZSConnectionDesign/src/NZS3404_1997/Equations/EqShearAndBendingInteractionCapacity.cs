/*
 * Reduces a capacity when the applied action is high relative to its section capacity. Condition
 * tests the load against 0.75 of phiV_s, and CalcTrue or CalcFalse gives the matching capacity;
 * each method logs its own line.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Capacity reduced where the action exceeds 0.75 of its capacity: phi*V*(2.2 - 1.6*V*/phi*V_s).
    /// </summary>
    public class EqShearAndBendingInteractionCapacity : EqEquation
    {
        public static bool Condition(double V, double phiV_s)
        {
            // The inequality is strict, so V exactly equal to 0.75*phiV_s is false and takes
            // CalcFalse. At that point CalcTrue would give the same value, so the two branches
            // meet without a jump.
            bool Result = V > 0.75 * phiV_s;
            if (IsLogginActive())
                AddEquationToLog("phi*V_vm condition = V > 0.75 * phiV_s = {0} > 0.75 * {1} = {2}", new[] { DoubleExtension.ToSmartString(V), DoubleExtension.ToSmartString(phiV_s), DoubleExtension.ToSmartString(Result) }, "Cl. 5.12.3");
            return Result;
        }

        public static double CalcTrue(double phiV_vd, double V, double phiV_s)
        {
            // The factor falls linearly from 1.0 at a ratio of 0.75 to 0.6 at a ratio of 1.0.
            // Example: phiV_vd = 500, V = 900, phiV_s = 1000 gives 500*(2.2 - 1.44) = 380. Ratios
            // above 1.375 make the factor negative.
            double Result = phiV_vd * (2.2 - 1.6 * V / phiV_s);
            if (IsLogginActive())
                AddEquationToLog("phi*V_vm = phiV_vd * (2.2 - 1.6 * V / phiV_s) = {0} * (2.2 - 1.6 * {1} / {2}) = {3}", new[] { DoubleExtension.ToSmartString(phiV_vd), DoubleExtension.ToSmartString(V), DoubleExtension.ToSmartString(phiV_s), DoubleExtension.ToSmartString(Result) }, "Cl. 5.12.3");
            return Result;
        }

        public static double CalcFalse(double phiV_vd)
        {
            // Below the threshold, the capacity is passed through without reduction.
            double Result = phiV_vd;
            if (IsLogginActive())
                AddEquationToLog("phi*V_vm = phiV_vd = {0} = {1}", new[] { DoubleExtension.ToSmartString(phiV_vd), DoubleExtension.ToSmartString(Result) }, "Cl. 5.12.3");
            return Result;
        }
    }
}
