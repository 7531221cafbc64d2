/*
 * Gives a bolt strength reduction factor that depends on filler thickness. Condition tests whether
 * t exceeds a quarter inch in the active unit system. CalcTrue gives the linearly reduced factor
 * for that case, and CalcFalse gives the unreduced 1.0. The methods share no state, and each logs
 * its own step when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Condition: t &gt; 0.25 * GlobalUnitSystem.Length.In + MathEx.ZERO; CalcTrue: 1.0 - 0.4 * (t / GlobalUnitSystem.Length.In - 0.25); CalcFalse: 1.0 (Sec. J5.2).
    /// </summary>
    public class EqBoltReductionFactorDueFillers : EqEquation
    {
        public static bool Condition(double t)
        {
            // The comparison is strict and MathEx.ZERO is added to the quarter-inch threshold, so
            // a filler of exactly 0.25 in returns false and takes the CalcFalse value.
            bool result = t > 0.25 * GlobalUnitSystem.Length.In + MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltReductionFactorDueFillers.Condition", "t > 0.25 * GlobalUnitSystem.Length.In + MathEx.ZERO", $"{t.ToSmartString(DataType.Scalar)} > 0.25 * GlobalUnitSystem.Length.In + MathEx.ZERO", Convert.ToString(result) }, "Sec. J5.2", EQuationPriority.Low);
            return result;
        }
        public static double CalcTrue(double t)
        {
            // Dividing by GlobalUnitSystem.Length.In expresses t in inches before the formula
            // applies. Example: t = 0.5 in gives 1.0 - 0.4 * 0.25 = 0.9, and t = 1.0 in gives 0.7.
            // At t = 0.25 in the formula would give 1.0, matching CalcFalse, so the factor has no
            // jump at the threshold.
            double result = 1.0 - 0.4 * (t / GlobalUnitSystem.Length.In - 0.25);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltReductionFactorDueFillers.CalcTrue", "1.0 - 0.4 * (t / GlobalUnitSystem.Length.In - 0.25)", $"1.0 - 0.4 * ({t.ToSmartString(DataType.Scalar)} / GlobalUnitSystem.Length.In - 0.25)", result.ToSmartString(DataType.Scalar) }, "Sec. J5.2", EQuationPriority.Low);
            return result;
        }
        public static double CalcFalse()
        {
            double result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltReductionFactorDueFillers.CalcFalse", "1.0", $"1.0", result.ToSmartString(DataType.Scalar) }, "Sec. J5.2", EQuationPriority.Low);
            return result;
        }
    }
}
