/*
 * Computes the Eq. K1-9 strength PhiOmega·2·F_y·t·(5·k_dist + N), optionally multiplied by a times
 * factor. When logging is active it records the substituted equation through the logging helpers
 * inherited from EqEquation. Both Calc overloads finish the arithmetic first and then pass every
 * input and the result to WriteToLog. The logged figure is therefore exactly the returned value.
 * WriteToLog writes one of two templates, depending on whether MustApplyTimesFactor says the
 * factor must be shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqHSSRectFDTSideWallLocalYielding : EqEquation
    {
        /// <summary>
        /// Only formats and never recomputes. Each input is printed with its data type (stress,
        /// length or force) so units appear in the log. The early return after the first
        /// AddEquationToLog means one entry is written per call.
        /// </summary>
        static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double t, double k_dist, double N, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are fixed tokens filling slots 0 to 5, so symbol
                // names start at {6}. Slot {7}, the factor, is reused on both sides of the
                // equation, and slot 5's token wraps the result.
                AddEquationToLog("{6} = {7} * ({8}*2*{9}*{10}*(5*{11} + {12})) = {7} * ({13}*2*{14}*{15}*(5*{16} + {17})) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_i_rni_ult),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_dist),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N),
                        PhiOmega.ToSmartString(),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        k_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. K1-9", EQuationPriority.Medium);
                return;
            }
            // Without the factor every later slot moves down by one: here {7} is the PhiOmega name
            // and {12} its value. Keep the array order in step with the template.
            AddEquationToLog("{6} = {7}*2*{8}*{9}*(5*{10} + {11}) = {12}*2*{13}*{14}*(5*{15} + {16}) = {5}{17}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_i_rni_ult),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_dist),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N),
                    PhiOmega.ToSmartString(),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    k_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                },
                "Eq. K1-9", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double t, double k_dist, double N)
        {
            // Example: TimesFactor 0.9, PhiOmega 1, F_y 50, t 0.5, k_dist 1, N 4 gives 2·50·0.5 =
            // 50, times (5 + 4) = 450, times 0.9 = 405.
            double result = TimesFactor * (PhiOmega *
                                           2 * F_y * t * (5 * k_dist + N));
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_y, t, k_dist, N, result);
            return result;
        }

        /// <summary>
        /// Unscaled form. It logs with a factor of 1, so it returns the same value as Calc(1,
        /// PhiOmega, F_y, t, k_dist, N).
        /// </summary>
        public static double Calc(double PhiOmega, double F_y, double t, double k_dist, double N)
        {
            double result = PhiOmega *
                            2 * F_y * t * (5 * k_dist + N);
            if (IsLogginActive())
                WriteToLog(1, PhiOmega, F_y, t, k_dist, N, result);
            return result;
        }

    }
}
