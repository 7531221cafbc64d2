/*
 * Adds the toe and heel fillet weld lengths of a brace into one total, and logs the sum under Sec.
 * J2.2b when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// L_toe + L_heel (Sec. J2.2b).
    /// </summary>
    public class EqBraceFilletWeldLength : EqEquation
    {
        public static double Calc(double L_toe, double L_heel)
        {
            // This is a plain sum. For example, L_toe = 6 and L_heel = 4 give 10, and a zero
            // length leaves the other unchanged.
            double result = L_toe + L_heel;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BraceFilletWeldLength", "L_toe + L_heel", $"{L_toe.ToSmartString(DataType.Scalar)} + {L_heel.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sec. J2.2b", EQuationPriority.Low);
            return result;
        }
    }
}
