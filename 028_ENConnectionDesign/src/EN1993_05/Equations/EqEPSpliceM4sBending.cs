namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Moment capacity of a four-sided bolted end plate splice, least of the thick, intermediate and thin plate modes (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceM4sBending : EqEquation
    {
        public static double Calc(double phi, double M_cthick, double M_cint, double M_cthin)
        {
            double Result = phi * MathEx.Min(M_cthick, M_cint, M_cthin);
            if (IsLogginActive())
                AddEquationToLog("phi M_c = phi * Min(M_cthick, M_cint, M_cthin); phi = {0}, M_cthick = {1}, M_cint = {2}, M_cthin = {3}; phi M_c = {4}", phi.ToSmartString(), M_cthick.ToSmartString(), M_cint.ToSmartString(), M_cthin.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}
