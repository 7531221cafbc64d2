/*
 * Computes a bolt's nominal tension capacity as the smaller of 0.9 · f_ub · A_nb and f_yb · A_sb ·
 * (γ_mb / γ_m0), optionally scaled by a multiplier, and logs the working under "Cl. 10.3.5". The
 * first term uses the net tensile area and ultimate strength. The second uses the shank area and
 * yield strength scaled by the ratio of two partial safety factors. Each Calc overload takes
 * MathEx.Min of the two terms, applies the multiplier outside the minimum, and then calls
 * WriteToLog only while IsLogginActive is true.
 */
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltNominalTensionCapacity : EqEquation
    {
        /// <summary>
        /// This takes six inputs plus the result. The symbol list holds six entries, {8}–{13} in
        /// the factored form, followed by six value strings, so adding an input means extending
        /// both halves and the format text together.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double f_ub, double A_nb, double f_yb, double A_sb, double gamma_mb, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The format reproduces the min(…) expression literally, and the printed result is
                // the value already chosen by the calculation, not a recomputation.
                AddEquationToLog("{6} = {7} * (min(0.90*{8}*{9}, {10}*{11}*({12}/{13}))) = {7} * (min(0.90*{14}*{15}, {16}*{17}*({18}/{19}))) = {5}{20}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_316_BoltNominalTensionCapacity),
                        TimesFactor.ToSmartString(DataType.DefaultWithNoUnit),
                        Nomenclature.DisplayName(126),
                        Nomenclature.Disp_A_nb,
                        Nomenclature.Disp_f_yb,
                        Nomenclature.Disp_A_sb,
                        Nomenclature.Disp_gamma_mb,
                        Nomenclature.Disp_gamma_m0,

                        f_ub.ToSmartString(Nomenclature.dt.Strength_N_mm2, "{2}[", "]{2}"),
                        A_nb.ToSmartString(Nomenclature.dt.Force_mm2, "{2}[", "]{2}"),
                        f_yb.ToSmartString(Nomenclature.dt.Strength_N_mm2, "{2}[", "]{2}"),
                        A_sb.ToSmartString(Nomenclature.dt.Force_mm2, "{2}[", "]{2}"),
                        gamma_mb.ToSmartString(DataType.DefaultWithNoUnit),
                        gamma_m0.ToSmartString(DataType.DefaultWithNoUnit),
                        Result.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}")
                    }
                    , "Cl. 10.3.5");
            }
            else
            {
                // Without the multiplier the symbols occupy {7}–{12}, the values {13}–{18} and the
                // result {19}.
                AddEquationToLog("{6} = min(0.90*{7}*{8}, {9}*{10}*({11}/{12})) = min(0.90*{13}*{14}, {15}*{16}*({17}/{18})) = {5}{19}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_316_BoltNominalTensionCapacity),
                        Nomenclature.DisplayName(126),
                        Nomenclature.Disp_A_nb,
                        Nomenclature.Disp_f_yb,
                        Nomenclature.Disp_A_sb,
                        Nomenclature.Disp_gamma_mb,
                        Nomenclature.Disp_gamma_m0,

                        f_ub.ToSmartString(Nomenclature.dt.Strength_N_mm2, "{2}[", "]{2}"),
                        A_nb.ToSmartString(Nomenclature.dt.Force_mm2, "{2}[", "]{2}"),
                        f_yb.ToSmartString(Nomenclature.dt.Strength_N_mm2, "{2}[", "]{2}"),
                        A_sb.ToSmartString(Nomenclature.dt.Force_mm2, "{2}[", "]{2}"),
                        gamma_mb.ToSmartString(DataType.DefaultWithNoUnit),
                        gamma_m0.ToSmartString(DataType.DefaultWithNoUnit),
                        Result.ToSmartString( Nomenclature.dt.Force_kN, "{2}[", "]{2}")
                    }
                    , "Cl. 10.3.5");
            }
        }

        /// <summary>
        /// Example: f_ub 800, A_nb 245, f_yb 640, A_sb 314, γ_mb 1.25, γ_m0 1.1. The first term is
        /// 0.9 · 800 · 245 = 176400 and the second is 640 · 314 · 1.136 ≈ 228364, so the result is
        /// 176400 times the factor. The factor multiplies the minimum, so scaling never changes
        /// which term governs.
        /// </summary>
        static public double Calc(double TimesFactor, double f_ub, double A_nb, double f_yb, double A_sb, double gamma_mb, double gamma_m0)
        {
            //[Clause 10.3.5]
            double Result = TimesFactor * MathEx.Min((double)(0.9 * f_ub * A_nb),
                                               (double)(f_yb * A_sb * (gamma_mb / gamma_m0)));

            // Logging comes after the value is fixed, so it reports exactly what is returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_ub, A_nb, f_yb, A_sb, gamma_mb, gamma_m0, Result);
            }

            return Result;
        }

        /// <summary>
        /// This overload is unscaled; it returns the same minimum and logs it with a factor of 1.
        /// </summary>
        static public double Calc(double f_ub, double A_nb, double f_yb, double A_sb, double gamma_mb, double gamma_m0)
        {
            // In double arithmetic, γ_m0 of 0 makes the ratio infinite (or NaN when γ_mb is also
            // 0) instead of throwing.
            double Result = MathEx.Min((double)(0.9 * f_ub * A_nb),
                                               (double)(f_yb * A_sb * (gamma_mb / gamma_m0)));

            if (IsLogginActive())
            {
                WriteToLog(1, f_ub, A_nb, f_yb, A_sb, gamma_mb, gamma_m0, Result);
            }

            return Result;
        }
    }
}
