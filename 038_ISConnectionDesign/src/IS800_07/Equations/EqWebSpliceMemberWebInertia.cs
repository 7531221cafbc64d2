/*
 * Computes a second moment of area for a rectangle as the clear depth (h_b minus both flange
 * thicknesses) cubed times t_w / 12, optionally scaled by a factor. The worked equation is logged
 * when logging is active. It uses the same inputs and argument order as the web area equation, so
 * the two can be fed the same values. The overload without a factor logs with a factor of 1, and
 * WriteToLog picks a template with or without it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqWebSpliceMemberWebInertia : EqEquation
    {
        public static double Calc(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // Example: h_b = 400, t_fTop = t_fBottom = 15, t_w = 8 gives 370^3 = 50,653,000, times
            // 8 = 405,224,000, divided by 12 ≈ 33,768,667. Math.Pow keeps the sign for a negative
            // clear depth, so flanges thicker than h_b give a negative value.
            double Result = TimesFactor * (Math.Pow(h_b - t_fTop - t_fBottom, 3.0) * t_w / 12.0);

            if (IsLogginActive()) { WriteToLog(TimesFactor, h_b, t_fTop, t_fBottom, t_w, Result); }
            return Result;
        }
        public static double Calc(double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // Dividing by 12.0 keeps the arithmetic in double. Four arguments bind here and five
            // bind to the factored version.
            double Result = Math.Pow(h_b - t_fTop - t_fBottom, 3.0) * t_w / 12.0;

            if (IsLogginActive()) { WriteToLog(1, h_b, t_fTop, t_fBottom, t_w, Result); }
            return Result;
        }

        private static void WriteToLog(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The exponent 3 in the template is wrapped in token {1} in both halves of the
                // equation, and the result is formatted as a moment of inertia.
                AddEquationToLog("{6} = {7} * (({8} - {9} - {10}){1}3{1}*{11}/12.0) = {7} * (({12} - {13} - {14}){1}3{1}*{15}/12.0) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(167),
                TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(155), Nomenclature.DisplayName(312),
                Nomenclature.DisplayName(308), Nomenclature.DisplayName(323), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")}, "SCI P398 p.53", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8} - {9}){1}3{1}*{10}/12.0 = ({11} - {12} - {13}){1}3{1}*{14}/12.0 = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(167),
                Nomenclature.DisplayName(155), Nomenclature.DisplayName(312), Nomenclature.DisplayName(308),
                Nomenclature.DisplayName(323), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")},
                "SCI P398 p.53", EQuationPriority.Medium);
            }
        }
    }
}
