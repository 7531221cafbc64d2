/*
 * Reduces the shear steel resistance of an anchor by the unitless factor k, with an optional
 * TimesFactor on the product. The result is computed before logging.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear steel resistance of a non ductile anchor, k*V_Rk,s. Example: 0.8*50000 gives 40000.
    /// </summary>
    public class EqFastenerShearNonDuctileSteelCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// The factor form inserts TimesFactor at position 7, so every later placeholder in its
        /// template runs one higher than in the plain form.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double k, double V_Rks, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_Rks"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("k"), Nomenclature.DisplayName("V_Rks"), k.ToSmartString(DataType.Unitless), V_Rks.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_Rks"), Nomenclature.DisplayName("k"), Nomenclature.DisplayName("V_Rks"), k.ToSmartString(DataType.Unitless), V_Rks.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.3", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double k, double V_Rks)
        {
            // k = 0.6 and V_Rks = 25000 give 15000; a TimesFactor of 2 then doubles it to 30000.
            double Result = TimesFactor * (k * V_Rks);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, k, V_Rks, Result);
            return Result;
        }

        public static double Calc(double k, double V_Rks)
        {
            // k = 1 returns V_Rks unchanged, k above 1 raises it, k = 0 gives zero, and nothing
            // here limits k to a range.
            double Result = k * V_Rks;
            if (IsLogginActive())
                WriteCalcToLog(1.0, k, V_Rks, Result);
            return Result;
        }
    }
}
