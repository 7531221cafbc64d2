using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Tension in the supplementary reinforcement from the shear, N_Ed,re = V_Ed*(e_s/z + 1). Example:
    /// e_s = 50, z = 100, V_Ed = 20000 give 30000.
    /// </summary>
    public class EqReinforcementShearDesignTension : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double e_s, double z, double V_Ed, double Result)
        {
            // The array order is e_s, z, V_Ed, but V_Ed ({10}, value {13}) is referenced first so
            // that the printed formula reads as V_Ed times the bracket.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({10}*({8}/{9} + 1)) = {7} * ({13}*({11}/{12} + 1)) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Edre"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("e_s"), Nomenclature.DisplayName("z"), Nomenclature.DisplayName("V_Ed"), e_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), z.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {9}*({7}/{8} + 1) = {12}*({10}/{11} + 1) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Edre"), Nomenclature.DisplayName("e_s"), Nomenclature.DisplayName("z"), Nomenclature.DisplayName("V_Ed"), e_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), z.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.6", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double e_s, double z, double V_Ed)
        {
            // Example: e_s 30, z 120 and V_Ed 10000 give 10000*(0.25 + 1) = 12500. A zero z
            // divides by zero and gives an infinite or NaN result. A negative e_s reduces the
            // tension below V_Ed.
            double Result = TimesFactor * (V_Ed * (e_s / z + 1.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, e_s, z, V_Ed, Result);
            return Result;
        }

        public static double Calc(double e_s, double z, double V_Ed)
        {
            // The unscaled result is logged with factor 1.0.
            double Result = V_Ed * (e_s / z + 1.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, e_s, z, V_Ed, Result);
            return Result;
        }
    }
}
