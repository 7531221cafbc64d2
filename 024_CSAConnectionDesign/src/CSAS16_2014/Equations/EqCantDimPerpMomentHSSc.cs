/*
 * Computes a base-plate cantilever length as (B_bp - 0.8*D)/2, optionally multiplied by
 * TimesFactor, and records the substituted equation in the equation log when logging is active. In
 * the log, D is labelled with the eD_bp symbol name. Both overloads compute before logging, so the
 * printed result is the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantDimPerpMomentHSSc : EqEquation
    {
        # region Utlities
        private static void WriteToLog(double TimesFactor, double B_bp, double D, double Result)
        {
            // With the factor, the format shows it as {7} before the bracket. Without it, the
            // shorter format numbers the remaining entries one lower.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (({8} - 0.8*{9})/2) = {7} * (({10} - 0.8*{11})/2) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               TimesFactor.ToSmartString(DataType.Integer),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eB_bp),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eD_bp),
                               B_bp.ToSmartString(), D.ToSmartString(), Result.ToSmartString() }, "AISC DG1 Sec 3.1.3", EQuationPriority.Medium);
            else
                AddEquationToLog(@"{6} = ({7} - 0.8*{8})/2 = ({9} - 0.8*{10})/2 = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eB_bp),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eD_bp),
                               B_bp.ToSmartString(), D.ToSmartString(), Result.ToSmartString() }, "AISC DG1 Sec 3.1.3", EQuationPriority.Medium);
        }
        #endregion

        #region Equation

        public static double Calc(double TimesFactor, double B_bp, double D)
        {
            // Example: B_bp = 350 and D = 200 give (350 - 160)/2 = 95, and TimesFactor 2 gives
            // 190. The value is negative when 0.8*D exceeds B_bp.
            double result = TimesFactor * ((B_bp - 0.8 * D) / 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bp, D, result);
            return result;
        }

        public static double Calc(double B_bp, double D)
        {
            double result = (B_bp - 0.8 * D) / 2.0;
            if (IsLogginActive())
                WriteToLog(1.0, B_bp, D, result);
            return result;
        }

        #endregion
    }
}
