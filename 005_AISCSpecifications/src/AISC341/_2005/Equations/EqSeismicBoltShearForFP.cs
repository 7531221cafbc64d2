
/*
 * Computes a bolt-group capacity as PhiOmega_n · n times the smallest of three per-bolt values:
 * F_nv·A_b, 2.4·F_ub·d_b·t_f, and 2.4·F_up·d_b·t_p. The result can be scaled by an optional
 * factor. Each Calc overload evaluates this through MathExtensions.MathEx.Min and returns it. It
 * calls WriteToLog only when EqEquation.IsLogginActive is on. WriteToLog uses
 * EqEquation.MustApplyTimesFactor to choose between two format strings, one with and one without
 * the factor. The overload without a factor forwards 1. The printed formula spells out the Min
 * with its literal coefficients, so the text and the arithmetic are two separate copies of the
 * same equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

using MathExtensions;

using System.Linq;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqSeismicBoltShearForFP : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega_n, double n, double F_nv, double A_b, double F_ub, double d_b, double t_f, double F_up, double t_p, double Result)
        {
            // The factor appears only when MustApplyTimesFactor accepts it. The second branch
            // drops the factor entry, so all later indices drop by one.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // d_b is listed once in the array but referenced twice, as {13} in the symbolic
                // half and {22} in the numeric half, because it occurs in both bearing terms. The
                // coefficients 1.0 and 2.4 are literal text and have to be changed together with
                // the Calc expressions.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*Min(1.0*{10}*{11}, 2.4*{12}*{13}*{14}, 2.4*{15}*{13}*{16})) = {7} * ({17}*{18}*Min(1.0*{19}*{20}, 2.4*{21}*{22}*{23}, 2.4*{24}*{22}*{25})) = {5}{26}{5}", new string[27]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Rn),
                    TimesFactor.ToSmartString(DataType.DIMENSIONLESS),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi_Omega_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.nb_number_of_bolts_at_bolted_flange_plate_connections),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fnv),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ab),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_ub),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tf),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u_plate),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    PhiOmega_n.ToSmartString(DataType.DIMENSIONLESS),
                    n.ToSmartString(DataType.DIMENSIONLESS),
                    F_nv.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    A_b.ToSmartString(DataType.AREA_PER_LENGTH, "{2}[", "]{2}"),
                    F_ub.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    d_b.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    F_up.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-3", EQuationPriority.High);
            }
            else
            {
                // Here d_b is {12} in the symbolic half and {21} in the numeric half. Reordering
                // the array without renumbering the format would print values against the wrong
                // symbols.
                EqEquation.AddEquationToLog("{6} = {7}*{8}*Min(1.0*{9}*{10}, 2.4*{11}*{12}*{13}, 2.4*{14}*{12}*{15}) = {16}*{17}*Min(1.0*{18}*{19}, 2.4*{20}*{21}*{22}, 2.4*{23}*{21}*{24}) = {5}{25}{5}", new string[26]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Rn),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi_Omega_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.nb_number_of_bolts_at_bolted_flange_plate_connections),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fnv),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ab),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_ub),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tf),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u_plate),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    PhiOmega_n.ToSmartString(DataType.DIMENSIONLESS),
                    n.ToSmartString(DataType.DIMENSIONLESS),
                    F_nv.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    A_b.ToSmartString(DataType.AREA_PER_LENGTH, "{2}[", "]{2}"),
                    F_ub.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    d_b.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    F_up.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-3", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double PhiOmega_n, double n, double F_nv, double A_b, double F_ub, double d_b, double t_f, double F_up, double t_p)
        {
            // Example: F_nv=54 and A_b=0.6 give 32.4. F_ub=65, d_b=0.875 and t_f=0.5 give
            // 2.4·65·0.875·0.5 = 68.25. F_up=58 and t_p=0.75 give 2.4·58·0.875·0.75 = 91.35. The
            // minimum, 32.4, governs. With PhiOmega_n=0.9 and n=8 the result is 0.9·8·32.4 =
            // 233.28, and the factor then scales that.
            double result = TimesFactor * (PhiOmega_n * n * MathExtensions.MathEx.Min(1.0 * F_nv * A_b, 2.4 * F_ub * d_b * t_f, 2.4 * F_up * d_b * t_p));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega_n, n, F_nv, A_b, F_ub, d_b, t_f, F_up, t_p, result);
            }
            return result;
        }

        public static double Calc(double PhiOmega_n, double n, double F_nv, double A_b, double F_ub, double d_b, double t_f, double F_up, double t_p)
        {
            // This is the same expression without the factor, so changes to the Min terms must be
            // made in both overloads and both log formats. A zero n, thickness or area makes the
            // result 0.
            double result = PhiOmega_n * n * MathExtensions.MathEx.Min(1.0 * F_nv * A_b, 2.4 * F_ub * d_b * t_f, 2.4 * F_up * d_b * t_p);
            if (EqEquation.IsLogginActive())
            {
                // 1 stands for no scaling, so the log goes through the same MustApplyTimesFactor
                // check as a caller-supplied factor.
                WriteToLog(1, PhiOmega_n, n, F_nv, A_b, F_ub, d_b, t_f, F_up, t_p, result);
            }
            return result;
        }
    }
}
