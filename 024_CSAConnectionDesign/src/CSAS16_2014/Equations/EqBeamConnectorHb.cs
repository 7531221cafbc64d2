/*
 * Computes a force as N times costheta, optionally scaled by a factor, and logs the working with
 * symbols from NomenclatureBracingLoads when logging is active. The two Calc overloads compute the
 * value and pass it to a shared private WriteToLog, the unscaled one with a factor of 1. costheta
 * is taken as an already evaluated cosine and logged as a bare number.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBeamConnectorHb : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N, double costheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Unlike the equations that pass a text caption, both templates here pass 2 as the
                // reference argument.
                AddEquationToLog(
                "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBracingLoads.DisplayName(14),
                                     DoubleExtension.ToSmartString(TimesFactor),
                                    NomenclatureBracingLoads.DisplayName(25),
                                    NomenclatureBracingLoads.DisplayName(4),
                                    DoubleExtension.ToSmartString(N,DataType.Force, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(costheta),
                                    DoubleExtension.ToSmartString(Result,DataType.Force, "{2}[", "]{2}")
                                       }, 2,
                                    EQuationPriority.Low);
            }
            else
            {
                // Plain form, used when MustApplyTimesFactor returns false for the factor.
                AddEquationToLog(
                "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBracingLoads.DisplayName(14),
                                    NomenclatureBracingLoads.DisplayName(25),
                                    NomenclatureBracingLoads.DisplayName(4),
                                    DoubleExtension.ToSmartString(N,DataType.Force, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(costheta),
                                    DoubleExtension.ToSmartString(Result,DataType.Force, "{2}[", "]{2}")
                                       }, 2,
                                    EQuationPriority.Low);
            }

        }

        public static double Calc(double TimesFactor, double N, double costheta)
        {
            // Example: N = 100 and costheta = 0.8 give 80; a factor of 1.5 gives 120. A negative
            // costheta flips the sign of the result, which is returned unchanged.
            var _Result = TimesFactor * (N * costheta);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N, costheta, _Result);
            }

            return _Result;
        }
        public static double Calc(double N, double costheta)
        {
            // The 1 * has no effect; the result equals N*costheta.
            var _Result = 1 * (N * costheta);
            if (IsLogginActive())
            {
                WriteToLog(1, N, costheta, _Result);
            }

            return _Result;
        }
    }
}
