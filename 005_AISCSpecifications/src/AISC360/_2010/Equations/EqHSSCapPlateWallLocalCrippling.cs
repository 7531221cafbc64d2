/*
 * Computes a wall local crippling strength for a cap plate on a hollow section. The inputs are the
 * wall count, the wall and plate thicknesses, a bearing length, the section width, the modulus and
 * the yield stress, all scaled by a resistance factor and optionally by a further multiplier. Each
 * Calc overload evaluates the expression first. If logging is active, it then passes the inputs
 * and result to WriteToLog, which prints the symbolic form followed by the substituted values. The
 * overload without a multiplier forwards 1.0 to the log.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqHSSCapPlateWallLocalCrippling : EqEquation
    {
        //──────────────────────────────────────────────────
        //
        // LOGGING
        //
        //──────────────────────────────────────────────────
        private static void WriteToLog(double TimesFactor, double PhiOmega, double N_walls, double t, double N, double B_HSS, double t_p, double E, double F_y, double Result)
        {
            // The two templates differ only by the leading multiplier. In both, {1} brackets each
            // exponent (2, 1.5, 0.5) for display. Lengths are formatted with Units_sl, E and F_y
            // with Units_st, and the result with Units_k_n.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*0.8*{10}{1}2{1}*(1 + (6*{11}/{12})*({10}/{13}){1}1.5{1})*({14}*{15}*{13}/{10}){1}0.5{1}) = {7} * ({16}*{17}*0.8*{18}{1}2{1}*(1 + (6*{19}/{20})*({18}/{21}){1}1.5{1})*({22}*{23}*{21}/{18}){1}0.5{1}) = {5}{24}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , EquationNomenclatureAISC360.DisplayName(582) // T_r
                        , TimesFactor.ToSmartString()
                        , EquationNomenclatureAISC360.DisplayName(568) // \phi\Omega
                        , EquationNomenclatureAISC360.DisplayName( 522) // N_{wall}
                        , EquationNomenclatureAISC360.DisplayName( 697) // t
                        , EquationNomenclatureAISC360.DisplayName( 488) // N
                        , EquationNomenclatureAISC360.DisplayName( 76) // B_{eHSS}
                        , EquationNomenclatureAISC360.DisplayName( 726) // t_p
                        , EquationNomenclatureAISC360.DisplayName( 189) // E
                        , EquationNomenclatureAISC360.DisplayName( 258) // F_{y}
                        , PhiOmega.ToSmartString()
                        , N_walls.ToSmartString()
                        , t.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , N.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , B_HSS.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , t_p.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , E.ToSmartString(DataType.Units_st, "{2}[", "]{2}")
                        , F_y.ToSmartString(DataType.Units_st, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Units_k_n, "{2}[", "]{2}")}
                    , "Eq. K1-15", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*0.8*{9}{1}2{1}*(1 + (6*{10}/{11})*({9}/{12}){1}1.5{1})*({13}*{14}*{12}/{9}){1}0.5{1} = {15}*{16}*0.8*{17}{1}2{1}*(1 + (6*{18}/{19})*({17}/{20}){1}1.5{1})*({21}*{22}*{20}/{17}){1}0.5{1} = {5}{23}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , EquationNomenclatureAISC360.DisplayName(582) // T_r
                        , EquationNomenclatureAISC360.DisplayName(568) // \phi\Omega
                        , EquationNomenclatureAISC360.DisplayName( 522) // N_{wall}
                        , EquationNomenclatureAISC360.DisplayName( 697) // t
                        , EquationNomenclatureAISC360.DisplayName( 488) // N
                        , EquationNomenclatureAISC360.DisplayName( 76) // B_{eHSS}
                        , EquationNomenclatureAISC360.DisplayName( 726) // t_p
                        , EquationNomenclatureAISC360.DisplayName( 189) // E
                        , EquationNomenclatureAISC360.DisplayName( 258) // F_{y}
                        , PhiOmega.ToSmartString()
                        , N_walls.ToSmartString()
                        , t.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , N.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , B_HSS.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , t_p.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , E.ToSmartString(DataType.Units_st, "{2}[", "]{2}")
                        , F_y.ToSmartString(DataType.Units_st, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Units_k_n, "{2}[", "]{2}")}
                    , "Eq. K1-15", EQuationPriority.High);
        }

        //──────────────────────────────────────────────────
        //
        // CALCULATION FUNCTION
        //
        //──────────────────────────────────────────────────
        public static double Calc(double TimesFactor, double PhiOmega, double N_walls, double t, double N, double B_HSS, double t_p, double E, double F_y)
        {
            // Division and multiplication bind left to right, so 6 * N / B_HSS * (t/t_p)^1.5 is
            // ((6N)/B_HSS)(t/t_p)^1.5. Example: PhiOmega 0.75, two walls, t 0.5, N 4, B_HSS 8, t_p
            // 1, E 29000, F_y 50. Then t² = 0.25, the bracket is 1 + 3 * 0.3536 = 2.0607 and
            // sqrt(29000*50*1/0.5) = 1702.9. So 0.75*2*0.8*0.25*2.0607*1702.9 ≈ 1052.7, which is
            // then multiplied by the multiplier.
            double Result = TimesFactor * (PhiOmega * N_walls * 0.8 * System.Math.Pow(t, 2) * (1 + 6 * N / B_HSS * System.Math.Pow(t / t_p, 1.5)) * System.Math.Pow(E * F_y * t_p / t, 0.5));

            // Logging runs after the result is fixed and only receives it as an argument, so
            // turning logging on or off does not change the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, N_walls, t, N, B_HSS, t_p, E, F_y, Result);

            return Result;
        }
        public static double Calc(double PhiOmega, double N_walls, double t, double N, double B_HSS, double t_p, double E, double F_y)
        {
            // Nothing is validated, and no exception is thrown for bad input. With positive N, a
            // B_HSS of zero makes the bracket infinite. A zero t gives 0 * infinity = NaN, and a
            // negative value under the square root gives NaN.
            double Result = PhiOmega * N_walls * 0.8 * System.Math.Pow(t, 2) * (1 + 6 * N / B_HSS * System.Math.Pow(t / t_p, 1.5)) * System.Math.Pow(E * F_y * t_p / t, 0.5);

            // Passing 1.0 lets this overload share the same WriteToLog as the multiplier overload.
            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, N_walls, t, N, B_HSS, t_p, E, F_y, Result);

            return Result;
        }
    }
}
