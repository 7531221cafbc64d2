/*
 * Computes a moment as a ratio of two factors times R_y, F_y and Z_e, can scale it by a factor,
 * and logs it under AISC 358 Eq. 2.4.3-1 while logging is active. Both Calc overloads evaluate the
 * same product, and logging comes after the value is fixed, so the log never changes the result.
 * Only PhiOmega_v divides, so it alone can drive the result to infinity or NaN.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqProbableMaximumMomentAtPlasticHinge : EqEquation
    {
        /// <summary>
        /// C_pr, PhiOmega_v and R_y are formatted without a data type because they print as bare
        /// numbers. F_y, Z_e and the result carry stress, section and moment types, so units appear
        /// only on those three.
        /// </summary>
        static void WriteToLog(Double TimesFactor, Double C_pr, Double PhiOmega_v, Double R_y, Double F_y, Double Z_e, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}/{9})*{10}*{11}*{12}) = {7} * (({13}/{14})*{15}*{16}*{17}) = " +
                    "{5}{18}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(459), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(117), EquationNomenclatureAISC360.DisplayName(573),
                    EquationNomenclatureAISC360.DisplayName(654), EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(817), C_pr.ToSmartString(), PhiOmega_v.ToSmartString(),
                    R_y.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_e.ToSmartString(DataType.Section, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC 358 Eq. 2.4.3-1", EQuationPriority.High);

            }
            else
            {
                AddEquationToLog("{6} = ({7}/{8})*{9}*{10}*{11} = ({12}/{13})*{14}*{15}*{16} = {5}{17}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(459), EquationNomenclatureAISC360.DisplayName(117),
                    EquationNomenclatureAISC360.DisplayName(573), EquationNomenclatureAISC360.DisplayName(654),
                    EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(817),
                    C_pr.ToSmartString(), PhiOmega_v.ToSmartString(), R_y.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Z_e.ToSmartString(DataType.Section, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "AISC 358 Eq. 2.4.3-1", EQuationPriority.High);
            }
        }

        public static Double Calc(Double TimesFactor, Double C_pr, Double PhiOmega_v, Double R_y, Double F_y, Double Z_e)
        {
            // C# evaluates left to right, so this is (C_pr / PhiOmega_v) * R_y * F_y * Z_e,
            // matching the parentheses in the log. For example, C_pr 1.15, PhiOmega_v 1.0, R_y
            // 1.1, F_y 50 and Z_e 100 give 6325, and a factor of 0.9 gives 5692.5.
            Double Result = TimesFactor * (C_pr / PhiOmega_v * R_y * F_y * Z_e);
            if (IsLogginActive()) WriteToLog(TimesFactor, C_pr, PhiOmega_v, R_y, F_y, Z_e, Result);
            return Result;
        }

        public static Double Calc(Double C_pr, Double PhiOmega_v, Double R_y, Double F_y, Double Z_e)
        {
            // Same grouping as the factored form. A PhiOmega_v of zero produces infinity or NaN
            // and does not throw.
            Double Result = C_pr / PhiOmega_v * R_y * F_y * Z_e;
            if (IsLogginActive()) WriteToLog(1, C_pr, PhiOmega_v, R_y, F_y, Z_e, Result);
            return Result;
        }
    }
}
