/*
 * Computes a required compressive strength as PhiOmega × 1.1 × R_y × P_n, optionally multiplied by
 * TimesFactor. Each Calc overload computes first, then logs through WriteToLog only when logging
 * is active. WriteToLog chooses the factored or plain template with MustApplyTimesFactor and tags
 * the entry with the section string given as the last argument.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqBraceRequiredCompressiveStrength : EqEquation
    {
        /// <summary>
        /// Array entries 8 to 10 name PhiOmega, R_y and P_n in the factored template, and the
        /// values follow from entry 11. In the plain template every index is one lower because the
        /// factor entry is absent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double R_y, double P_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*1.1*{9}*{10}) = {7} * ({11}*1.1*{12}*{13}) = {5}{14}{5}",
                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(654), EquationNomenclatureAISC360.DisplayName(543), PhiOmega.ToSmartString(), R_y.ToSmartString(), P_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                     "AISC 341 Sec. 13.3c");
            }
            else
            {
                AddEquationToLog("{6} = {7}*1.1*{8}*{9} = {10}*1.1*{11}*{12} = {5}{13}{5}",
                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(654), EquationNomenclatureAISC360.DisplayName(543), PhiOmega.ToSmartString(), R_y.ToSmartString(), P_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                     "AISC 341 Sec. 13.3c");
            }
        }

        public static double Calc(double TimesFactor, double PhiOmega, double R_y, double P_n)
        {
            // Example: PhiOmega 0.9, R_y 1.2, P_n 400 gives 0.9 × 1.1 × 1.2 × 400 = 475.2, which
            // is then scaled by TimesFactor. The constant 1.1 is fixed in both overloads and in
            // both log templates, so a change to it must be made in all four places.
            double result = TimesFactor * (PhiOmega * 1.1 * R_y * P_n);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, R_y, P_n, result);
            }

            return result;
        }

        public static double Calc(double PhiOmega, double R_y, double P_n)
        {
            // No outer multiplier is applied here.
            double result = PhiOmega * 1.1 * R_y * P_n;

            if (IsLogginActive())
            {
                // 1 is given as the factor so a template can still be chosen.
                WriteToLog(1, PhiOmega, R_y, P_n, result);
            }

            return result;
        }
    }
}
