/*
 * Computes a load eccentricity factor for fastener tension, min(1/(1 + 2·eN/s_crN), 1), optionally
 * scaled by a multiplier. When logging is on, it also records the formula with symbol names and
 * substituted values. Both Calc overloads compute the value first and then hand the inputs and the
 * result to WriteToLog.
 */
using General.Core;
using General;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerTensionLoadEccentricityFactor : EqEquation
    {
        /// <summary>
        /// Picks one of two equation templates depending on MustApplyTimesFactor. The first six
        /// array entries fill placeholders {0} to {5`}`, and the symbol names and formatted values
        /// fill {6} onward in the order the template uses them.
        /// </summary>
        static void WriteToLog(double TimesFactor, double eN, double s_crN, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(1.0/(1.0 + 2.0*{8}/{9}), 1.0)) = {7} * (min(1.0/(1.0 + 2.0*{10}/{11}), 1.0)) = " +
                                "{5}{12}{5}" +
                                "",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.B_rdN), TimesFactor.ToSmartString(DataType.NUMBER), NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.e_N), NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.e2_opt), eN.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), s_crN.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.NUMBER) },
                                "[EC2-4] Eq. 7.17");
            }
            else
            {
                AddEquationToLog("{6} = min(1.0/(1.0 + 2.0*{7}/{8}), 1.0) = min(1.0/(1.0 + 2.0*{9}/{10}), 1.0) = " +
                                     "{5}{11}{5}" +
                                     "",
                                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.B_rdN), NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.e_N), NomenclatureFasteners.DisplayName(NomenclatureFasteners.Symbol.e2_opt), eN.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), s_crN.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.NUMBER) },
                                     "[EC2-4] Eq. 7.17");
            }
        }
        public static double Calc(double TimesFactor, double eN, double s_crN)
        {
            // The cap at 1.0 only matters when eN is negative. eN = 0 gives exactly 1.0, and eN =
            // 50 with s_crN = 200 gives 1/(1 + 0.5) ≈ 0.667 before scaling.
            var r = TimesFactor * MathEx.Min(1.0 / (1.0 + 2.0 * eN / s_crN), 1.0);

            if (IsLogginActive()) WriteToLog(TimesFactor, eN, s_crN, r);

            return r;

        }
        public static double Calc(double eN, double s_crN)
        {
            // This is the same formula without scaling. The log call passes a multiplier of 1.0,
            // leaving the template choice to MustApplyTimesFactor.
            var r = MathEx.Min(1.0 / (1.0 + 2.0 * eN / s_crN), 1.0);

            if (IsLogginActive()) WriteToLog(TimesFactor: 1.0, eN, s_crN, r);

            return r;

        }
    }
}
