/*
 * Computes a bolt moment as pi * d_f^3 / 32, which is the elastic section modulus of a solid
 * circle, times the bolt yield stress, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Plastic moment of a bolt (ASI DG24 Sec. 4.11.5)
    /// </summary>
    public class EqEPSpliceM4sMb : EqEquation
    {
        /// <summary>
        /// For example, d_f = 20 mm and f_yb = 640 N/mm2 give pi * 8000 * 640 / 32 = 5.03e5 Nmm.
        /// The result scales with the cube of the diameter.
        /// </summary>
        public static double Calc(double d_f, double f_yb)
        {
            double Result = Math.PI * Math.Pow(d_f, 3.0) * f_yb / 32.0;
            if (IsLogginActive())
                AddEquationToLog("M_b = PI * Pow(d_f, 3.0) * f_yb / 32.0; d_f = {0}, f_yb = {1}; M_b = {2}", d_f.ToSmartString(), f_yb.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            return Result;
        }
    }
}
