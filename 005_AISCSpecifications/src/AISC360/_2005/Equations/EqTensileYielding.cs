/*
 * Computes a force as the product of PhiOmega, the stress F_y and the gross area A_g, optionally
 * multiplied by TimesFactor, and records the worked equation when logging is active. Each Calc
 * overload computes the result before handing it and its inputs to WriteToLog, so the log shows
 * exactly the returned value. WriteToLog picks its template through MustApplyTimesFactor and
 * labels the entry with High priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensileYielding : EqEquation
    {
        /// <summary>
        /// In both templates, F_y is formatted as a stress, A_g as an area and the result as a
        /// force, each wrapped between the {2} marker and brackets. The scaled template shifts
        /// every value slot up by one to fit the factor at {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqTensileYieldingSymbol),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiLRFDOmegaASDSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FySymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.AgSymbol),
                    PhiOmega.ToSmartString(),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. J4-1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqTensileYieldingSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiLRFDOmegaASDSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FySymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.AgSymbol),
                    PhiOmega.ToSmartString(),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. J4-1", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: TimesFactor 1.1, PhiOmega 0.9, F_y 50 and A_g 2 give 1.1 * 90 = 99. No input is
        /// range-checked.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_g)
        {
            double Result = (TimesFactor * (PhiOmega * F_y * A_g));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_y, A_g, Result);
            }

            return Result;
        }
        /// <summary>
        /// Example: 0.9 * 50 * 2 = 90, logged with a factor of 1.
        /// </summary>
        public static double Calc(double PhiOmega, double F_y, double A_g)
        {
            double Result = (PhiOmega * F_y * A_g);
            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, F_y, A_g, Result);
            }

            return Result;
        }
    }
}
