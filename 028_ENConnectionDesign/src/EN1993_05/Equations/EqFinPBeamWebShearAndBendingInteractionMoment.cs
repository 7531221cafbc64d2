/*
 * Gives the moment resistance of the web block on the fastener line in two forms, chosen by
 * Condition. When the shear exceeds half the plastic shear resistance, the caller uses CalcTrue,
 * which applies a shear reduction. Otherwise the caller uses CalcFalse, the unreduced elastic
 * value. Each method logs its substituted formula as plain text.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Moment resistance of the beam web block BC, reduced for high shear (SCI P358)
    /// </summary>
    public class EqFinPBeamWebShearAndBendingInteractionMoment : EqEquation
    {
        /// <summary>
        /// True only when V_BCEd exceeds 0.5 V_plBC by more than MathEx.ZERO. A shear exactly at
        /// half the plastic resistance therefore selects CalcFalse.
        /// </summary>
        public static bool Condition(double V_BCEd, double V_plBC)
        {
            bool Result = V_BCEd > 0.5 * V_plBC + MathEx.ZERO;
            return Result;
        }

        /// <summary>
        /// The unreduced moment is f_y t_w L^2 / (6 gamma_M0), with block depth L = (n_1 - 1) p_1.
        /// That moment is multiplied by 1 - (2 V_BCEd/V_plBC - 1)^2. Worked case: f_y = 275, t_w =
        /// 8, gamma_M0 = 1, n_1 = 4, p_1 = 70 give 16.17 kNm; at V_BCEd = 0.75 V_plBC the factor is
        /// 0.75, giving 12.13 kNm. The factor falls to 0 when V_BCEd = V_plBC and turns negative
        /// beyond it.
        /// </summary>
        public static double CalcTrue(double f_y, double t_w, double gamma_M0, int n_1, double p_1, double V_BCEd, double V_plBC)
        {
            double Result = f_y * t_w / (6.0 * gamma_M0) * (1.0 - Math.Pow(2.0 * V_BCEd / V_plBC - 1.0, 2.0)) * Math.Pow((n_1 - 1) * p_1, 2.0);
            if (IsLogginActive())
                AddEquationToLog("M_c,BC,Rd = f_y * t_w / (6.0 * gamma_M0) * (1.0 - Pow(2.0 * V_BCEd / V_plBC - 1.0, 2.0)) * Pow((n_1 - 1) * p_1, 2.0); f_y = {0}, t_w = {1}, gamma_M0 = {2}, n_1 = {3}, p_1 = {4}, V_BCEd = {5}, V_plBC = {6}; M_c,BC,Rd = {7}", f_y.ToSmartString(), t_w.ToSmartString(), gamma_M0.ToSmartString(), n_1.ToString(), p_1.ToSmartString(), V_BCEd.ToSmartString(), V_plBC.ToSmartString(), Result.ToSmartString(), "SCI P358", EQuationPriority.Low);
            return Result;
        }

        /// <summary>
        /// The elastic section modulus of a plate of thickness t_w and depth (n_1 - 1) p_1 is used
        /// here. A single bolt row (n_1 = 1) gives zero depth and zero moment.
        /// </summary>
        public static double CalcFalse(double f_y, double t_w, double gamma_M0, int n_1, double p_1)
        {
            double Result = f_y * t_w / (6.0 * gamma_M0) * Math.Pow((n_1 - 1) * p_1, 2.0);
            if (IsLogginActive())
                AddEquationToLog("M_c,BC,Rd = f_y * t_w / (6.0 * gamma_M0) * Pow((n_1 - 1) * p_1, 2.0); f_y = {0}, t_w = {1}, gamma_M0 = {2}, n_1 = {3}, p_1 = {4}; M_c,BC,Rd = {5}", f_y.ToSmartString(), t_w.ToSmartString(), gamma_M0.ToSmartString(), n_1.ToString(), p_1.ToSmartString(), Result.ToSmartString(), "SCI P358", EQuationPriority.Low);
            return Result;
        }
    }
}
