/*
 * Computes a bearing length as W minus the sum of the setback c_setback and a quarter inch, scaled
 * by a multiplier, and logs the equation when logging is active. The quarter inch comes from
 * GlobalUnitSystem.Length.In, so W and c_setback must be lengths in that same global unit system
 * for the subtraction to be consistent. Calc computes, then calls WriteToLog, which chooses
 * between a factored and a plain layout through MustApplyTimesFactor. The two-argument Calc passes
 * a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Page 10-95 of the AISC steel connection design manual 15th edition.
    /// </summary>
    public class EqStiffenedSeatedBearingLength : EqEquation
    {
        /// <summary>
        /// Both layouts print the quarter inch as fixed text inside the {2} unit markers rather
        /// than as a converted value. W, c_setback and the result are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double W, double c_setback, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog
                (
                    "{6} = {7} * ({8} - ({9} + 1/4 {2}[in]{2})) = {7} * ({10} - ({11} + 1/4 {2}[in]{2})) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b), // 6
                    TimesFactor.ToSmartString(DataType.GeneralInformation), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.W), // 8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_setback), // 9
                    W.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                    c_setback.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 12
                    "AISC p. 10-95",
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = {7} - ({8} + 1/4 {2}[in]{2}) = {9} - ({10} + 1/4 {2}[in]{2}) = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b), // 6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.W), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_setback), // 8
                    W.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                    c_setback.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 11
                    "AISC p. 10-95",
                    EQuationPriority.Medium
                );
            }
        }

        /// <summary>
        /// Example in inches: W = 6 and c_setback = 0.5 give 6 − (0.5 + 0.25) = 5.25. Nothing
        /// clamps the result, so a W smaller than c_setback plus a quarter inch returns a negative
        /// length.
        /// </summary>
        public static double Calc(double TimesFactor, double W, double c_setback)
        {
            double res = TimesFactor * (W - (c_setback + 0.25 * GlobalUnitSystem.Length.In));

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, W, c_setback, res);
            }
            return res;
        }
        public static double Calc(double W, double c_setback)
        {
            return Calc(1, W, c_setback);
        }
    }
}
