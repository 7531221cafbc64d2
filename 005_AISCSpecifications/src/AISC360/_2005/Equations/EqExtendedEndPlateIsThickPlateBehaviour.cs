/*
 * Returns whether the end plate counts as thick. Phi_b * M_pl must reach 1.11 * PhiOmega * M_np,
 * with MathEx.ZERO subtracted from the right side, so the test equals Phi_b * M_pl + MathEx.ZERO
 * >= 1.11 * PhiOmega * M_np. Example: 0.9 * 1000 = 900 against 1.11 * 0.75 * 1000 = 832.5 gives
 * true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Phi_b * M_pl &gt;= 1.11 * PhiOmega * M_np - MathEx.ZERO (DG16).
    /// </summary>
    public class EqExtendedEndPlateIsThickPlateBehaviour : EqEquation
    {
        public static bool Calc(double Phi_b, double M_pl, double PhiOmega, double M_np)
        {
            bool result = Phi_b * M_pl >= 1.11 * PhiOmega * M_np - MathEx.ZERO;
            // The boolean result is written to the log as text through Convert.ToString.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ExtendedEndPlateIsThickPlateBehaviour", "Phi_b * M_pl >= 1.11 * PhiOmega * M_np - MathEx.ZERO", $"{Phi_b.ToSmartString(DataType.Scalar)} * {M_pl.ToSmartString(DataType.Scalar)} >= 1.11 * {PhiOmega.ToSmartString(DataType.Scalar)} * {M_np.ToSmartString(DataType.Scalar)} - MathEx.ZERO", Convert.ToString(result) }, "DG16", EQuationPriority.Low);
            return result;
        }
    }
}
