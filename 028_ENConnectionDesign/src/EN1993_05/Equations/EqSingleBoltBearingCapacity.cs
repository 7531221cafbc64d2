/*
 * Computes a plate bearing capacity as phi times the smaller of two products, 3.2·d_f·t_p·f_up and
 * a_e·t_p·f_up, and can scale it by an extra factor. Each public Calc overload computes the result
 * first and returns it unchanged. Only when IsLogginActive reports true does it pass every input
 * and the result to WriteToLog. WriteToLog renders the equation twice, once with display names and
 * once with formatted values, and sends it to AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSingleBoltBearingCapacity : EqEquation
    {
        /// <summary>
        /// TimesFactor multiplies the whole phi·Min product, so a value of 0 returns 0 and a
        /// negative value flips the sign.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double d_f, double t_p, double f_up, double a_e)
        {
            // The a_e term governs whenever a_e < 3.2·d_f, because both terms share t_p·f_up. For
            // example, phi=0.9, d_f=20, t_p=10, f_up=400 and a_e=50 give Min(256000, 200000) =
            // 200000, and the result is 180000.
            double Result = TimesFactor * (phi * MathEx.Min(3.2 * d_f * t_p * f_up, a_e * t_p * f_up));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, d_f, t_p, f_up, a_e, Result);
            }

            return Result;
        }

        public static double Calc(double phi, double d_f, double t_p, double f_up, double a_e)
        {
            double Result = phi * MathEx.Min(3.2 * d_f * t_p * f_up, a_e * t_p * f_up);

            if (IsLogginActive())
            {
                // This overload passes 1 as the factor. That leaves the numeric result unchanged
                // and lets MustApplyTimesFactor choose which log layout is used.
                WriteToLog(1, phi, d_f, t_p, f_up, a_e, Result);
            }

            return Result;
        }

        private static void WriteToLog(double TimesFactor, double phi, double d_f, double t_p, double f_up, double a_e, double Result)
        {
            // In this layout, placeholder {7} (the factor) appears on both the symbolic side and
            // the numeric side. Every later index is therefore one higher than in the plain layout
            // below.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*Min(3.2*{9}*{10}*{11}, {12}*{10}*{11})) = {7} * ({13}*Min(3.2*{14}*{15}*{16}, {17}*{15}*{16})) = {5}{18}{5}",
                    new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureEPSpliceEN.DisplayName(88),
                TimesFactor.ToSmartString(DataType.Factor),
                NomenclatureEPSpliceEN.DisplayName(71),
                NomenclatureEPSpliceEN.DisplayName(72),
                NomenclatureEPSpliceEN.DisplayName(74),
                NomenclatureEPSpliceEN.DisplayName(86),
                NomenclatureEPSpliceEN.DisplayName(87),
                phi.ToSmartString(DataType.Factor),
                d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                f_up.ToSmartString(DataType.Pressure_PerYieldStrength, "{2}[", "]{2}"),
                a_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "ASI Cl. 9.3.2.4", EQuationPriority.High);
                // The return keeps the plain layout from also being logged once the factored
                // layout has been written.
                return;
            }

            // The first six array entries fill {0} to {5}, so the named quantities start at {6}.
            // {5} surrounds the result, and the "{2}[" and "]{2}" arguments refer to the "~Unit1~"
            // entry at {2}. The symbols d_f=8/13, t_p=9/14 and f_up=10/15 are each used twice,
            // matching the two uses in the Min expression.
            AddEquationToLog("{6} = {7}*Min(3.2*{8}*{9}*{10}, {11}*{9}*{10}) = {12}*Min(3.2*{13}*{14}*{15}, {16}*{14}*{15}) = {5}{17}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureEPSpliceEN.DisplayName(88),
                NomenclatureEPSpliceEN.DisplayName(71),
                NomenclatureEPSpliceEN.DisplayName(72),
                NomenclatureEPSpliceEN.DisplayName(74),
                NomenclatureEPSpliceEN.DisplayName(86),
                NomenclatureEPSpliceEN.DisplayName(87),
                phi.ToSmartString(DataType.Factor),
                d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                f_up.ToSmartString(DataType.Pressure_PerYieldStrength, "{2}[", "]{2}"),
                a_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "ASI Cl. 9.3.2.4", EQuationPriority.High);
        }
    }
}
