/*
 * Computes the area of the ring between two diameters, π * (d_h² - d_b²) / 4, optionally
 * multiplied by a factor, and logs the working. Each Calc overload evaluates the expression with
 * Math.PI and Math.Pow. It calls WriteToLog only when IsLogginActive is true. Symbol names come
 * from NomenclatureAnchors rather than Nomenclature.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBoltBearingArea : EqEquation
    {
        /// <summary>
        /// The template shows each squared diameter with the exponent 2 wrapped in the slot-1 token
        /// on both sides. The result is formatted as an area. The factored branch adds the factor
        /// as {7} to both halves, shifting later indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_h, double d_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (π*(({8}){1}2{1} - {9}{1}2{1})/4.0)" +
                    " = {7} * (π*(({10}){1}2{1} - {11}{1}2{1})/4.0)" +
                    " = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchors.DisplayName(0),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureAnchors.DisplayName(17),
                        NomenclatureAnchors.DisplayName(15),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = π*(({7}){1}2{1} - {8}{1}2{1})/4.0" +
                    " = π*(({9}){1}2{1} - {10}{1}2{1})/4.0" +
                    " = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureAnchors.DisplayName(0),
                        NomenclatureAnchors.DisplayName(17),
                        NomenclatureAnchors.DisplayName(15),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double d_h, double d_b)
        {
            // Worked example: d_h 22, d_b 20 gives 484 - 400 = 84, and π * 84 / 4 ≈ 65.97. Equal
            // diameters give 0. A d_b larger than d_h gives a negative area, since the difference
            // is not clamped.
            double Result = TimesFactor * (Math.PI * (Math.Pow(d_h, 2) - Math.Pow(d_b, 2)) / 4);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_h, d_b, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form, logged with a factor of 1. The formula is repeated here rather than
        /// shared, so both bodies must be kept the same.
        /// </summary>
        public static double Calc(double d_h, double d_b)
        {
            double Result = Math.PI * (Math.Pow(d_h, 2) - Math.Pow(d_b, 2)) / 4;

            if (IsLogginActive())
                WriteToLog(1, d_h, d_b, Result);
            return Result;
        }
    }
}
