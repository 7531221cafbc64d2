/*
 * Computes the net shear area A_nv for plate block shear by taking hole deductions off the gross
 * shear area A_gv, with an optional TimesFactor over the whole result. Each deduction is the hole
 * diameter d_h times the thickness t_i, counted (n_p − 0.5) times. The value is logged at low
 * priority citing DG3 Sec. 10.4 when logging is on.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG3 Sec. 10.4
    /// </summary>
    public class EqWSPPlateBlockShearAnv: EqEquation
    {
        /// <summary>
        /// Areas are formatted with DataType.Area and lengths with DataType.Length, while n_p is
        /// printed without a unit. MustApplyTimesFactor selects the template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_gv, double n_p, double d_h, double t_i, double Result)
        {
            // AddEquationToLog
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The numeric half repeats the order of the symbolic half: A_gv, n_p, d_h and t_i,
                // then the result at {16}.
                AddEquationToLog("{6} = {7} * ({8} - ({9} - 0.5)*{10}*{11}) = {7} * ({12} - ({13} - 0.5)*{14}*{15}) = {5}{16}{5}",
                    new string[]
                    {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Nomenclature.DisplayName(EqNomenclatures.A_nv),
                      TimesFactor.ToSmartString(),
                      Nomenclature.DisplayName(EqNomenclatures.A_gv),
                      Nomenclature.DisplayName(EqNomenclatures.n_f),
                      Nomenclature.DisplayName(EqNomenclatures.d_h),
                      Nomenclature.DisplayName(EqNomenclatures.thk_min),
                      A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                      n_p.ToSmartString(),
                      d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 10.4",
                    EQuationPriority.Low);
            }
            else
            {
                // With no factor slot, every index here is one lower than in the scaled template.
                AddEquationToLog("{6} = {7} - ({8} - 0.5)*{9}*{10} = {11} - ({12} - 0.5)*{13}*{14} = {5}{15}{5}",
                    new string[]
                    {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Nomenclature.DisplayName(EqNomenclatures.A_nv),
                      Nomenclature.DisplayName(EqNomenclatures.A_gv),
                      Nomenclature.DisplayName(EqNomenclatures.n_f),
                      Nomenclature.DisplayName(EqNomenclatures.d_h),
                      Nomenclature.DisplayName(EqNomenclatures.thk_min),
                      A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                      n_p.ToSmartString(),
                      d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 10.4",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales A_gv as well, not just the deduction: with the figures below and
        /// TimesFactor = 0.9 the result is 0.9 × 1450 = 1305.
        /// </summary>
        public static double Calc(double TimesFactor, double A_gv, double n_p, double d_h, double t_i)
        {
            // Summary
            // calculate the net shear area for plate block shear.

            var Result = TimesFactor * (A_gv - (n_p - 0.5) * d_h * t_i);

            // Log
            if (IsLogginActive()) WriteToLog(TimesFactor, A_gv, n_p, d_h, t_i, Result);

            //return
            return Result;
        }

        /// <summary>
        /// A_gv = 2000 mm², n_p = 3, d_h = 22 mm and t_i = 10 mm give a deduction of 2.5 × 22 × 10
        /// = 550 mm² and a result of 1450 mm². Nothing stops the result going negative when the
        /// deductions exceed A_gv.
        /// </summary>
        public static double Calc(double A_gv, double n_p, double d_h, double t_i)
        {
            // Summary
            // calculate the net shear area for plate block shear.

            var Result = A_gv - (n_p - 0.5) * d_h * t_i;

            // Log
            if (IsLogginActive()) WriteToLog(1, A_gv, n_p, d_h, t_i, Result);

            // return
            return Result;
        }
    }
}
