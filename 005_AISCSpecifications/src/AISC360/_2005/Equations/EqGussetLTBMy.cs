/*
 * Computes a yield moment as F_y times S_x, optionally multiplied by a factor, and logs the
 * product with reference Sec. F11 at high priority when logging is active. The two-argument
 * overload gives the same product and logs it with a factor of 1. Its result label uses display
 * index 477, the same index the yielding and intermediate-moment equations use for M_yf.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetLTBMy : EqEquation
    {
        static void WriteToLog(
            double TimesFactor,
            double F_y,
            double S_x,
            double Result)
        {
            // With a factor the log wraps the product in it; otherwise the else branch prints
            // F_y*S_x directly with one slot fewer, so its placeholder numbers run one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    EquationFormat: "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(477),
                        TimesFactor.ToSmartString(DataType.General),
                        EquationNomenclatureAISC360.DisplayName(258),
                        EquationNomenclatureAISC360.DisplayName(674),
                        F_y.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        S_x.ToSmartString(DataType.Length_cu_cm, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    Reference: "Sec. F11",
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
                        EquationNomenclatureAISC360.DisplayName(477),
                        EquationNomenclatureAISC360.DisplayName(258),
                        EquationNomenclatureAISC360.DisplayName(674),
                        F_y.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        S_x.ToSmartString(DataType.Length_cu_cm, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    Reference: "Sec. F11",
                    Priority: EQuationPriority.High
                    );
            }
        }

        public static double Calc(
            double TimesFactor,
            double F_y,
            double S_x
            )
        {
            // Example: F_y = 50 and S_x = 10 give 500, and a factor of 0.9 gives 450. There is no
            // cap or Min here, so zero or negative inputs pass straight through to the result.
            var result = TimesFactor * (F_y*S_x);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, S_x, result);
            }
            return result;
        }

        public static double Calc(
            double F_y,
            double S_x
            )
        {
            var result = F_y * S_x;
            if (IsLogginActive())
            {
                WriteToLog(1, F_y, S_x, result);
            }
            return result;
        }
    }
}
