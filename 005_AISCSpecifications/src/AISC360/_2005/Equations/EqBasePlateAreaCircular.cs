/*
 * Computes the area A_1 of a circular base plate of diameter N_bp as π·N_bp²/4, and can scale it
 * by a multiplier. It logs the equation when logging is active. Both overloads compute and then
 * log via WriteToLog, passing 1 as the factor in the plain case. The log entry carries an empty
 * reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateAreaCircular : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N_bp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Only the diameter value and the area are formatted. π and the 2.0 and 4.0
                // constants are literal template text and must be kept in step with Calc by hand.
                AddEquationToLog("{6} = {7} * (π*{8}{1}2.0{1}/4.0) = {7} * (π*{9}{1}2.0{1}/4.0) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1), TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_b),
                        N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
            else
                AddEquationToLog("{6} = π*{7}{1}2.0{1}/4.0 = π*{8}{1}2.0{1}/4.0 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_b),
                        N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double N_bp)
        {
            // Math.Pow squares the diameter, so a negative N_bp gives the same area as a positive
            // one. Example: N_bp = 12 gives about 113.1, and TimesFactor 2 gives about 226.2.
            double Result = TimesFactor * (Math.PI * (Math.Pow(N_bp, 2) / 4));

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_bp, Result);

            return Result;
        }
        public static double Calc(double N_bp)
        {
            double Result = Math.PI * (Math.Pow(N_bp, 2) / 4);

            if (IsLogginActive())
                WriteToLog(1, N_bp, Result);

            return Result;
        }
    }
}
