/*
 * Evaluates a four-term yield-line sum from nine geometric inputs, optionally scaled by a factor,
 * and logs the full expression with symbols and substituted values. Both Calc overloads compute
 * the value first and call WriteToLog only when IsLogginActive returns true. WriteToLog picks the
 * factored or plain template through MustApplyTimesFactor, and the nine-argument overload passes a
 * factor of 1. Several parameters are logged under symbols that differ from their C# names: depth
 * as d, p_t as p_t1, and p_b13 as p_b1_3.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Stateless; the result depends only on the arguments passed to Calc.
    /// </summary>
    public class EqFlushConfig6UnStiffenedColumnYieldLineMechanismParameter : EqEquation
    {
        /// <summary>
        /// Parameter order here must match the argument arrays below, because each value is placed
        /// by position. The entry is logged with Medium priority, alongside the "[20]" label.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_cf, double depth, double p_t, double p_f, double p_t3, double u, double g, double p_b13, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each input symbol appears in several terms, so its placeholder index repeats:
                // {9} for depth occurs four times and {11} for p_f twice. The numeric half repeats
                // the same pattern with indices shifted by 9. Slots 0 to 5 are the fixed markers.
                AddEquationToLog(
                    "{6} = {7} * (({8}/2)*(({9} - {10})/{11} + ({9} - {12})/{13}) + (2/{14})*({11} + {15})*({9} - {16}) + ((2*{13})/{14})*({9} - {12}) + ({14}/2)) = {7} * (({17}/2)*(({18} - {19})/{20} + ({18} - {21})/{22}) + (2/{23})*({20} + {24})*({18} - {25}) + ((2*{22})/{23})*({18} - {21}) + ({23}/2)) = {5}{26}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_Y_),
                        TimesFactor.ToSmartString(DataType.UnitLength),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_b_cf),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_d),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_p_t1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_p_f),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_p_t3),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_u),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_p_b1_3),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_t_f),
                        b_cf.ToSmartString(DataType.ForceLength),
                        depth.ToSmartString(DataType.ForceLength),
                        p_t.ToSmartString(DataType.ForceLength),
                        p_f.ToSmartString(DataType.ForceLength),
                        p_t3.ToSmartString(DataType.ForceLength),
                        u.ToSmartString(DataType.ForceLength),
                        g.ToSmartString(DataType.ForceLength),
                        p_b13.ToSmartString(DataType.ForceLength),
                        t_f.ToSmartString(DataType.ForceLength),
                        Result.ToSmartString(DataType.ForceLength)
                    },
                    "[20]",
                    EQuationPriority.Medium);
            }
            else
            {
                // Without the factor slot every symbol index is one lower than in the branch
                // above; the numeric half starts at {16} instead of {17}.
                AddEquationToLog(
                    "{6} = ({7}/2)*(({8} - {9})/{10} + ({8} - {11})/{12}) + (2/{13})*({10} + {14})*({8} - {15}) + ((2*{12})/{13})*({8} - {11}) + ({13}/2) = ({16}/2)*(({17} - {18})/{19} + ({17} - {20})/{21}) + (2/{22})*({19} + {23})*({17} - {24}) + ((2*{21})/{22})*({17} - {20}) + ({22}/2) = {5}{25}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_Y_),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_b_cf),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_d),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_p_t1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_p_f),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_p_t3),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_u),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_p_b1_3),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_t_f),
                        b_cf.ToSmartString(DataType.ForceLength),
                        depth.ToSmartString(DataType.ForceLength),
                        p_t.ToSmartString(DataType.ForceLength),
                        p_f.ToSmartString(DataType.ForceLength),
                        p_t3.ToSmartString(DataType.ForceLength),
                        u.ToSmartString(DataType.ForceLength),
                        g.ToSmartString(DataType.ForceLength),
                        p_b13.ToSmartString(DataType.ForceLength),
                        t_f.ToSmartString(DataType.ForceLength),
                        Result.ToSmartString(DataType.ForceLength)
                    },
                    "[20]", EQuationPriority.Medium
                );
            }
        }
        public static double Calc(double TimesFactor, double b_cf,
            double depth,
            double p_t,
            double p_f,
            double p_t3,
            double u,
            double g,
            double p_b13,
            double t_f)
        {
            // C# evaluates b_cf / 2 * (...) as (b_cf / 2) * (...) and 2 / g * (...) as (2 / g) *
            // (...), matching the logged text. Example with b_cf 10, depth 20, p_t 2, p_f 3, p_t3
            // 4, u 5, g 4, p_b13 1 and t_f 1: 5 * (18 / 3 + 16 / 5) = 46, then 0.5 * 4 * 19 = 38,
            // then 2.5 * 16 = 40, then 2. The sum is 126, scaled by the factor.
            double Result = TimesFactor * (b_cf / 2 * ((depth - p_t) / p_f + (depth - p_t3) / u) + 2 / g * (p_f + p_b13) * (depth - t_f) + (2 * u / g) * (depth - p_t3) + g / 2);

            // The value is final before logging, so turning logging off cannot change it.
            if (IsLogginActive())
            {
                // The argument order must follow WriteToLog's parameter list exactly, since every
                // later format slot depends on it.
                WriteToLog(TimesFactor, b_cf, depth, p_t, p_f, p_t3, u, g, p_b13, t_f, Result);
            }

            return Result;
        }
        public static double Calc(double b_cf,
            double depth,
            double p_t,
            double p_f,
            double p_t3,
            double u,
            double g,
            double p_b13,
            double t_f)
        {
            // Unscaled form of the same sum. A zero p_f, u or g divides by zero and yields
            // infinity or NaN instead of throwing; the example inputs above give 126.
            double Result = b_cf / 2 * ((depth - p_t) / p_f + (depth - p_t3) / u) + 2 / g * (p_f + p_b13) * (depth - t_f) + (2 * u / g) * (depth - p_t3) + g / 2;
            
            if (IsLogginActive())
            {
                // A factor of 1 routes this overload through the shared formatter.
                WriteToLog(1, b_cf, depth, p_t, p_f, p_t3, u, g, p_b13, t_f, Result);
            }

            return Result;
        }
    }
}
