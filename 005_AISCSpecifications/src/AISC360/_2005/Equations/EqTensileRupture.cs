/*
 * Computes a force as the product of PhiOmega, the stress F_u and the area A_e, optionally
 * multiplied by TimesFactor, and records the worked equation when logging is active. Both Calc
 * overloads compute first and then pass every input and the result to WriteToLog. WriteToLog
 * chooses the scaled or plain template by MustApplyTimesFactor and formats F_u as a stress, A_e as
 * an area and the result as a force. PhiOmega is printed as a bare number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensileRupture : EqEquation
    {
        /// <summary>
        /// The scaled template repeats {7}, the factor, once in the symbolic part and once in the
        /// numeric part. Its values therefore start at {11} and the result sits at {14}, one slot
        /// later than in the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_u, double A_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqTensileYieldingSymbol),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiLRFDOmegaASDSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FuSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqAeSymbol),
                    PhiOmega.ToSmartString(), 
                    F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. J4-2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqTensileYieldingSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiLRFDOmegaASDSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FuSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqAeSymbol),
                    PhiOmega.ToSmartString(),
                    F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. J4-2", EQuationPriority.High);
            }
        }

        /// <summary>
        /// PhiOmega multiplies directly, and the method applies no other factor. Example:
        /// TimesFactor 1, PhiOmega 0.75, F_u 65 and A_e 2 give 0.75 * 65 * 2 = 97.5.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_u, double A_e)
        {
            double Result = (TimesFactor * (PhiOmega * F_u * A_e));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_u, A_e, Result);
            }

            return Result;
        }
        /// <summary>
        /// This is the unscaled product. It is logged with a factor of 1, and zero in any input
        /// gives zero without complaint.
        /// </summary>
        public static double Calc(double PhiOmega, double F_u, double A_e)
        {
            double Result = (PhiOmega * F_u * A_e);
            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, F_u, A_e, Result);
            }

            return Result;
        }
    }
}
