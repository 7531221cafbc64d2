/*
 * Computes a length as (T / (2 L_SS)) times (T − B_SS), scaled by a multiplier, and logs the
 * worked equation when logging is active. T appears in both factors, so for fixed L_SS and B_SS
 * the result grows roughly with the square of T. Calc computes, then passes all three lengths and
 * the result to WriteToLog, which picks a factored or plain layout through MustApplyTimesFactor.
 * The three-argument Calc uses a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedFactorE : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double T, double L_SS, double B_SS, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The T symbol and value placeholders each appear twice per half, matching the two
                // uses of T in the formula, and the index comments on the array must keep matching
                // them.
                AddEquationToLog
                (
                    "{6} = {7} * (({8}/(2*{9}))*({8} - {10})) = {7} * (({11}/(2*{12}))*({11} - {13})) = {5}{14}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_req), // 6
                    TimesFactor.ToSmartString(DataType.GeneralInformation), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T), // 8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS), // 9
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_SS), // 10
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 12
                    B_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 13
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 14
                    4,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = ({7}/(2*{8}))*({7} - {9}) = ({10}/(2*{11}))*({10} - {12}) = {5}{13}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_req), // 6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS), // 8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_SS), // 9
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                    B_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 12
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, // 13
                    4,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double T, double L_SS, double B_SS)
        {
            // Example: T = 10, L_SS = 20 and B_SS = 4 give (10 / 40) × 6 = 1.5. A B_SS larger than
            // T makes the result negative, and L_SS = 0 gives infinity or NaN from double
            // division. None of these cases is checked.
            double res = TimesFactor * ((T / (2 * L_SS)) * (T - B_SS));

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, T, L_SS, B_SS, res);
            }
            return res;
        }
        public static double Calc(double T, double L_SS, double B_SS)
        {
            return Calc(1, T, L_SS, B_SS);
        }
    }
}
