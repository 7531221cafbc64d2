/*
 * Adds t_lug to two-thirds of w_size to get a length, optionally scaled by a factor. When equation
 * logging is active, it logs the formula, substituted values and result. Both Calc overloads
 * compute before logging, and the unfactored overload reuses the shared logger with a factor of 1.
 * The result is formatted as a length, unlike the stresses produced by the sibling equations.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearLugWeldVarS : EqEquation
    {
        /// <summary>
        /// The factored template puts the factor at {7}, so every symbol and value index after it
        /// is one higher than in the unfactored template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_lug, double w_size, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + 2*{9}/3) = {7} * ({10} + 2*{11}/3) = {5}{12}{5}", new System.String[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureNumberOfLugs),
                    TimesFactor.ToSmartString(DataType.NormalDoubleEquallity),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureThicknessOfLug),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureWeldSizeWeb),
                    t_lug.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}"),
                    w_size.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}")
                }, "AISC DG1 p. 43", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + 2*{8}/3 = {9} + 2*{10}/3 = {5}{11}{5}", new System.String[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureNumberOfLugs),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureThicknessOfLug),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureWeldSizeWeb),
                    t_lug.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}"),
                    w_size.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.LengthDoubleEquallity, "{2}[", "]{2}")
                }, "AISC DG1 p. 43", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double t_lug, double w_size)
        {
            // 2 * w_size is evaluated first as a double, so no integer division occurs. Example:
            // TimesFactor 1.5, t_lug 12 and w_size 6 give 1.5 * (12 + 4) = 24.
            double Result = TimesFactor * (t_lug + (2 * w_size / 3));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_lug, w_size, Result);
            }

            return Result;
        }

        public static double Calc(double t_lug, double w_size)
        {
            // Example: t_lug 12 and w_size 6 give 12 + 12 / 3 = 16, and w_size 0 returns t_lug
            // unchanged.
            double Result = t_lug + (2 * w_size / 3);
            if (IsLogginActive())
            {
                WriteToLog(1, t_lug, w_size, Result);
            }

            return Result;
        }
    }
}
