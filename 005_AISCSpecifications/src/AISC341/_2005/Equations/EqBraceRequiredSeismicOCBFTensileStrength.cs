/*
 * Computes a required tensile strength as the product PhiOmega × R_y × F_y × A_g, optionally
 * multiplied by TimesFactor. Each Calc overload returns that product. When logging is active, it
 * first passes the inputs to WriteToLog, which formats F_y as a stress, A_g as an area and the
 * result as a force. WriteToLog chooses the factored or plain template through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqBraceRequiredSeismicOCBFTensileStrength : EqEquation
    {
        /// <summary>
        /// The factored template uses {7} for TimesFactor on both sides, {8} to {11} for the
        /// symbols and {12} to {15} for the values. The plain template shifts each of these down by
        /// one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(654), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(17), PhiOmega.ToSmartString(), R_y.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                     "AISC 341 Sec. 14.4");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(654), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(17), PhiOmega.ToSmartString(), R_y.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                     "AISC 341 Sec. 14.4");
            }
        }

        public static double Calc(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g)
        {
            // Example: PhiOmega 1.0, R_y 1.1, F_y 50, A_g 10 gives 1.0 × 1.1 × 50 × 10 = 550, and
            // TimesFactor 0.5 makes it 275. The result is a plain product, so a zero in any input
            // gives zero and a negative input flips the sign.
            double result = TimesFactor * (PhiOmega * R_y * F_y * A_g);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, R_y, F_y, A_g, result);
            }

            return result;
        }

        public static double Calc(double PhiOmega, double R_y, double F_y, double A_g)
        {
            // This is the product without the outer multiplier.
            double result = PhiOmega * R_y * F_y * A_g;

            if (IsLogginActive())
            {
                // 1 is passed as the factor, so MustApplyTimesFactor(1) decides the logged form.
                WriteToLog(1, PhiOmega, R_y, F_y, A_g, result);
            }

            return result;
        }
    }
}
