/*
 * Multiplies the eccentricity factors for the two directions into one factor for an anchor group
 * and logs the product. The inputs are neither clamped nor checked against any range, so the
 * result is only as bounded as the factors passed in.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// psi_ec,N of a group loaded eccentrically both ways, psi_ec,Nx*psi_ec,Ny. Example: 0.8*0.9 gives
    /// 0.72.
    /// </summary>
    public class EqFastenerTensionGroupLoadEccentricityFactor : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double psi_ecNx, double psi_ecNy, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_ecN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("psi_ecNx"), Nomenclature.DisplayName("psi_ecNy"), psi_ecNx.ToSmartString(DataType.Unitless), psi_ecNy.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_ecN"), Nomenclature.DisplayName("psi_ecNx"), Nomenclature.DisplayName("psi_ecNy"), psi_ecNx.ToSmartString(DataType.Unitless), psi_ecNy.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double psi_ecNx, double psi_ecNy)
        {
            // Example: 1.0 in x and 0.75 in y give 0.75. A factor of 1.0 leaves the other
            // direction unchanged, while 0 zeroes the product.
            double Result = TimesFactor * (psi_ecNx * psi_ecNy);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, psi_ecNx, psi_ecNy, Result);
            return Result;
        }

        public static double Calc(double psi_ecNx, double psi_ecNy)
        {
            // Plain product without a multiplier. The log receives 1.0 as the factor.
            double Result = psi_ecNx * psi_ecNy;
            if (IsLogginActive())
                WriteCalcToLog(1.0, psi_ecNx, psi_ecNy, Result);
            return Result;
        }
    }
}
