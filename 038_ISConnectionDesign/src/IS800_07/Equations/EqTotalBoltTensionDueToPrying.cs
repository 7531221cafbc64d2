/*
 * Adds a tension T_e and a force Q to get a total, optionally scaled by a factor, and logs the
 * worked equation when logging is active. The overload without a factor logs with a factor of 1.
 * WriteToLog chooses a template with or without the factor through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqTotalBoltTensionDueToPrying: EqEquation
    {
        public static double Calc(double TimesFactor, double T_e, double Q)
        {
            // Example: T_e = 50, Q = 10 with a factor of 2 gives 2 * 60 = 120. Nothing restricts
            // the sign of Q, so a negative Q lowers the total.
            double Result = TimesFactor * (T_e + Q);
            if (IsLogginActive()) { WriteToLog(TimesFactor, T_e, Q, Result); }
            return Result;
        }
        public static double Calc(double T_e, double Q)
        {
            double Result = T_e + Q;

            // With two arguments this overload is chosen, and the sum is returned unscaled.
            if (IsLogginActive()) { WriteToLog(1, T_e, Q, Result); }
            return Result;
        }

        private static void WriteToLog(double TimesFactor, double T_e, double Q, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // T_e, Q and the result are all formatted as forces, and {7} carries the factor
                // into both halves of the equation.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(297),
                    TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(304), Nomenclature.DisplayName(275),
                    T_e.ToSmartString(DataType.Force, "{2}[", "]{2}"), Q.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 10.4.7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(297),
                    Nomenclature.DisplayName(304), Nomenclature.DisplayName(275),
                    T_e.ToSmartString(DataType.Force, "{2}[", "]{2}"), Q.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 10.4.7", EQuationPriority.Medium);
            }
        }
    }
}
