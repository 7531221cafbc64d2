/*
 * Computes the first intermediate plate moment capacity from yield-line plastic moments and the
 * bolt moment. Each is divided by plate distances and multiplied by the lever arm d - t, and the
 * working is logged when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Intermediate plate moment capacity, first mechanism (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceM4sIntPlate1 : EqEquation
    {
        /// <summary>
        /// M_1p, M_2p, M_4p and M_b share their names with the outputs of the EqEPSpliceM4s
        /// classes. In the second bracket d_prima cancels, leaving 2 * (M_4p + M_b) / e_1prima. A
        /// zero d_prima still yields NaN or infinity, because the division happens before any
        /// cancellation.
        /// </summary>
        public static double Calc(double M_2p, double d_prima, double e_1prima, double M_1p, double M_b, double M_4p, double d, double t)
        {
            double Result = ((M_2p * (d_prima + e_1prima) + M_1p * e_1prima + 2.0 * M_b * d_prima) / (e_1prima * d_prima) + 2.0 * ((M_4p * d_prima + M_b * d_prima) / (e_1prima * d_prima))) * (d - t);
            if (IsLogginActive())
                AddEquationToLog("M_cint = ((M_2p * (d_prima + e_1prima) + M_1p * e_1prima + 2.0 * M_b * d_prima) / (e_1prima * d_prima) + 2.0 * ((M_4p * d_prima + M_b * d_prima) / (e_1prima * d_prima))) * (d - t); M_2p = {0}, d_prima = {1}, e_1prima = {2}, M_1p = {3}, M_b = {4}, M_4p = {5}, d = {6}, t = {7}; M_cint = {8}", M_2p.ToSmartString(), d_prima.ToSmartString(), e_1prima.ToSmartString(), M_1p.ToSmartString(), M_b.ToSmartString(), M_4p.ToSmartString(), d.ToSmartString(), t.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}
