/*
 * Computes a length as 4 L_SS plus 3.464 T, scaled by a multiplier, and logs it when logging is
 * active. The arguments come in the order L_SS then T, unlike the C and E factor classes, which
 * take T first. Swapping them silently changes the result. Calc computes, then WriteToLog formats
 * the equation, choosing its layout through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedFactorG : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_SS, double T, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both layouts print the constants 4 and 3.464 as fixed text, so any change to
                // them in Calc needs the same change here.
                AddEquationToLog
                (
                    "{6} = {7} * (4*{8} + 3.464*{9}) = {7} * (4*{10} + 3.464*{11}) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_net), // 6
                    TimesFactor.ToSmartString(DataType.GeneralInformation), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS), // 8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T), // 9
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 12
                    4,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = 4*{7} + 3.464*{8} = 4*{9} + 3.464*{10} = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_net), // 6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T), // 8
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 11
                    4,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double L_SS, double T)
        {
            // Example: L_SS = 20 and T = 10 give 80 + 34.64 = 114.64. The expression is linear
            // with no division, so zero or negative inputs pass straight through.
            double res = TimesFactor * (4 * L_SS + 3.464 * T);

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, L_SS, T, res);
            }
            return res;
        }
        /// <summary>
        /// Keeps the L_SS, T order of the full overload and supplies a multiplier of 1.
        /// </summary>
        public static double Calc(double L_SS, double T)
        {
            return Calc(1, L_SS, T);
        }
    }
}
