/*
 * Computes a base-plate cantilever length as (B_bp - 0.8*b)/2, with an optional TimesFactor
 * multiplier, and adds the worked equation to the equation log, cited as p. 4-153, whenever
 * logging is active. The coefficient 0.8 is written both in the Calc bodies and in the log format
 * strings, so any change must be made in both places to keep the log consistent with the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantDimPerpMomIInMajorAxis : EqEquation
    {
        # region Utlities
        private static void WriteToLog(double TimesFactor, double B_bp, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (({8} - 0.8*{9})/2) = {7} * (({10} - 0.8*{11})/2) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               TimesFactor.ToSmartString(DataType.Integer),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eB_bp),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eb_fp),
                               B_bp.ToSmartString(), b.ToSmartString(), Result.ToSmartString() }, "p. 4-153", EQuationPriority.Medium);
            else
                AddEquationToLog(@"{6} = ({7} - 0.8*{8})/2 = ({9} - 0.8*{10})/2 = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_perMom),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eB_bp),NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eb_fp),
                               B_bp.ToSmartString(), b.ToSmartString(), Result.ToSmartString() }, "p. 4-153", EQuationPriority.Medium);
        }
        #endregion

        #region Equation

        public static double Calc(double TimesFactor, double B_bp, double b)
        {
            // Example: B_bp = 400 and b = 200 give (400 - 160)/2 = 120, and TimesFactor 3 gives
            // 360. A b larger than 1.25*B_bp makes the result negative.
            double result = TimesFactor * ((B_bp-0.8*b)/2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bp, b, result);
            return result;
        }

        public static double Calc(double B_bp, double b)
        {
            // Same expression with no factor; 1.0 is passed to WriteToLog only for the log line.
            double result = (B_bp - 0.8 * b) / 2.0;
            if (IsLogginActive())
                WriteToLog(1.0, B_bp, b, result);
            return result;
        }

        #endregion
    }
}
