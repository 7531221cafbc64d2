/*
 * Gives the maximum fillet weld size along a material edge in two steps. Condition tests t against
 * a quarter inch, and the caller then uses CalcTrue, which returns t, or CalcFalse, which removes
 * a sixteenth of an inch. Each step logs separately when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Maximum size of fillet welds along edges of material, AISC 360-05 Sect. J2.2b: t for material thinner than 1/4 in., t - 1/16 in. otherwise.
    /// </summary>
    public class EqMaximumSizeOfFilletWelds : EqEquation
    {
        public static bool Condition(double t)
        {
            // The strict less-than together with the MathEx.ZERO offset decides the branch at
            // exactly a quarter inch. Changing either moves t = 0.25 in between the two formulas.
            bool result = t < 0.25 * GlobalUnitSystem.Length.In - MathEx.ZERO;
            if (IsLogginActive())
                AddEquationToLog("{6} ® {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", $"{t.ToSmartString(DataType.Scalar)} < 0.25 * in - MathEx.ZERO", result.ToString() }, "Sect. J2.2b", EQuationPriority.Low);
            return result;
        }

        public static double CalcTrue(double t)
        {
            double result = t;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "w_max", "t", $"{t.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sect. J2.2b", EQuationPriority.Low);
            return result;
        }

        public static double CalcFalse(double t)
        {
            // Example: t 0.5 in gives 0.4375 in. Nothing clamps the result, so a t below 1/16 in
            // gives a negative size.
            double result = t - 1.0 / 16.0 * GlobalUnitSystem.Length.In;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "w_max", "t - 1.0 / 16.0 * in", $"{t.ToSmartString(DataType.Scalar)} - 1.0 / 16.0 * in", result.ToSmartString(DataType.Scalar) }, "Sect. J2.2b", EQuationPriority.Low);
            return result;
        }
    }
}
