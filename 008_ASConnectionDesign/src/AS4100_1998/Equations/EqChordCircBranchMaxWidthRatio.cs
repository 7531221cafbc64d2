/*
 * Returns the constant 0.8 as a width ratio limit and, when IsLogginActive is true, passes it to
 * EqLogAS.Write with its clause reference.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest CHS branch diameter to RHS chord width ratio: 0.8.
    /// </summary>
    public class EqChordCircBranchMaxWidthRatio : EqEquation
    {
        public static double Calc()
        {
            double result = 0.8;
            // No input names are passed, since the value depends on nothing.
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.6.3 Eqn 7.4(41)", "ChordCircBranchMaxWidthRatio", "0.8", result, new string[0]);
            return result;
        }
    }
}
