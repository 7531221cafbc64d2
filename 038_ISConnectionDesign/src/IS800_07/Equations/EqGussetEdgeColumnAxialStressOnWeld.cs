using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Axial stress on the gusset-to-column edge weld: H_c over t_p times l. The arithmetic matches
    /// the edge beam checks; only the inputs and logged symbols differ.
    /// </summary>
    public class EqGussetEdgeColumnAxialStressOnWeld : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double H_c, double t_p, double l, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The values start at index 6, and t_p is placed before l to match the divisor
                // order. The factor appears at {7} in both parts.
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.fa_p),
                    TimesFactor.ToSmartString(),NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.H_c),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_p),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), H_c.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.fa_p),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.H_c),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_p),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), H_c.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
        }

        /// <param name="H_c">Hc value which have to be used during the calculation for [ Hc / ( l*t(p) ) ]</param>
        /// <param name="t_p">t(p) value which have to be used during the calculation for [ Hc / ( l*t(p) ) ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ Hc / ( l*t(p) ) ]</param>
        /// <returns>Returns the evaluated value from the formula [ Hc / ( l*t(p) ) ]</returns>
        public static double Calc(double TimesFactor, double H_c, double t_p, double l)
        {
            // For example, H_c = 3000, t_p = 12 and l = 250 give 3000 / 3000 = 1, or 1.2 with a
            // factor of 1.2. No unit conversion is done.
            double Result = TimesFactor*(H_c / ( t_p * l));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_c, t_p, l, Result);
            }
            return Result;
        }

        /// <param name="H_c">Hc value which have to be used during the calculation for [ Hc / ( l*t(p) ) ]</param>
        /// <param name="t_p">t(p) value which have to be used during the calculation for [ Hc / ( l*t(p) ) ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ Hc / ( l*t(p) ) ]</param>
        /// <returns>Returns the evaluated value from the formula [ Hc / ( l*t(p) ) ]</returns>
        public static double Calc(double H_c, double t_p, double l)
        {
            // A zero t_p or l gives infinity or NaN. The value is logged with a factor of 1 so the
            // report matches it.
            double Result = H_c / (t_p * l);
            if (IsLogginActive())
            {
                WriteToLog(1, H_c, t_p, l, Result);
            }
            return Result;
        }
    }
}
