using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear stress on the gusset-to-beam edge weld: H_b over t_p times l, logged under the qa_p
    /// symbol.
    /// </summary>
    public class EqGussetEdgeBeamShearStressOnWeld : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double H_b, double t_p, double l, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The array order must match the placeholder numbers. The factored string has one
                // more value than the plain one because the factor sits at {7}.
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.qa_p),
                    TimesFactor.ToSmartString(),NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.H_b),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_p),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), H_b.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.qa_p),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.H_b),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_p),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), H_b.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
        }

        /// <param name="H_b">H_b value which have to be used during the calculation for [ Hb / (t(p) * l) ]</param>
        /// <param name="t_p">t(p) value which have to be used during the calculation for [ Hb / (t(p) * l) ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ Hb / (t(p) * l) ]</param>
        /// <returns>Returns the evaluated value from the formula [ Hb / (t(p) * l) ]</returns>
        public static double Calc(double TimesFactor, double H_b, double t_p, double l)
        {
            // For example, H_b = 4000, t_p = 8 and l = 250 give 4000 / 2000 = 2, or 3 with a
            // factor of 1.5. The parentheses keep the whole product as the divisor.
            double Result = TimesFactor*(H_b / (t_p * l));
            // The result is computed before the logging check, so logging never alters the value
            // returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_b, t_p, l, Result);
            }
            return Result;
        }

        /// <param name="H_b">H_b value which have to be used during the calculation for [ Hb / (t(p) * l) ]</param>
        /// <param name="t_p">t(p) value which have to be used during the calculation for [ Hb / (t(p) * l) ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ Hb / (t(p) * l) ]</param>
        /// <returns>Returns the evaluated value from the formula [ Hb / (t(p) * l) ]</returns>
        public static double Calc(double H_b, double t_p, double l)
        {
            // This is the unscaled form. A zero t_p or l gives infinity or NaN instead of
            // throwing.
            double Result = H_b / (t_p * l);
            if (IsLogginActive())
            {
                WriteToLog(1, H_b, t_p, l, Result);
            }
            return Result;
        }
    }
}
