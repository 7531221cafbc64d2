/*
 * Computes a limit as 0.044 times the ratio E/F_y, optionally scaled by a multiplier, and records
 * the equation in symbols and in values when logging is active. Each Calc finishes the arithmetic
 * before it asks IsLogginActive, so the returned number never depends on logging. The two-argument
 * overload passes 1 as the multiplier to the shared WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2010.Equations
{
    public class EqStiffenedHSSCircModeratelyDuctileLimit : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double E, double F_y, double Result)
        {
            // MustApplyTimesFactor decides whether the multiplier appears in the logged text; both
            // templates log the same Result. Slots {0} to {5} are the six style tokens, so symbol
            // and value slots start at {6}.
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * (0.044*({8}/{9})) = {7} * (0.044*({10}/{11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambdahd), TimesFactor.ToSmartString(DataType.SimpleNumber), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FY), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.SimpleNumber) }, "Seismic Manual Table D1.1", EQuationPriority.Low); }
            else
            { AddEquationToLog("{6} = 0.044*({7}/{8}) = 0.044*({9}/{10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambdahd), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FY), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.SimpleNumber) }, "Seismic Manual Table D1.1", EQuationPriority.Low); }
        }
        public static double Calc(double TimesFactor, double E, double F_y)
        {
            // Example: E = 200000 MPa and F_y = 345 MPa with a factor of 1 give 0.044 * 579.7 ≈
            // 25.5.
            double Result = TimesFactor * (0.044 * (E / F_y));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, F_y, Result);
            }
            return Result;
        }
        public static double Calc(double E, double F_y)
        {
            double Result = 0.044 * (E / F_y);
            if (IsLogginActive())
            {
                WriteToLog(1, E, F_y, Result);
            }
            return Result;
        }
    }
}
