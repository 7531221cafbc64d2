using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// P * e * c / I_x * A_b (Manual Part 7, Case I).
    /// </summary>
    public class EqBoltOutOfPlaneTensionPerBoltCaseI : EqEquation
    {
        public static double Calc(double P, double e, double c, double I_x, double A_b)
        {
            // Operators evaluate left to right, so this is ((P*e*c)/I_x)*A_b. For example, P = 10,
            // e = 4, c = 3, I_x = 60 and A_b = 0.5 give 120/60 = 2, then 2*0.5 = 1.
            double result = P * e * c / I_x * A_b;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BoltOutOfPlaneTensionPerBoltCaseI", "P * e * c / I_x * A_b", $"{P.ToSmartString(DataType.Scalar)} * {e.ToSmartString(DataType.Scalar)} * {c.ToSmartString(DataType.Scalar)} / {I_x.ToSmartString(DataType.Scalar)} * {A_b.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Part 7, Case I", EQuationPriority.Low);
            return result;
        }
    }
}
