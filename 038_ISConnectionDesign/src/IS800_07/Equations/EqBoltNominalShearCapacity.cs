/*
 * Computes a bolt's nominal shear capacity as f_u / √3 · (n_n · A_nb + n_s · A_sb), optionally
 * scaled by a multiplier, and logs the working under "Cl. 10.3.3". The two area terms add
 * contributions through threaded planes (n_n, A_nb) and shank planes (n_s, A_sb), so either count
 * may be zero. Each Calc overload computes first and calls WriteToLog only while IsLogginActive is
 * true. The logged text is built from the same six LogStyler markers at indices 0–5 as the other
 * equation classes.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltNominalShearCapacity : EqEquation
    {

        /// <summary>
        /// Builds a line that shows the symbols, then the numbers, then the bolded result. The {1}
        /// (SizeMajor) markers bracket the 0.5 exponent on 3 so that it renders as a power.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double f_u, double n_n, double A_nb, double n_s, double A_sb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored form {7} is the multiplier, {8}–{12} are the symbols and
                // {13}–{17} the values; keep this order in step with the array below.
                AddEquationToLog("{6} = {7} * ({8}/(3){1}0.5{1}*({9}*{10} + {11}*{12})) = {7} * ({13}/(3){1}0.5{1}*({14}*{15} + {16}*{17})) = {5}{18}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,

                        Nomenclature.DisplayName(Nomenclature.r.r_351_BoltNominalShearCapacity),
                        TimesFactor.ToSmartString(DataType.DefaultWithNoUnit),
                        Nomenclature.r.Disp_NominalUltimateTensileStrength,
                        Nomenclature.Disp_n_n,
                        Nomenclature.Disp_A_nb,
                        Nomenclature.Disp_n_s,
                        Nomenclature.Disp_A_sb,

                        f_u.ToSmartString(Nomenclature.dt.Strength_N_mm2, "{2}[", "]{2}"),
                        n_n.ToSmartString(DataType.DefaultWithNoUnit),
                        A_nb.ToSmartString(Nomenclature.dt.Force_mm2, "{2}[", "]{2}"),
                        n_s.ToSmartString(DataType.DefaultWithNoUnit),
                        A_sb.ToSmartString(Nomenclature.dt.Force_mm2, "{2}[", "]{2}"),
                        Result.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}")
                    }
                    , "Cl. 10.3.3");
            }
            else
            {
                // Without the factor the indices drop by one, so {7}–{11} are the symbols and
                // {12}–{16} the values.
                AddEquationToLog("{6} = {7}/(3){1}0.5{1}*({8}*{9} + {10}*{11}) = {12}/(3){1}0.5{1}*({13}*{14} + {15}*{16}) = {5}{17}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,

                        Nomenclature.DisplayName(Nomenclature.r.r_351_BoltNominalShearCapacity),
                        Nomenclature.r.Disp_NominalUltimateTensileStrength,
                        Nomenclature.Disp_n_n,
                        Nomenclature.Disp_A_nb,
                        Nomenclature.Disp_n_s,
                        Nomenclature.Disp_A_sb,

                        f_u.ToSmartString(Nomenclature.dt.Strength_N_mm2, "{2}[", "]{2}"),
                        n_n.ToSmartString(DataType.DefaultWithNoUnit),
                        A_nb.ToSmartString(Nomenclature.dt.Force_mm2, "{2}[", "]{2}"),
                        n_s.ToSmartString(DataType.DefaultWithNoUnit),
                        A_sb.ToSmartString(Nomenclature.dt.Force_mm2, "{2}[", "]{2}"),
                        Result.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}")
                    }
                    , "Cl. 10.3.3");
            }
        }

        /// <summary>
        /// Math.Pow(3, 0.5) is √3 ≈ 1.732. Example: f_u 400, n_n 1, A_nb 245, n_s 0, A_sb 314 gives
        /// 400/1.732 · 245 ≈ 56580, and a factor of 0.8 gives ≈ 45264.
        /// </summary>
        static public double Calc(double TimesFactor, double f_u, double n_n, double A_nb, double n_s, double A_sb)
        {
            double Result = TimesFactor * (f_u / Math.Pow(3, 0.5) * (n_n * A_nb + n_s * A_sb));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_u, n_n, A_nb, n_s, A_sb, Result);
            }

            return Result;
        }

        /// <summary>
        /// This overload is unscaled and logs with a factor of 1; if both n_n and n_s are 0, the
        /// result is 0.
        /// </summary>
        static public double Calc(double f_u, double n_n, double A_nb, double n_s, double A_sb)
        {
            double Result = f_u / Math.Pow(3, 0.5) * (n_n * A_nb + n_s * A_sb);

            if (IsLogginActive())
            {
                WriteToLog(1, f_u, n_n, A_nb, n_s, A_sb, Result);
            }

            return Result;
        }
    }
}
