/*
 * Divides M_lgu by the product of s_lug and b_lug to get a stress, optionally scaled by a factor.
 * When equation logging is on, it also records the formula with symbol names, substituted values
 * and the result. Both Calc overloads compute first and log afterwards, so the logged result is
 * exactly the returned value. The unfactored overload uses the same logger with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearLugWeldFc : EqEquation
    {
        /// <summary>
        /// Picks one of two templates: when MustApplyTimesFactor accepts the factor, the factor
        /// appears as a multiplier; otherwise the formula is logged without it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_lgu, double s_lug, double b_lug, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries fill placeholders {0} to {5}, and the factor takes
                // {7}, so each later symbol and value index is one higher than in the unfactored
                // template below.
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}", new System.String[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureVAR_s),
                    TimesFactor.ToSmartString(DataType.NormalDoubleEquallity),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureWeldSizeLugs),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureNumberOfLugs),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureHeightOfLug),
                    M_lgu.ToSmartString(DataType.TorqueDoubleEquallity, "{2}[", "]{2}"),
                    s_lug.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StressDoubleEquallity, "{2}[", "]{2}")
                }, "AISC DG1 p. 43", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}", new System.String[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureVAR_s),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureWeldSizeLugs),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureNumberOfLugs),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureHeightOfLug),
                    M_lgu.ToSmartString(DataType.TorqueDoubleEquallity, "{2}[", "]{2}"),
                    s_lug.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StressDoubleEquallity, "{2}[", "]{2}")
                }, "AISC DG1 p. 43", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Example: TimesFactor 1.5, M_lgu 1200, s_lug 2 and b_lug 10 give 1.5 * (1200 / 20) = 90.
        /// </summary>
        public static double Calc(double TimesFactor, double M_lgu, double s_lug, double b_lug)
        {
            // Double arithmetic does not throw here: a zero s_lug or b_lug yields Infinity, or NaN
            // when M_lgu is also zero, and that value is returned and logged.
            double Result = TimesFactor * (M_lgu / (s_lug * b_lug));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_lgu, s_lug, b_lug, Result);
            }

            return Result;
        }

        public static double Calc(double M_lgu, double s_lug, double b_lug)
        {
            double Result = M_lgu / (s_lug * b_lug);
            if (IsLogginActive())
            {
                // Passing 1 lets MustApplyTimesFactor in the shared logger decide whether a unit
                // factor is shown.
                WriteToLog(1, M_lgu, s_lug, b_lug, Result);
            }

            return Result;
        }
    }
}
