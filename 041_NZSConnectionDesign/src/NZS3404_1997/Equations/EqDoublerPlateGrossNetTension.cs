/*
 * Picks the governing doubler plate tension capacity as the smallest of three capacities the
 * caller has already computed. When logging is on, it writes the comparison to the equation log.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Doubler plate tension: the least of gross yield, net fracture and bolt capacity.
    /// </summary>
    public class EqDoublerPlateGrossNetTension : EqEquation
    {
        public static double Calc(double phiN_gt2, double phiN_nti2, double phiN_b)
        {
            // MathEx.Min over the three values. For example, 300, 250 and 280 give 250, so net
            // fracture governs.
            double Result = MathEx.Min(phiN_gt2, phiN_nti2, phiN_b);
            if (IsLogginActive())
                AddEquationToLog("phi*N_t2 = Min(phiN_gt2, phiN_nti2, phiN_b) = Min({0}, {1}, {2}) = {3}", new[] { DoubleExtension.ToSmartString(phiN_gt2), DoubleExtension.ToSmartString(phiN_nti2), DoubleExtension.ToSmartString(phiN_b), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
