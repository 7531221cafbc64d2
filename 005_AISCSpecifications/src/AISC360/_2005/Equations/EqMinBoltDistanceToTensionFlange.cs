/*
 * Gives the minimum bolt distance to the tension flange in two steps. Condition checks whether d_b
 * is at most one inch, and the caller then adds half an inch through CalcTrue or three quarters of
 * an inch through CalcFalse. The methods share no state, and each logs its own entry under DG4
 * Sec. 2.1 when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Condition: d_b &lt;= GlobalUnitSystem.Length.In + MathEx.ZERO; CalcTrue: d_b + 0.5 * GlobalUnitSystem.Length.In; CalcFalse: d_b + 0.75 * GlobalUnitSystem.Length.In (DG4 Sec. 2.1).
    /// </summary>
    public class EqMinBoltDistanceToTensionFlange : EqEquation
    {
        public static bool Condition(double d_b)
        {
            // The inch bound comes from GlobalUnitSystem.Length.In, so d_b must be in the working
            // units. The MathEx.ZERO offset decides the branch at exactly one inch.
            bool result = d_b <= GlobalUnitSystem.Length.In + MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MinBoltDistanceToTensionFlange.Condition", "d_b <= GlobalUnitSystem.Length.In + MathEx.ZERO", $"{d_b.ToSmartString(DataType.Scalar)} <= GlobalUnitSystem.Length.In + MathEx.ZERO", Convert.ToString(result) }, "DG4 Sec. 2.1", EQuationPriority.Low);
            return result;
        }
        public static double CalcTrue(double d_b)
        {
            // Example: d_b 0.875 in gives 1.375 in.
            double result = d_b + 0.5 * GlobalUnitSystem.Length.In;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MinBoltDistanceToTensionFlange.CalcTrue", "d_b + 0.5 * GlobalUnitSystem.Length.In", $"{d_b.ToSmartString(DataType.Scalar)} + 0.5 * GlobalUnitSystem.Length.In", result.ToSmartString(DataType.Scalar) }, "DG4 Sec. 2.1", EQuationPriority.Low);
            return result;
        }
        public static double CalcFalse(double d_b)
        {
            // Example: d_b 1.125 in gives 1.875 in.
            double result = d_b + 0.75 * GlobalUnitSystem.Length.In;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MinBoltDistanceToTensionFlange.CalcFalse", "d_b + 0.75 * GlobalUnitSystem.Length.In", $"{d_b.ToSmartString(DataType.Scalar)} + 0.75 * GlobalUnitSystem.Length.In", result.ToSmartString(DataType.Scalar) }, "DG4 Sec. 2.1", EQuationPriority.Low);
            return result;
        }
    }
}
