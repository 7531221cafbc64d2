/*
 * Computes a block shear strength as PhiOmega times the smaller of two sums, optionally scaled by
 * a multiplier, and logs it as a force when logging is active. One sum applies F_u to A_nv and the
 * other applies F_y to A_gv, and each adds the same tension term U_bs*F_u*A_nt. The area inputs
 * are plain numbers, so values from any source can be passed in. As in the other equations, the
 * value is computed before logging and the shorter overload is the factor-1 case.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearRupture : EqEquation
    {
        /// <summary>
        /// Eight inputs plus the result are formatted: stresses as Stress, areas as AreaBig,
        /// PhiOmega and U_bs with Rounding0, and the result as ForceBig. MustApplyTimesFactor
        /// chooses the template, and the entry is tagged Eq. J4-5.
        /// </summary>
        static void WriteToLog(double TimesFactor, double PhiOmega, double F_u, double A_nv, double U_bs,
            double A_nt, double F_y, double A_gv, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*min(0.6*{9}*{10} + {11}*{9}*{12}, 0.6*{13}*{14} + {11}*{9}*{12}))" +
                    " = {7} * ({15}*min(0.6*{16}*{17} + {18}*{16}*{19}, 0.6*{20}*{21} + {18}*{16}*{19}))" +
                    " = {5}{22}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Rn),TimesFactor.ToSmartString(DataType.Rounding0),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Anv),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_bs),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ant),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Agv),
                    PhiOmega.ToSmartString(DataType.Rounding0),F_u.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                    A_nv.ToSmartString(DataType.AreaBig,"{2}[","]{2}"),U_bs.ToSmartString(DataType.Rounding0),A_nt.ToSmartString(DataType.AreaBig,"{2}[","]{2}"),F_y.ToSmartString(DataType.Stress,"{2}[","]{2}"),A_gv.ToSmartString(DataType.AreaBig,"{2}[","]{2}"),Result.ToSmartString(DataType.ForceBig,"{2}[","]{2}")},
                    "Eq. J4-5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*min(0.6*{8}*{9} + {10}*{8}*{11}, 0.6*{12}*{13} + {10}*{8}*{11})" +
                    " = {14}*min(0.6*{15}*{16} + {17}*{15}*{18}, 0.6*{19}*{20} + {17}*{15}*{18}) = {5}{21}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Rn),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Anv),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_bs),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ant),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Agv),
                    PhiOmega.ToSmartString(DataType.Rounding0),F_u.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                    A_nv.ToSmartString(DataType.AreaBig,"{2}[","]{2}"),U_bs.ToSmartString(DataType.Rounding0),A_nt.ToSmartString(DataType.AreaBig,"{2}[","]{2}"),F_y.ToSmartString(DataType.Stress,"{2}[","]{2}"),A_gv.ToSmartString(DataType.AreaBig,"{2}[","]{2}"),Result.ToSmartString(DataType.ForceBig,"{2}[","]{2}")},
                    "Eq. J4-5", EQuationPriority.High);

        }


        /// <summary>
        /// J4-5
        /// </summary>        
        /// <param name="U_bs">= 1 for uniform stress and 0.5 for non-uniform stress distribution.</param>
        public static double Calc(double TimesFactor, double PhiOmega, double F_u, double A_nv, double U_bs, double A_nt, 
            double F_y, double A_gv)
        {
            // U_bs*F_u*A_nt is added to both candidates, so the minimum is decided by the shear
            // terms alone: 0.6*F_u*A_nv against 0.6*F_y*A_gv. Example: F_u = 58, F_y = 36, A_nv =
            // 3.5, A_gv = 5.25, U_bs = 1, A_nt = 2 gives 121.8 + 116 = 237.8 and 113.4 + 116 =
            // 229.4. The minimum, 229.4, times PhiOmega = 0.75 is 172.05 before TimesFactor.
            double result = TimesFactor * (PhiOmega * MathEx.Min( 0.6 * F_u * A_nv + U_bs * F_u * A_nt, 0.6 * F_y * A_gv + U_bs * F_u * A_nt));

            // Every input is forwarded so the log shows both candidates, not only the one the
            // minimum selected.
            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_u, A_nv, U_bs, A_nt, F_y, A_gv, result);
            
            return result;
        }

        /// <summary>
        /// J4-5
        /// </summary>        
        /// <param name="U_bs">= 1 for uniform stress and 0.5 for non-uniform stress distribution.</param>
        public static double Calc(double PhiOmega, double F_u, double A_nv, double U_bs, double A_nt, 
            double F_y, double A_gv)
        {
            double result = PhiOmega * MathEx.Min(0.6 * F_u * A_nv + U_bs * F_u * A_nt, 0.6 * F_y * A_gv + U_bs * F_u * A_nt);

            // Logged with a factor of 1 to match the unscaled value.
            if (IsLogginActive()) WriteToLog(1, PhiOmega, F_u, A_nv, U_bs, A_nt, F_y, A_gv, result);

            return result;
        }
    }
}
