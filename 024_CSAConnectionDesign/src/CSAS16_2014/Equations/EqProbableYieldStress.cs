/*
 * Returns the probable yield stress R_yF_y as R_y times F_y. It is raised to R_yF_ymin whenever
 * the product falls below that floor.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// R_yF_y (Cl. 27.1.7).
    /// Calc: Max(R_y * F_y, R_yF_ymin)
    /// </summary>
    public class EqProbableYieldStress : EqEquation
    {
        public static double Calc(double R_yF_ymin, double R_y, double F_y)
        {
            // Example: R_y 1.1 and F_y 350 MPa give 385 MPa. With R_yF_ymin of 460 MPa, the result
            // is 460 MPa instead.
            double result = MathEx.Max(R_y * F_y, R_yF_ymin);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 27.1.7", "R_yF_y", "Max(R_y * F_y, R_yF_ymin)", result, new string[] { "R_yF_ymin", "R_y", "F_y" }, R_yF_ymin, R_y, F_y);
            return result;
        }
    }
}
