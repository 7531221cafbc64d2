/*
 * Divides V_f by twice b_lug to get a stress, optionally scaled by a factor. When equation logging
 * is active, it logs the formula with symbol names, substituted values and the result. Each Calc
 * overload evaluates before logging. The unfactored overload reuses the logger with a factor of 1,
 * so both overloads share one pair of templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearLugWeldFv : EqEquation
    {
        /// <summary>
        /// The literal 2 in both templates matches the doubled denominator in Calc. In the factored
        /// template the factor takes {7}, which pushes each later placeholder up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_f, double b_lug, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}", new System.String[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureVAR_s_v),
                    TimesFactor.ToSmartString(DataType.NormalDoubleEquallity),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureForceUppliedToParallel),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureHeightOfLug),
                    V_f.ToSmartString(DataType.ForceDoubleEquallity, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StressDoubleEquallity, "{2}[", "]{2}")
                }, "AISC DG1 p. 43", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}", new System.String[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureVAR_s_v),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureForceUppliedToParallel),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureHeightOfLug),
                    V_f.ToSmartString(DataType.ForceDoubleEquallity, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StressDoubleEquallity, "{2}[", "]{2}")
                }, "AISC DG1 p. 43", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Example: TimesFactor 1.2, V_f 100 and b_lug 10 give 1.2 * (100 / 20) = 6.
        /// </summary>
        public static double Calc(double TimesFactor, double V_f, double b_lug)
        {
            // A zero b_lug gives Infinity, or NaN when V_f is also zero; nothing throws, and the
            // value is returned as is.
            double Result = TimesFactor * (V_f / (2 * b_lug));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_f, b_lug, Result);
            }

            return Result;
        }

        public static double Calc( double V_f, double b_lug)
        {
            // Example: V_f 100 and b_lug 10 give 100 / 20 = 5.
            double Result = V_f / (2 * b_lug);
            if (IsLogginActive())
            {
                // A factor of 1 keeps any factored log line numerically equal to this unscaled
                // result.
                WriteToLog(1, V_f, b_lug, Result);
            }

            return Result;
        }
    }
}
