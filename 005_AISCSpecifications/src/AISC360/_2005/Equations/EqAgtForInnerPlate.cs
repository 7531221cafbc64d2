/*
 * Computes the gross tension area A_gt of an inner plate as the smaller of 2·L_eh and b_inner −
 * 2·L_eh, multiplied by the plate thickness t_p and optionally scaled by a multiplier. Both Calc
 * overloads compute the value first. Only when IsLogginActive reports logging on do they pass the
 * inputs and result to WriteToLog, which writes the equation with symbols and then with numbers.
 * The overload without a factor logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005;
using General.Core;
using static MathExtensions.MathEx;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqAgtForInnerPlate : EqEquation
    {
        /// <summary>
        /// Write To Log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_eh, double b_inner, double t_p, double Result)
        {
            // When MustApplyTimesFactor says the factor must be shown, the multiplied template is
            // logged and the method returns early; otherwise the plain template below is used, so
            // each call writes exactly one entry.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(2.0*{8}, {9} - 2.0*{8})*{10}) = {7} * (min(2.0*{11}, {12} - 2.0*{11})*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_gt),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_eh),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b_inner.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. J4-3", EQuationPriority.Low);
                return;
            }
            // Template slots 0–5 are fixed markup tokens shared by every entry. Here {6} is the
            // A_gt symbol, {7}–{9} are the input symbols, {10}–{12} are their formatted values and
            // {13} is the area result.
            AddEquationToLog(
                "{6} = min(2.0*{7}, {8} - 2.0*{7})*{9} = min(2.0*{10}, {11} - 2.0*{10})*{12} = {5}{13}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_gt),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_eh),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_inner.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Sec. J4-3", EQuationPriority.Low);
        }

        /// <summary>
        /// Gross tension area of the inner plate.
        /// </summary>
        public static double Calc(double TimesFactor, double L_eh, double b_inner, double t_p)
        {
            // Example: L_eh = 1.5, b_inner = 8, t_p = 0.5 gives min(3, 5)·0.5 = 1.5; with b_inner
            // = 5 the second term wins, min(3, 2)·0.5 = 1.0. Nothing clamps b_inner − 2·L_eh, so a
            // b_inner below 2·L_eh yields a negative area.
            var Result = TimesFactor * (Min(new[]{2 * L_eh, b_inner - 2 * L_eh}) * t_p);
            if (IsLogginActive())
                WriteToLog(TimesFactor, L_eh, b_inner, t_p, Result);
            return Result;
        }

        /// <summary>
        /// Gross tension area of the inner plate.
        /// </summary>
        public static double Calc(double L_eh, double b_inner, double t_p)
        {
            // Same expression without the multiplier; the result is an area in the square of the
            // unit shared by L_eh, b_inner and t_p.
            var Result = Min(new[]{2 * L_eh, b_inner - 2 * L_eh}) * t_p;
            if (IsLogginActive())
                WriteToLog(1, L_eh, b_inner, t_p, Result);
            return Result;
        }
    }
}
