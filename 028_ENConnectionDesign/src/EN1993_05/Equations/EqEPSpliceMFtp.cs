/*
 * Converts the plate yield stress into a shear yield stress by dividing by the square root of 3,
 * and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Shear yield stress of the end plate (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceMFtp : EqEquation
    {
        /// <summary>
        /// For example, f_pl = 350 N/mm2 gives 350 / 1.732 = 202.1 N/mm2, which matches the f_tp
        /// input of EqEPSpliceMPunchingShear.
        /// </summary>
        public static double Calc(double f_pl)
        {
            double Result = f_pl / Math.Sqrt(3.0);
            if (IsLogginActive())
                AddEquationToLog("f_tp = f_pl / Sqrt(3.0); f_pl = {0}; f_tp = {1}", f_pl.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}
