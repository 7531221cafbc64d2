/*
 * Computes an eccentricity as 0.8 times the width W_SS, scaled by a multiplier, and logs it when
 * logging is active. Calc does the arithmetic, then WriteToLog prints the symbol e with W_SS and
 * the result as lengths, picking a factored or plain layout through MustApplyTimesFactor. The
 * one-argument Calc passes a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Page 4-139 of the AISC HSS connection design manual 5th edition.
    /// </summary>
    public class EqStiffenedSeatedHSSFaceEccentricity : EqEquation
    {
        /// <summary>
        /// The 0.8 coefficient is typed by hand into both layouts, so it must change together with
        /// the constant in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double W_SS, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog
                (
                    "{6} = {7} * (0.8*{8}) = {7} * (0.8*{9}) = {5}{10}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e), // 6
                    TimesFactor.ToSmartString(DataType.GeneralInformation), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.W_SS), // 8
                    W_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 10
                    "AISC HSS Manual Eq. 4-21a",
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = 0.8*{7} = 0.8*{8} = {5}{9}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e), // 6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.W_SS), // 7
                    W_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 8
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 9
                    "AISC HSS Manual Eq. 4-21a",
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double W_SS)
        {
            // Example: W_SS = 100 mm gives 80 mm. The result scales linearly and is not clamped,
            // so a zero or negative width passes straight through.
            double res = TimesFactor * (0.8 * W_SS);

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, W_SS, res);
            }
            return res;
        }
        /// <summary>
        /// Forwards with a multiplier of 1, so the result is the unscaled 0.8 W_SS.
        /// </summary>
        public static double Calc(double W_SS)
        {
            return Calc(1, W_SS);
        }
    }
}
