/*
 * Supplies psi_M,N. The caller asks Condition and then calls CalcTrue with z and h_ef, or
 * CalcFalse for the constant.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Factor for a compression force between fixture and concrete (EN 1992-4 Cl. 7.2.1.4)
    /// </summary>
    public class EqFastenerTensionCompressionForceFactor : EqEquation
    {
        /// <summary>
        /// Simply passes its input through, so CalcTrue is used only when a compression force is
        /// flagged.
        /// </summary>
        public static bool Condition(bool ExistCompressionForce)
        {
            bool Result = ExistCompressionForce;
            return Result;
        }

        public static double CalcTrue(double z, double h_ef)
        {
            // The value falls from 2 at z = 0 to the floor of 1 at z = 1.5*h_ef. For example, z =
            // 75 and h_ef = 100 give 2 - 0.5 = 1.5, and z = 200 gives 1.0.
            double Result = Math.Max(2.0 - z / (1.5 * h_ef), 1.0);
            if (IsLogginActive())
                AddEquationToLog("psi_M,N = Max(2.0 - z / (1.5 * h_ef), 1.0); z = {0}, h_ef = {1}; psi_M,N = {2}", z.ToSmartString(), h_ef.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            return Result;
        }

        public static double CalcFalse()
        {
            double Result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("psi_M,N = 1.0; psi_M,N = {0}", Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            return Result;
        }
    }
}
