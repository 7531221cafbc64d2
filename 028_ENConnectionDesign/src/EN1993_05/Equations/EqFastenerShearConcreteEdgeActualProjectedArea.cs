/*
 * Computes the actual projected area of the concrete edge failure cone, L_v·min(h, 1.5·c_1), and
 * logs it under EN 1992-4 Cl. 7.2.2.5.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Actual projected area of the concrete edge failure cone (EN 1992-4 Cl. 7.2.2.5)
    /// </summary>
    public class EqFastenerShearConcreteEdgeActualProjectedArea : EqEquation
    {
        /// <summary>
        /// The smaller of h and 1.5·c_1 governs. Example: L_v = 300, h = 200 and c_1 = 100 give
        /// 300·150 = 45000.
        /// </summary>
        public static double Calc(double L_v, double h, double c_1)
        {
            double Result = L_v * Math.Min(h, 1.5 * c_1);
            if (IsLogginActive())
                AddEquationToLog("A_c,V = L_v * Min(h, 1.5 * c_1); L_v = {0}, h = {1}, c_1 = {2}; A_c,V = {3}", L_v.ToSmartString(), h.ToSmartString(), c_1.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.2.5", EQuationPriority.Low);
            return Result;
        }
    }
}
