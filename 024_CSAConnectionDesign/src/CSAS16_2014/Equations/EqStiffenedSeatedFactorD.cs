/*
 * Computes a length as the square root of (T − B_SS)(3T + B_SS), scaled by a multiplier, and logs
 * it when logging is active. System is imported for Math.Sqrt. Calc computes before logging so
 * that WriteToLog can print the result. WriteToLog draws the root as a superscript 1/2 using the
 * {1} markers and picks its layout through MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedFactorD : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double T, double B_SS, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as GeneralInformation, so it prints without the unit
                // brackets used for T and B_SS.
                AddEquationToLog
                (
                    "{6} = {7} * ((({8} - {9})*(3*{8} + {9})){1}1/2{1}) = {7} * ((({10} - {11})*(3*{10} + {11})){1}1/2{1}) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_min), // 6
                    TimesFactor.ToSmartString(DataType.GeneralInformation), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T), // 8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_SS), // 9
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                    B_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                    Result.ToSmartString(DataType.GeneralInformation)}, // 12
                    4,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = (({7} - {8})*(3*{7} + {8})){1}1/2{1} = (({9} - {10})*(3*{9} + {10})){1}1/2{1} = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_min), // 6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_SS), // 8
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 9
                    B_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                    Result.ToSmartString(DataType.GeneralInformation)}, // 11
                    4,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double T, double B_SS)
        {
            // Example: T = 10 and B_SS = 4 give √(6 × 34) = √204 ≈ 14.28, and B_SS = T gives 0.
            // When B_SS exceeds a positive T the product turns negative and Math.Sqrt returns NaN,
            // which reaches both the caller and the log unchecked.
            double res = TimesFactor * Math.Sqrt((T - B_SS) * (3.0 * T + B_SS));

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, T, B_SS, res);
            }
            return res;
        }
        public static double Calc(double T, double B_SS)
        {
            return Calc(1, T, B_SS);
        }
    }
}
