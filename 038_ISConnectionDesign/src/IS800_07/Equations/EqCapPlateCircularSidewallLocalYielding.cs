/*
 * Computes a capacity as TimesFactor times the smaller of 2·f_y·t·(5·t_cp + l_b) and f_y·A_g,
 * divided by gamma_M5. When logging is active it also writes the equation, with names and then
 * values substituted, to the shared equation log. The six-argument Calc forwards to the
 * seven-argument one with a factor of 1, so the formula is evaluated in one place only. The value
 * is computed first and returned unchanged whether or not anything is logged, and WriteToLog only
 * formats text and never changes the result.
 */
using System.Linq;

using ConnectionDesignFramework.Design;
using MathExtensions;
using ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Only static members; IsLogginActive, MustApplyTimesFactor and AddEquationToLog are reached
    /// unqualified, so they come from the EqEquation hierarchy.
    /// </summary>
    public class EqCapPlateCircularSidewallLocalYielding : EqEquation
    {
        #region Methods
        
        #region Local
        /// <summary>
        /// Builds one log entry from the inputs and the already computed result. The first six
        /// array entries are the same fixed tokens used by every template in these equation
        /// classes, and placeholders from {6} onward index the display names and then the formatted
        /// values, so the array order must stay in step with the numbers in the format string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_y, double t, double t_cp, double l_b, double A_g, double gamma_M5, double Result)
        {
            // MustApplyTimesFactor picks the template; the factor branch puts TimesFactor at {7},
            // which moves each later placeholder up by one compared with the else branch, so an
            // entry added to one branch means renumbering only that branch's string.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // {6} is the P_bx display name used as the result symbol, {8} to {13} are the
                // symbol names (t is shown under the t_k name), {14} to {19} are the formatted
                // values and {20} is the result, wrapped by {5} on both sides.
                AddEquationToLog("{6} = {7} * (Min(2*{8}*{9}*(5*{10} + {11}), {8}*{12})/{13}) = {7} * (Min(2*{14}*{15}*(5*{16} + {17}), {14}*{18})/{19}) = {5}{20}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.P_bx),
                                                                    TimesFactor.ToSmartString(DataType.EffectPass),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.f_y),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.t_k),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.t_cp),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.l_b),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.Ag),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.gamma),
                                                                    f_y.ToSmartString(DataType.ForceOverUnitLength, "{2}[", "]{2}"),
                                                                    t.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    t_cp.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    l_b.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    A_g.ToSmartString(DataType.AxContBracging, "{2}[", "]{2}"),
                                                                    gamma_M5.ToSmartString(DataType.EffectPass),
                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                },
                                                                "AISC 360 Chap. K",
                                                                EQuationPriority.High);
            }
            else
            {
                // Without the factor the names sit at {7} to {12}, the values at {13} to {18} and
                // the result at {19}, one entry fewer than the factor branch.
                AddEquationToLog("{6} = Min(2*{7}*{8}*(5*{9} + {10}), {7}*{11})/{12} = Min(2*{13}*{14}*(5*{15} + {16}), {13}*{17})/{18} = {5}{19}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.P_bx),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.f_y),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.t_k),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.t_cp),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.l_b),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.Ag),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.gamma),
                                                                    f_y.ToSmartString(DataType.ForceOverUnitLength, "{2}[", "]{2}"),
                                                                    t.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    t_cp.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    l_b.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    A_g.ToSmartString(DataType.AxContBracging, "{2}[", "]{2}"),
                                                                    gamma_M5.ToSmartString(DataType.EffectPass),
                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                },
                                                                "AISC 360 Chap. K",
                                                                EQuationPriority.High);
            }
        }
        #endregion

        #region Overloads
        
        /// <summary>
        /// The first term is 2·f_y·t·(5·t_cp + l_b) and the second is f_y·A_g; MathEx.Min keeps one
        /// of them, logged as Min(...), before dividing by gamma_M5 and scaling. Example: f_y =
        /// 250, t = 10, t_cp = 20, l_b = 100, A_g = 3000, gamma_M5 = 1.1 gives 2·250·10·200 =
        /// 1,000,000 against 250·3000 = 750,000, so the result is 750,000 / 1.1 ≈ 681,818 with a
        /// factor of 1.
        /// </summary>
        public static double Calc(double TimesFactor, double f_y, double t, double t_cp, double l_b, double A_g, double gamma_M5)
        {
            // No input is checked: a gamma_M5 of zero gives an infinite or NaN double rather than
            // an exception, and a negative TimesFactor flips the sign of the result.
            double P_cp = TimesFactor * (MathEx.Min((2 * f_y * t * (5 * t_cp + l_b)), (f_y * A_g)) / gamma_M5);

            // Logging runs after the calculation so the entry shows exactly the value that is
            // returned.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, f_y, t, t_cp, l_b, A_g, gamma_M5, P_cp);
            }

            return P_cp;
        }
        /// <summary>
        /// Passes 1 as TimesFactor, so the result equals the unscaled formula and is logged through
        /// the same writer.
        /// </summary>
        public static double Calc(double f_y, double t, double t_cp, double l_b, double A_g, double gamma_M5)
        {
            return Calc(1, f_y, t, t_cp, l_b, A_g, gamma_M5);
        }
        #endregion

        #endregion
    }
}
