/*
 * Computes a dimensionless factor as 2 plus 0.866 times the ratio T / L_SS, scaled by a
 * multiplier, and logs it when logging is active. Because only the ratio matters, T and L_SS just
 * need a common length unit. Calc computes, then WriteToLog prints the lengths with units and the
 * result as a plain number, choosing the layout through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedFactorC : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double T, double L_SS, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as GeneralInformation, without the {2} unit brackets,
                // since the ratio of two lengths carries no unit.
                AddEquationToLog
                (
                    "{6} = {7} * (2 + 0.866*({8}/{9})) = {7} * (2 + 0.866*({10}/{11})) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C), // 6
                    TimesFactor.ToSmartString(DataType.GeneralInformation), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T), // 8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS), // 9
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                    Result.ToSmartString(DataType.GeneralInformation)}, // 12
                    4,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = 2 + 0.866*({7}/{8}) = 2 + 0.866*({9}/{10}) = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C), // 6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS), // 8
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                    Result.ToSmartString(DataType.GeneralInformation)}, // 11
                    4,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double T, double L_SS)
        {
            // Example: T = 10 and L_SS = 20 give 2 + 0.866 × 0.5 = 2.433. L_SS = 0 is not guarded,
            // so double division yields infinity, or NaN when T is also 0, rather than an
            // exception.
            double res = TimesFactor * (2.0 + 0.866 * (T / L_SS) );

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, T, L_SS, res);
            }
            return res;
        }
        /// <summary>
        /// Passes a multiplier of 1 to the full overload, keeping the T, L_SS order.
        /// </summary>
        public static double Calc(double T, double L_SS)
        {
            return Calc(1, T, L_SS);
        }
    }
}
