/*
 * Gives the seat angle capacity limited by bending of its leg: a moment term divided by the lever
 * arm e_v, which EqSCAngleBendingCapacityEv computes.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Seat angle leg in bending: phi*f_ya*L_a*t_a^2/4/e_v.
    /// </summary>
    public class EqSCAngleBendingCapacity : EqEquation
    {
        public static double Calc(double phi, double f_ya, double L_a, double t_a, double e_v)
        {
            // L_a*t_a^2/4 is the plastic modulus of a rectangular leg section, and dividing the
            // moment by e_v turns it into a force. Example: phi = 0.9, f_ya = 250, L_a = 150, t_a
            // = 10, e_v = 20 gives 0.9*250*150*100/4/20 = 42187.5.
            double Result = phi * f_ya * L_a * t_a * t_a / 4 / e_v;
            if (IsLogginActive())
                AddEquationToLog("phi*R_a = phi * f_ya * L_a * t_a * t_a / 4 / e_v = {0} * {1} * {2} * {3} * {3} / 4 / {4} = {5}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_ya), DoubleExtension.ToSmartString(L_a), DoubleExtension.ToSmartString(t_a), DoubleExtension.ToSmartString(e_v), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.6.5");
            return Result;
        }
    }
}
