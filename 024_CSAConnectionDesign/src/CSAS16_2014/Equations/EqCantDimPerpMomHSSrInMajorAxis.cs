/*
 * Computes a base-plate cantilever length as half of what remains after 0.95 times the width b is
 * taken from B_bp, optionally scaled by TimesFactor, and records the worked equation in the
 * equation log when logging is active. Each Calc overload computes first and logs after, so the
 * log shows the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantDimPerpMomHSSrInMajorAxis : EqEquation
    {
        # region Utlities
        private static void WriteToLog(double TimesFactor, double B_bp, double b, double Result)
        {
            // The first six array entries are fixed formatting tokens addressed as {0} to {5}.
            // Without the factor the format drops {7}, so every later index moves down by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (({8} - 0.95*{9})/2) = {7} * (({10} - 0.95*{11})/2) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               TimesFactor.ToSmartString(DataType.Integer),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eB_bp),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eb_fp),
                               B_bp.ToSmartString(), b.ToSmartString(), Result.ToSmartString() }, "AISC DG1 Sec 3.1.3", EQuationPriority.Medium);
            else
                AddEquationToLog(@"{6} = ({7} - 0.95*{8})/2 = ({9} - 0.95*{10})/2 = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eB_bp),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eb_fp),
                               B_bp.ToSmartString(), b.ToSmartString(), Result.ToSmartString() }, "AISC DG1 Sec 3.1.3", EQuationPriority.Medium);
        }
        #endregion

        #region Equation

        public static double Calc(double TimesFactor, double B_bp, double b)
        {
            // Example: B_bp = 400 and b = 200 give (400 - 190)/2 = 105, and TimesFactor 2 gives
            // 210. Nothing clamps a negative result when 0.95*b exceeds B_bp.
            double result = TimesFactor * ((B_bp - 0.95 * b) / 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bp, b, result);
            return result;
        }

        public static double Calc(double B_bp, double b)
        {
            double result = (B_bp - 0.95 * b) / 2.0;
            if (IsLogginActive())
                WriteToLog(1.0, B_bp, b, result);
            return result;
        }

        #endregion
    }
}
