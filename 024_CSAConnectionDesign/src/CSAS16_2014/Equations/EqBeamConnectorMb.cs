/*
 * Computes a moment as V_bUFM times e_load, optionally scaled by a factor, and logs the formula
 * and substituted values with NomenclatureBracingLoads symbols when logging is active. Both Calc
 * overloads compute first and then pass the result to one private WriteToLog, the unscaled
 * overload using a factor of 1. The log formats V_bUFM as a force, e_load as a length in thickness
 * units and the result as a moment.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBeamConnectorMb : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V_bUFM, double e_load, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both templates pass 2 as the reference argument, as the other bracing-load
                // equation does.
                AddEquationToLog(
                "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBracingLoads.DisplayName(22),
                                     DoubleExtension.ToSmartString(TimesFactor),
                                    NomenclatureBracingLoads.DisplayName(34),
                                    NomenclatureBracingLoads.DisplayName(9),
                                    DoubleExtension.ToSmartString(V_bUFM,DataType.Force, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(e_load,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result,DataType.Moment, "{2}[", "]{2}")
                                       }, 2,
                                    EQuationPriority.Low);
            }
            else
            {
                // Plain template: there is no factor slot, so values start at {9}.
                AddEquationToLog(
                "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBracingLoads.DisplayName(22),
                                    NomenclatureBracingLoads.DisplayName(34),
                                    NomenclatureBracingLoads.DisplayName(9),
                                    DoubleExtension.ToSmartString(V_bUFM,DataType.Force, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(e_load,DataType.Thickness, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result,DataType.Moment, "{2}[", "]{2}")
                                       }, 2,
                                    EQuationPriority.Low);
            }

        }

        public static double Calc(double TimesFactor, double V_bUFM, double e_load)
        {
            // Example: V_bUFM = 50 and e_load = 4 give 200; a factor of 2 gives 400. A negative
            // eccentricity gives a negative moment, returned as is.
            var _Result = TimesFactor * (V_bUFM * e_load);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_bUFM, e_load, _Result);
            }

            return _Result;
        }
        public static double Calc(double V_bUFM, double e_load)
        {
            // Multiplying by 1 changes nothing, so the result matches the scaled overload with a
            // factor of 1.
            var _Result = 1 * (V_bUFM * e_load);
            if (IsLogginActive())
            {
                WriteToLog(1, V_bUFM, e_load, _Result);
            }

            return _Result;
        }
    }
}
