/*
 * Computes a force component as N times sin θ, optionally scaled by a times factor, and writes the
 * formula to the equation log with bracing-load symbols. It mirrors EqBeamConnectorHb, which
 * applies cos θ to the same N. Its output symbol is the same one EqBeamConnectorMb takes as its
 * force input.
 */
using System.Windows;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBeamConnectorVb : EqEquation
    {

        /// <summary>
        /// sintheta must be the sine value, not an angle, because this class does no trigonometry
        /// itself.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double sintheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracingLoads.DisplayName(34),
                    TimesFactor.ToSmartString(DataType.Double),
                    NomenclatureBracingLoads.DisplayName(25),
                    NomenclatureBracingLoads.DisplayName(27),
                    N.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}"),
                    sintheta.ToSmartString(DataType.Double),
                    Result.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}") },
                    1, EQuationPriority.High);

                return;
            }

            AddEquationToLog(
                "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(34), 
                NomenclatureBracingLoads.DisplayName(25), NomenclatureBracingLoads.DisplayName(27),
                N.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}"),
                sintheta.ToSmartString(DataType.Double),
                Result.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}") }, 1, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N, double sintheta)
        {
            // Example: N = 200 and sin θ = 0.8 give 160. Together with the 120 from the cosine
            // example, this satisfies 120² + 160² = 200².
            var dReturn = TimesFactor * (N * sintheta);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N, sintheta, dReturn);

            return dReturn;
        }

        /// <summary>
        /// Unscaled variant that logs with a factor of 1.0.
        /// </summary>
        public static double Calc(double N, double sintheta)
        {
            var dReturn = N * sintheta;

            if (IsLogginActive())
                WriteToLog(1.0, N, sintheta, dReturn);

            return dReturn;
        }
    }
}
