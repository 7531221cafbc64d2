/*
 * Computes a base-plate cantilever length as (B_bp - 0.95*depth_c)/2, optionally scaled by
 * TimesFactor, and writes the substituted equation to the equation log when logging is active. The
 * coefficient appears both in the arithmetic and in the log format strings, so both must change
 * together for the log to keep matching the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantDimPerpMomIInMinorAxis : EqEquation
    {
        # region Utlities
        private static void WriteToLog(double TimesFactor, double B_bp, double depth_c, double Result)
        {
            // The factored format keeps the factor in slot {7}. The unfactored one omits it, so
            // the symbol names and values each sit one index lower.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (({8} - 0.95*{9})/2) = {7} * (({10} - 0.95*{11})/2) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               TimesFactor.ToSmartString(DataType.Integer),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eB_bp),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eDepth_c),
                               B_bp.ToSmartString(), depth_c.ToSmartString(), Result.ToSmartString() }, "p. 4-153", EQuationPriority.Medium);
            else
                AddEquationToLog(@"{6} = ({7} - 0.95*{8})/2 = ({9} - 0.95*{10})/2 = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eB_bp),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eDepth_c),
                               B_bp.ToSmartString(), depth_c.ToSmartString(), Result.ToSmartString() }, "p. 4-153", EQuationPriority.Medium);
        }
        #endregion

        #region Equation

        public static double Calc(double TimesFactor, double B_bp, double depth_c)
        {
            // Example: B_bp = 450 and depth_c = 310 give (450 - 294.5)/2 = 77.75. A depth_c above
            // B_bp/0.95 yields a negative length.
            double result = TimesFactor * ((B_bp - 0.95 * depth_c) / 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bp, depth_c, result);
            return result;
        }

        public static double Calc(double B_bp, double depth_c)
        {
            double result = (B_bp - 0.95 * depth_c) / 2.0;
            if (IsLogginActive())
                WriteToLog(1.0, B_bp, depth_c, result);
            return result;
        }

        #endregion
    }
}
