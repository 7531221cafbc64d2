namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Beam web shear and bending at the fin plate bolt group: block BC moment plus the shear on AB over the bolt group depth (SCI P358)
    /// </summary>
    public class EqFinPBeamWebShearAndBendingInteraction : EqEquation
    {
        public static double Calc(double M_cBC, double V_plAB, int n_1, double p_1)
        {
            double Result = M_cBC + V_plAB * (n_1 - 1) * p_1;
            if (IsLogginActive())
                AddEquationToLog("V_Rd = M_cBC + V_plAB * (n_1 - 1) * p_1; M_cBC = {0}, V_plAB = {1}, n_1 = {2}, p_1 = {3}; V_Rd = {4}", M_cBC.ToSmartString(), V_plAB.ToSmartString(), n_1.ToString(), p_1.ToSmartString(), Result.ToSmartString(), "SCI P358", EQuationPriority.Low);
            return Result;
        }
    }
}
