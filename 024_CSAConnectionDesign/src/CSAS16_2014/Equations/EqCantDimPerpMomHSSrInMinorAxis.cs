/*
 * Computes a base-plate cantilever length as half the difference between B_bp and 0.95 times
 * depth_c, optionally multiplied by TimesFactor, and logs the worked equation when logging is
 * active. Values are computed before WriteToLog runs, so the logged figures match what Calc
 * returns.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantDimPerpMomHSSrInMinorAxis : EqEquation
    {
        # region Utlities
        private static void WriteToLog(double TimesFactor, double B_bp, double depth_c, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, it is printed as {7} in front of the
            // bracket. In the other branch that slot is gone and each remaining placeholder shifts
            // down by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (({8} - 0.95*{9})/2) = {7} * (({10} - 0.95*{11})/2) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               TimesFactor.ToSmartString(DataType.Integer),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eB_bp),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eDepth_c),
                               B_bp.ToSmartString(), depth_c.ToSmartString(), Result.ToSmartString() }, "AISC DG1 Sec 3.1.3", EQuationPriority.Medium);
            else
                AddEquationToLog(@"{6} = ({7} - 0.95*{8})/2 = ({9} - 0.95*{10})/2 = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eB_bp),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eDepth_c),
                               B_bp.ToSmartString(), depth_c.ToSmartString(), Result.ToSmartString() }, "AISC DG1 Sec 3.1.3", EQuationPriority.Medium);
        }
        #endregion

        #region Equation

        public static double Calc(double TimesFactor, double B_bp, double depth_c)
        {
            double result = TimesFactor * ((B_bp - 0.95 * depth_c) / 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bp, depth_c, result);
            return result;
        }

        public static double Calc(double B_bp, double depth_c)
        {
            // Passes 1.0 as the factor to WriteToLog. Example: B_bp = 500 and depth_c = 300 give
            // (500 - 285)/2 = 107.5.
            double result = (B_bp - 0.95 * depth_c) / 2.0;
            if (IsLogginActive())
                WriteToLog(1.0, B_bp, depth_c, result);
            return result;
        }

        #endregion
    }
}
