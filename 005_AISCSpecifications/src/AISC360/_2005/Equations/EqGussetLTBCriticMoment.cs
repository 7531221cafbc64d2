/*
 * Computes a lateral-torsional buckling moment for a gusset as the smaller of F_cr times S_x and
 * the cap M_px, optionally scaled by a factor, and logs the worked equation tagged Eq. F11-3 when
 * logging is active. The four-argument Calc takes the factor, and the three-argument one computes
 * the same value and logs it with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetLTBCriticMoment : EqEquation
    {
        static void WriteToLog(
            double TimesFactor,
            double F_cr,
            double S_x,
            double M_px,
            double Result)
        {
            // With the factor shown, the symbol row wraps the Min in the factor; the else branch
            // drops that slot and renumbers the placeholders. Neither branch passes a Priority,
            // unlike the stress and transfer-length equations.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    EquationFormat: "{6} = {7} * (Min({8}*{9}, {10})) = {7} * (Min({11}*{12}, {13})) = {5}{14}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(446),
                        TimesFactor.ToSmartString(DataType.General),
                        EquationNomenclatureAISC360.DisplayName(216),
                        EquationNomenclatureAISC360.DisplayName(674),
                        EquationNomenclatureAISC360.DisplayName(463),
                        F_cr.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        S_x.ToSmartString(DataType.Length_cu_cm, "{2}[", "]{2}"),
                        M_px.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    Reference: "Eq. F11-3"
                    );
            }
            else
            {
                AddEquationToLog(
                    EquationFormat: "{6} = Min({7}*{8}, {9}) = Min({10}*{11}, {12}) = {5}{13}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(446),
                        EquationNomenclatureAISC360.DisplayName(216),
                        EquationNomenclatureAISC360.DisplayName(674),
                        EquationNomenclatureAISC360.DisplayName(463),
                        F_cr.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        S_x.ToSmartString(DataType.Length_cu_cm, "{2}[", "]{2}"),
                        M_px.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    Reference: "Eq. F11-3"
                    );
            }
        }

        public static double Calc(
            double TimesFactor,
            double F_cr,
            double S_x,
            double M_px
            )
        {
            // Example: F_cr = 30 and S_x = 10 give 300, which Min caps at M_px = 250, so 250 comes
            // out before the factor. The factor multiplies after the cap, so a factor above 1 can
            // still give a value larger than M_px.
            var result = TimesFactor * MathEx.Min(F_cr * S_x, M_px);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_cr, S_x, M_px, result);
            }
            return result;
        }

        public static double Calc(
            double F_cr,
            double S_x,
            double M_px
            )
        {
            var result = MathEx.Min(F_cr * S_x, M_px);
            if (IsLogginActive())
            {
                WriteToLog(1, F_cr, S_x, M_px, result);
            }
            return result;
        }
    }
}
