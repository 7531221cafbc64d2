namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Tension resistance of the base plate in bending at the tension interface: plate mode without prying, limited by the anchors (EN 1993-1-8 Table 6.2, Cl. 6.2.6.11)
    /// </summary>
    public class EqBasePlateBendingAtTensionInterfaceDesignResistance : EqEquation
    {
        public static double Calc(double M_pl1Rd, double m_x, double F_tRd)
        {
            double Result = Math.Min(2.0 * M_pl1Rd / m_x, F_tRd);
            if (IsLogginActive())
                AddEquationToLog("F_T,Rd = Min(2.0 * M_pl1Rd / m_x, F_tRd); M_pl1Rd = {0}, m_x = {1}, F_tRd = {2}; F_T,Rd = {3}", M_pl1Rd.ToSmartString(), m_x.ToSmartString(), F_tRd.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Table 6.2, Cl. 6.2.6.11", EQuationPriority.Low);
            return Result;
        }
    }
}
