/*
 * Computes the strength P_c as PhiOmega times F_y times the area A, optionally scaled by a
 * TimesFactor. It logs the result under the same P_c symbol that EqPanelZoneWebShear uses, tagged
 * Sec. J10-6. As in that class, the value is computed first and written to the log only while
 * logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using AISCSpecifications.AISC360._2005;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPanelZoneWebShearCompressiveStrength : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the plain or factored layout. A is formatted as a section
        /// area and the result as a force, and in the factored form {7} is reused in front of both
        /// parenthesised halves.
        /// </summary>
        private new static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A, double Result)
        {
            if (!MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                new string[] {
                "~*s~",
                "~*S~", "~Unit1~", "~symbol~",
                "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_P_c),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_Phi_d),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_F_y),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_A),
                PhiOmega.ToSmartString(DataType.TYPE_NOT_DEFINED),
                F_y.ToSmartString(DataType.TYPE_STRESS, "{2}[", "]{2}"),
                A.ToSmartString(DataType.TYPE_SECTION_AREA, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "Sec. J10-6",
                default(EQuationPriority));
            else AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                new string[] {
                "~*s~",
                "~*S~", "~Unit1~", "~symbol~",
                "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_P_c),
                TimesFactor.ToSmartString(DataType.TYPE_NOT_DEFINED),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_Phi_d),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_F_y),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.global_A),
                PhiOmega.ToSmartString(DataType.TYPE_NOT_DEFINED),
                F_y.ToSmartString(DataType.TYPE_STRESS, "{2}[", "]{2}"),
                A.ToSmartString(DataType.TYPE_SECTION_AREA, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "Sec. J10-6",
                default(EQuationPriority));
        }

        /// <summary>
        /// The factor multiplies the whole product: with PhiOmega 0.9, F_y 50, A 20 and TimesFactor
        /// 2, 2*(0.9*50*20) = 1800.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A)
        {
            double Result = TimesFactor * (PhiOmega * F_y * A);

            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_y, A, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored form: 0.9*50*20 = 900. It passes 1 as the factor, so the writer uses the
        /// plain layout whenever MustApplyTimesFactor rejects 1.
        /// </summary>
        public static double Calc(double PhiOmega, double F_y, double A)
        {
            double Result = PhiOmega * F_y * A;

            if (IsLogginActive()) WriteToLog(1, PhiOmega, F_y, A, Result);

            return Result;
        }
    }
}
