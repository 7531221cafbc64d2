/*
 * Sums the shear and tension ratios of a friction bolt into one interaction value R, and logs it
 * with its reference.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Friction bolt shear and tension: V_sf*/phi*V_sf + N_tf*/phi*N_tf.
    /// </summary>
    public class EqSingleBoltSlipShearTensionCombinedInteraction : EqEquation
    {
        public static double Calc(double V_sf, double phiV_sf, double N_tf, double phiN_tf)
        {
            // The interaction is linear, and each term is demand over capacity. Example: V_sf =
            // 20, phiV_sf = 35, N_tf = 40, phiN_tf = 100 gives 0.571 + 0.4 = 0.971. A zero
            // capacity makes R infinite or NaN.
            double Result = V_sf / phiV_sf + N_tf / phiN_tf;
            if (IsLogginActive())
                AddEquationToLog("R = V_sf / phiV_sf + N_tf / phiN_tf = {0} / {1} + {2} / {3} = {4}", new[] { DoubleExtension.ToSmartString(V_sf), DoubleExtension.ToSmartString(phiV_sf), DoubleExtension.ToSmartString(N_tf), DoubleExtension.ToSmartString(phiN_tf), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.3.3");
            return Result;
        }
    }
}
