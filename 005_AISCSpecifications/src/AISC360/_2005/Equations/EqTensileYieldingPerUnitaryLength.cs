/*
 * Computes a force per unit length as the product of PhiOmega, the stress F_y and the thickness
 * t_w, optionally multiplied by TimesFactor, and records the worked equation when logging is
 * active. Both Calc overloads compute first and then pass the inputs and result to WriteToLog.
 * WriteToLog selects the scaled or plain template via MustApplyTimesFactor. Because a stress times
 * a length is a force per length, the result is formatted as UnitaryForce rather than Force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensileYieldingPerUnitaryLength : EqEquation
    {
        /// <summary>
        /// t_w is formatted as a Length and the result as a UnitaryForce, so changing either unit
        /// type alters how the entry reads. The scaled template places the factor at {7} and moves
        /// the values to {11} through {14}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqTensileYieldingPerUnitaryLengthSymbol),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiLRFDOmegaASDSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FySymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.twSymbol),
                    PhiOmega.ToSmartString(),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.UnitaryForce, "{2}[", "]{2}") },
                    "Eq. J4-1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqTensileYieldingPerUnitaryLengthSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiLRFDOmegaASDSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FySymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.twSymbol),
                    PhiOmega.ToSmartString(),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.UnitaryForce, "{2}[", "]{2}") },
                    "Eq. J4-1", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: TimesFactor 2, PhiOmega 0.9, F_y 50 and t_w 0.5 give 2 * 22.5 = 45. A zero
        /// thickness gives zero.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double t_w)
        {
            double Result = (TimesFactor * (PhiOmega * F_y * t_w));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_y, t_w, Result);
            }

            return Result;
        }
        /// <summary>
        /// Example: 0.9 * 50 * 0.5 = 22.5, logged with a factor of 1, which leaves the template
        /// choice to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double PhiOmega, double F_y, double t_w)
        {
            double Result = (PhiOmega * F_y * t_w);
            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, F_y, t_w, Result);
            }

            return Result;
        }
    }
}
