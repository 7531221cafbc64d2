/*
 * Computes a bolt's nominal bearing capacity as 2.5 · k_b · d · t · f_u, optionally scaled by a
 * multiplier, and writes the working to the calculation log. Each Calc overload computes the
 * result first. Only while IsLogginActive reports true does it pass the inputs and result to
 * WriteToLog, which emits one symbolic-then-numeric line tagged "Cl. 10.3.4". Because logging
 * happens after the arithmetic, it never changes the returned value.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltNominalBearingCapacity
    : EqEquation
    {
        /// <summary>
        /// Indices 0–5 of the argument array are always the six LogStyler markers and index 6
        /// onward are symbol and value strings, so the format placeholders must be renumbered
        /// whenever a term is added or moved.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double k_b, double d, double t, double f_u, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // When MustApplyTimesFactor accepts the factor, {7} holds it and is printed in
                // both the symbolic and the numeric half; {5} (Bold) wraps the result.
                AddEquationToLog("{6} = {7} * (2.5*{8}*{9}*{10}*{11}) = {7} * (2.5*{12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,

                        Nomenclature.DisplayName(Nomenclature.r.r_350_BoltNominalBearingCapacity),
                        TimesFactor.ToSmartString(DataType.DefaultWithNoUnit),
                        Nomenclature.Disp_k_b,
                        Nomenclature.Disp_d_Bolt,
                        Nomenclature.Disp_t_Bearing,
                        Nomenclature.r.Disp_NominalUltimateTensileStrength,
                        k_b.ToSmartString(DataType.DefaultWithNoUnit),
                        d.ToSmartString(Nomenclature.dt.Force_mm, "{2}[", "]{2}"),
                        t.ToSmartString(Nomenclature.dt.Force_mm, "{2}[", "]{2}"),
                        f_u.ToSmartString(Nomenclature.dt.Strength_MPa, "{2}[", "]{2}"),
                        Result.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}")
                    }
                    , "Cl. 10.3.4");
            }
            else
            {
                // Without the factor every later placeholder shifts down by one: {7}–{10} are the
                // symbols and {11}–{14} the values.
                AddEquationToLog("{6} = 2.5*{7}*{8}*{9}*{10} = 2.5*{11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,

                        Nomenclature.DisplayName(Nomenclature.r.r_350_BoltNominalBearingCapacity),
                        Nomenclature.Disp_k_b,
                        Nomenclature.Disp_d_Bolt,
                        Nomenclature.Disp_t_Bearing,
                        Nomenclature.r.Disp_NominalUltimateTensileStrength,
                        k_b.ToSmartString(DataType.DefaultWithNoUnit),
                        d.ToSmartString(Nomenclature.dt.Force_mm, "{2}[", "]{2}"),
                        t.ToSmartString(Nomenclature.dt.Force_mm, "{2}[", "]{2}"),
                        f_u.ToSmartString(Nomenclature.dt.Strength_MPa, "{2}[", "]{2}"),
                        Result.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}")
                    }
                    , "Cl. 10.3.4");
            }
        }

        /// <summary>
        /// Example: TimesFactor 0.8, k_b 0.5, d 20, t 10, f_u 410 gives 0.8 · 2.5 · 0.5 · 20 · 10 ·
        /// 410 = 82000; no unit conversion is done here.
        /// </summary>
        static public double Calc(double TimesFactor, double k_b, double d, double t, double f_u)
        {
            double Result = TimesFactor * (2.5 * k_b * d * t * f_u);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, k_b, d, t, f_u, Result);
            }

            return Result;
        }
        
        /// <summary>
        /// This overload computes the unscaled product, so the same inputs give 102500. It passes 1
        /// as the factor so that both overloads share one logger.
        /// </summary>
        static public double Calc(double k_b, double d, double t, double f_u)
        {
            double Result = 2.5 * k_b * d * t * f_u;

            if (IsLogginActive())
            {
                WriteToLog(1, k_b, d, t, f_u, Result);
            }

            return Result;
        }

    }
}
