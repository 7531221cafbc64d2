/*
 * Reduces a nominal plate moment by multiplying it by PhiOmega_b and dividing by 1.11, with an
 * optional multiplier, and logs the substituted equation when logging is active. It mirrors the
 * column flexural yielding class exactly except for the cited reference. It takes the moment
 * produced by the plate nominal yielding class below as its M_n input.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEEPlateFlexuralYielding : EqEquation
    {
        /// <summary>
        /// The factored template keeps the multiplier outside the parentheses at both the symbolic
        /// and numeric steps. The unfactored template drops it entirely, so a factor of 1 leaves no
        /// trace in the log when that branch is taken.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega_b, double M_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8}*{9})/1.11) = {7} * (({10}*{11})/1.11) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(576), // 6
                        TimesFactor.ToSmartString(), // 7
                        EquationNomenclatureAISC360.DisplayName(569), // 8
                        EquationNomenclatureAISC360.DisplayName(448), // 9
                        PhiOmega_b.ToSmartString(), // 10
                        M_n.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // 11
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") // 12
                    },
                    "DG4 Eq. 3.10, Sec. 2.2.3",
                    default(EQuationPriority)
                );
            else
                AddEquationToLog(
                    "{6} = ({7}*{8})/1.11 = ({9}*{10})/1.11 = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(576), // 6
                        EquationNomenclatureAISC360.DisplayName(569), // 7
                        EquationNomenclatureAISC360.DisplayName(448), // 8
                        PhiOmega_b.ToSmartString(), // 9
                        M_n.ToSmartString(DataType.Moment, "{2}[", "]{2}"), // 10
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") // 11
                    },
                    "DG4 Eq. 3.10, Sec. 2.2.3",
                    default(EQuationPriority)
                );
        }

        public static double Calc(double TimesFactor, double PhiOmega_b, double M_n)
        {
            // Example: PhiOmega_b = 0.75, M_n = 2220 gives 1665 / 1.11 = 1500. A zero PhiOmega_b
            // or M_n returns 0 without any check.
            var result = TimesFactor * (PhiOmega_b * M_n / 1.11);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega_b, M_n, result);
            return result;
        }
        
        public static double Calc(double PhiOmega_b, double M_n)
        {
            // This overload passes 1 as the factor, so its logged form depends on
            // MustApplyTimesFactor(1).
            var result = PhiOmega_b * M_n / 1.11;
            if (IsLogginActive())
                WriteToLog(1, PhiOmega_b, M_n, result);
            return result;
        }
    }
}
