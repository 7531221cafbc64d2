namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Compression resistance of the concrete under the plate area, bearing strength limited to 3 f_cd (EN 1993-1-8 Cl. 6.2.5, EN 1992-1-1 Cl. 6.7)
    /// </summary>
    public class EqBaseCompressionDesignResistance : EqEquation
    {
        public static double Calc(double h_p, double b_p, double f_jd, double f_cd)
        {
            double Result = h_p * b_p * Math.Min(f_jd, 3.0 * f_cd);
            if (IsLogginActive())
                AddEquationToLog("N_c,Rd = h_p * b_p * Min(f_jd, 3.0 * f_cd); h_p = {0}, b_p = {1}, f_jd = {2}, f_cd = {3}; N_c,Rd = {4}", h_p.ToSmartString(), b_p.ToSmartString(), f_jd.ToSmartString(), f_cd.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.5, EN 1992-1-1 Cl. 6.7", EQuationPriority.Low);
            return Result;
        }
    }
}
