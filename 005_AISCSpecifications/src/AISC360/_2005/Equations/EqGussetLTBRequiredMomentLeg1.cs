/*
 * Computes a required moment for one gusset leg as the force P_NS times the eccentricity e_2,
 * optionally multiplied by a factor, and logs the product at high priority with an empty reference
 * when logging is active. The two-argument overload returns the plain product and logs it with a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetLTBRequiredMomentLeg1 : EqEquation
    {
        static void WriteToLog(
            double TimesFactor,
            double P_NS,
            double e_2,
            double Result)
        {
            // P_NS is formatted with a large-force display type, e_2 with a length type and the
            // result with a moment type; these types are used only in the log call, and Calc
            // multiplies the raw numbers as passed.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    EquationFormat: "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(472),
                        TimesFactor.ToSmartString(DataType.General),
                        EquationNomenclatureAISC360.DisplayName(544),
                        EquationNomenclatureAISC360.DisplayName(191),
                        P_NS.ToSmartString(DataType.Force_Large_tonne, "{2}[", "]{2}"),
                        e_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    Reference: "",
                    Priority: EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog(
                    EquationFormat: "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(472),
                        EquationNomenclatureAISC360.DisplayName(544),
                        EquationNomenclatureAISC360.DisplayName(191),
                        P_NS.ToSmartString(DataType.Force_Large_tonne, "{2}[", "]{2}"),
                        e_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    Reference: "",
                    Priority: EQuationPriority.High
                    );
            }
        }

        public static double Calc(
            double TimesFactor,
            double P_NS,
            double e_2
            )
        {
            // Example: P_NS = 100 and e_2 = 50 give 5000, and a factor of 1.5 gives 7500. The sign
            // follows the inputs, so a negative eccentricity gives a negative moment.
            var result = TimesFactor*(P_NS * e_2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P_NS, e_2, result);
            }
            return result;
        }

        public static double Calc(
            double P_NS,
            double e_2
            )
        {
            var result = P_NS * e_2;
            if (IsLogginActive())
            {
                WriteToLog(1, P_NS, e_2, result);
            }
            return result;
        }
    }
}
