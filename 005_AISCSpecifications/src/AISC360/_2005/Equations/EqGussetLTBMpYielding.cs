/*
 * Computes the yielding moment of a gusset as the smaller of F_y*Z_x and 1.6 times M_yf,
 * optionally multiplied by a factor, and logs the equation with reference Eq. F11-1 when logging
 * is active. The three-argument overload equals a call with a factor of 1. The 1.6*M_yf term caps
 * F_y*Z_x, so a large Z_x cannot lift the result above that bound.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetLTBMpYielding : EqEquation
    {
        static void WriteToLog(
            double TimesFactor,
            double F_y,
            double Z_x,
            double M_yf,
            double Result)
        {
            // The factor branch shows the factor as an outer multiplier and carries one extra
            // slot; the else branch omits it, shifting the numeric placeholders down by one.
            // Neither branch passes a Priority.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    EquationFormat: "{6} = {7} * (Min({8}*{9}, 1.6*{10})) = {7} * (Min({11}*{12}, 1.6*{13})) = {5}{14}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(463),
                        TimesFactor.ToSmartString(DataType.General),
                        EquationNomenclatureAISC360.DisplayName(258),
                        EquationNomenclatureAISC360.DisplayName(822),
                        EquationNomenclatureAISC360.DisplayName(477),
                        F_y.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        Z_x.ToSmartString(DataType.Length_cu_cm, "{2}[", "]{2}"),
                        M_yf.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    Reference: "Eq. F11-1"
                    );
            }
            else
            {
                AddEquationToLog(
                    EquationFormat: "{6} = Min({7}*{8}, 1.6*{9}) = Min({10}*{11}, 1.6*{12}) = {5}{13}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(463),
                        EquationNomenclatureAISC360.DisplayName(258),
                        EquationNomenclatureAISC360.DisplayName(822),
                        EquationNomenclatureAISC360.DisplayName(477),
                        F_y.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        Z_x.ToSmartString(DataType.Length_cu_cm, "{2}[", "]{2}"),
                        M_yf.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    Reference: "Eq. F11-1"
                    );
            }
        }

        public static double Calc(
            double TimesFactor,
            double F_y,
            double Z_x,
            double M_yf
            )
        {
            // Example: F_y = 50 and Z_x = 12 give 600, and M_yf = 500 gives a cap of 800, so Min
            // keeps 600. With Z_x = 20 the product 1000 exceeds 800 and 800 is kept, then
            // multiplied by the factor.
            var result = TimesFactor * MathEx.Min(F_y * Z_x, 1.6 * M_yf);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, Z_x, M_yf, result);
            }
            return result;
        }

        public static double Calc(
            double F_y,
            double Z_x,
            double M_yf
            )
        {
            var result = MathEx.Min(F_y * Z_x, 1.6 * M_yf);
            if (IsLogginActive())
            {
                WriteToLog(1, F_y, Z_x, M_yf, result);
            }
            return result;
        }
    }
}
