/*
 * Resolves an axial force N into a component by multiplying it by cos θ, optionally scaled by a
 * times factor, and logs the formula using bracing-load nomenclature. EqBeamConnectorVb in this
 * document applies sin θ to the same N, so the two classes split one force into two perpendicular
 * parts. Unlike the base plate equations, the log call passes the number 1 where those pass a
 * design-guide reference string.
 */
using System.Windows;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBeamConnectorHb : EqEquation
    {

        /// <summary>
        /// Receives cos θ already evaluated, never the angle itself. The caller must convert the
        /// angle and take its cosine.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double costheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracingLoads.DisplayName(14),
                    TimesFactor.ToSmartString(DataType.Double),
                    NomenclatureBracingLoads.DisplayName(25),
                    NomenclatureBracingLoads.DisplayName(4),
                    N.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}"),
                    costheta.ToSmartString(DataType.Double),
                    Result.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}") },
                    1, EQuationPriority.High);

                return;
            }

            AddEquationToLog(
                "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(14), 
                NomenclatureBracingLoads.DisplayName(25), NomenclatureBracingLoads.DisplayName(4),
                N.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}"),
                costheta.ToSmartString(DataType.Double),
                Result.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}") }, 
                1, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N, double costheta)
        {
            // Example: N = 200 and cos θ = 0.6 give 120, and a factor of 1.5 raises that to 180. A
            // negative cosine yields a negative component, which is returned as is.
            var dReturn = TimesFactor * (N * costheta);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N, costheta, dReturn);

            return dReturn;
        }

        /// <summary>
        /// Unscaled variant that logs with a factor of 1.0.
        /// </summary>
        public static double Calc(double N, double costheta)
        {
            var dReturn = N * costheta;

            if (IsLogginActive())
                WriteToLog(1.0, N, costheta, dReturn);

            return dReturn;
        }
    }
}
