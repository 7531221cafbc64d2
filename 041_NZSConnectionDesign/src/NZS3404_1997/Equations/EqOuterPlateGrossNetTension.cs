/*
 * Picks the governing outer plate tension capacity phi*N_t1 as the least of three capacities
 * passed in, and logs the comparison.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Outer plate tension: the least of gross yield, net fracture and bolt capacity.
    /// </summary>
    public class EqOuterPlateGrossNetTension : EqEquation
    {
        public static double Calc(double phiN_gt1, double phiN_nti1, double phiN_b)
        {
            // For example, 500, 420 and 380 kN give 380 kN, so phiN_b governs. The log line
            // carries an empty clause reference.
            double Result = MathEx.Min(phiN_gt1, phiN_nti1, phiN_b);
            if (IsLogginActive())
                AddEquationToLog("phi*N_t1 = Min(phiN_gt1, phiN_nti1, phiN_b) = Min({0}, {1}, {2}) = {3}", new[] { DoubleExtension.ToSmartString(phiN_gt1), DoubleExtension.ToSmartString(phiN_nti1), DoubleExtension.ToSmartString(phiN_b), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
