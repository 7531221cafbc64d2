/*
 * Returns PhiOmega times the lesser of a shear rupture sum and a shear yield sum, each plus a
 * common tension rupture term, optionally multiplied by TimesFactor, and labels the logged result
 * with DisplayName(582). Calc does the arithmetic, and WriteToLog runs only when IsLogginActive
 * reports true. WriteToLog records both the symbolic and the numeric form of the equation. The
 * caller's value is the same whether or not logging runs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqBlockShearRuptureSeismic : EqEquation
    {
        /// <summary>
        /// Array entry n fills placeholder {n}. Entry 6 names the result, and entry 5 is written on
        /// both sides of the final value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double R_t, double F_u, double A_nv, double U_bs, double A_nt, double R_y, double F_y, double A_gv, double Result)
        {
            // The factored form puts TimesFactor at entry 7, so the symbol names run from {8} and
            // the values from {17}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*min(0.6*{9}*{10}*{11} + {12}*{9}*{10}*{13}, 0.6*{14}*{15}*{16} + {12}*{9}*{10}*{13})) = {7} * ({17}*min(0.6*{18}*{19}*{20} + {21}*{18}*{19}*{22}, 0.6*{23}*{24}*{25} + {21}*{18}*{19}*{22})) = {5}{26}{5}",
                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(647), EquationNomenclatureAISC360.DisplayName(239), EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(750), EquationNomenclatureAISC360.DisplayName(28), EquationNomenclatureAISC360.DisplayName(654), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(19), PhiOmega.ToSmartString(), R_t.ToSmartString(), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), U_bs.ToSmartString(), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), R_y.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                     10);
            }
            else
            {
                // The unfactored form drops that entry, so the values start at {16}.
                AddEquationToLog("{6} = {7}*min(0.6*{8}*{9}*{10} + {11}*{8}*{9}*{12}, 0.6*{13}*{14}*{15} + {11}*{8}*{9}*{12}) = {16}*min(0.6*{17}*{18}*{19} + {20}*{17}*{18}*{21}, 0.6*{22}*{23}*{24} + {20}*{17}*{18}*{21}) = {5}{25}{5}",
                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(647), EquationNomenclatureAISC360.DisplayName(239), EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(750), EquationNomenclatureAISC360.DisplayName(28), EquationNomenclatureAISC360.DisplayName(654), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(19), PhiOmega.ToSmartString(), R_t.ToSmartString(), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), U_bs.ToSmartString(), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), R_y.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                     10);
            }
        }
        public static double Calc(double TimesFactor, double PhiOmega, double R_t, double F_u, double A_nv, double U_bs, double A_nt, double R_y, double F_y, double A_gv)
        {
            // Worked case: TimesFactor 2, PhiOmega 0.75, R_t 1.0, F_u 60, A_nv 1.5, U_bs 1, A_nt
            // 0.5, R_y 1.0, F_y 40, A_gv 2. The first sum is 54 + 30 = 84 and the second is 48 +
            // 30 = 78. The minimum is 78, times 0.75 is 58.5, and times 2 is 117. Because the
            // tension term appears in both sums, it never changes which sum is chosen.
            double result = TimesFactor * (PhiOmega * MathEx.Min(
                0.6 * R_t * F_u * A_nv + U_bs * R_t * F_u * A_nt,
                0.6 * R_y * F_y * A_gv + U_bs * R_t * F_u * A_nt));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, R_t, F_u, A_nv, U_bs, A_nt, R_y, F_y, A_gv, result);
            }

            return result;
        }

        public static double Calc(double PhiOmega, double R_t, double F_u, double A_nv, double U_bs, double A_nt, double R_y, double F_y, double A_gv)
        {
            // This is the unfactored variant, used when no outer multiplier is needed.
            double result = PhiOmega * MathEx.Min(
                0.6 * R_t * F_u * A_nv + U_bs * R_t * F_u * A_nt,
                0.6 * R_y * F_y * A_gv + U_bs * R_t * F_u * A_nt);

            if (IsLogginActive())
            {
                // 1 stands in as the neutral factor passed to WriteToLog.
                WriteToLog(1, PhiOmega, R_t, F_u, A_nv, U_bs, A_nt, R_y, F_y, A_gv, result);
            }

            return result;
        }
    }
}
