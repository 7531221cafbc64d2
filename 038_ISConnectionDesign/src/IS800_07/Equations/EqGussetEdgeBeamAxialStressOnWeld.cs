using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;


namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Axial stress on the gusset-to-beam edge weld: V_b over the weld area t_p times l, optionally
    /// scaled, with the worked equation logged.
    /// </summary>
    public class EqGussetEdgeBeamAxialStressOnWeld : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V_b, double t_p, double l, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The unit text of each value carries {2} markers, so token index 2 must stay
                // where it is. t_p is listed before l to match {9}/{10} and {12}/{13}.
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.fa_p),
                    TimesFactor.ToSmartString(),NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.V_b),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_p),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), V_b.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.fa_p),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.V_b),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_p),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), V_b.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
        }

        /// <param name="V_b">Vb value which have to be used during the calculation for [ v(b) / ( l*t(p) ) ]</param>
        /// <param name="t_p">t(p) value which have to be used during the calculation for [ v(b) / ( l*t(p) ) ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ v(b) / ( l*t(p) ) ]</param>
        /// <returns>Returns the evaluated value from the formula [ v(b) / ( l*t(p) ) ]</returns>
        public static double Calc(double TimesFactor, double V_b, double t_p, double l)
        {
            // The parentheses keep t_p times l as the divisor; without them V_b / t_p * l would
            // multiply by l. For example, t_p = 10 and l = 200 give 2000, so V_b = 5000 gives 2.5.
            double Result = TimesFactor*(V_b / ( t_p * l));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_b, t_p, l, Result);
            }
            return Result;
        }

        /// <param name="V_b">Vb value which have to be used during the calculation for [ v(b) / ( l*t(p) ) ]</param>
        /// <param name="t_p">t(p) value which have to be used during the calculation for [ v(b) / ( l*t(p) ) ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ v(b) / ( l*t(p) ) ]</param>
        /// <returns>Returns the evaluated value from the formula [ v(b) / ( l*t(p) ) ]</returns>
        public static double Calc(double V_b, double t_p, double l)
        {
            // A zero t_p or l gives infinity or NaN rather than an exception.
            double Result = V_b / ( t_p * l );
            if (IsLogginActive())
            {
                // A factor of 1 is passed so the logged equation agrees with the unscaled result.
                WriteToLog(1, V_b, t_p, l, Result);
            }
            return Result;
        }
    }
}
