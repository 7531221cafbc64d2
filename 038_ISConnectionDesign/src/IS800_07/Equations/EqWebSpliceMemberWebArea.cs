/*
 * Computes the area of a web as the depth h_b, less both flange thicknesses, times the web
 * thickness t_w, optionally scaled by a factor. It writes the worked equation to the log when
 * logging is active. The overload without a factor logs with a factor of 1, and WriteToLog selects
 * the template through MustApplyTimesFactor. The top and bottom flange thicknesses are separate
 * inputs, so unequal flanges are handled.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqWebSpliceMemberWebArea : EqEquation
    {
        public static double Calc(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // Example: h_b = 400, t_fTop = t_fBottom = 15, t_w = 8 gives (400 - 30) * 8 = 2960. If
            // the flanges together are thicker than h_b the area is negative.
            double Result = TimesFactor * ((h_b - t_fTop - t_fBottom) * t_w);

            if (IsLogginActive()) { WriteToLog(TimesFactor, h_b, t_fTop, t_fBottom, t_w, Result); }

            return Result;
        }
        public static double Calc(double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // Four arguments bind here with h_b first, and five bind to the factored overload.
            double Result = (h_b - t_fTop - t_fBottom) * t_w;

            if (IsLogginActive()) { WriteToLog(1, h_b, t_fTop, t_fBottom, t_w, Result); }

            return Result;
        }

        private static void WriteToLog(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, and the symbol names for depth, both flanges and web
                // thickness sit at {8} to {11}, before their values.
                AddEquationToLog("{6} = {7} * (({8} - {9} - {10})*{11}) = {7} * (({12} - {13} - {14})*{15}) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(30),
                TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(155), Nomenclature.DisplayName(312),
                Nomenclature.DisplayName(308), Nomenclature.DisplayName(323), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "SCI P398 p.53", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor the parentheses group only the depth subtraction, which
                // matches the order of evaluation in Calc.
                AddEquationToLog("{6} = ({7} - {8} - {9})*{10} = ({11} - {12} - {13})*{14} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(30),
                Nomenclature.DisplayName(155), Nomenclature.DisplayName(312), Nomenclature.DisplayName(308),
                Nomenclature.DisplayName(323), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
                "SCI P398 p.53", EQuationPriority.Medium);
            }
        }
    }
}
