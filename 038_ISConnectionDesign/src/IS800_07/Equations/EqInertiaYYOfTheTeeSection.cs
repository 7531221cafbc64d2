/*
 * Gives the second moment of area of a notched beam's remaining tee about an axis at depth c from
 * the outer flange face. The flange rectangle and the web rectangle each add their own
 * width*height^3/12 plus area times the squared offset of their centroid from c, the parallel axis
 * rule. Nothing here derives c, so the result is the centroidal value only when the caller passes
 * the tee's true centroid. WriteCalcToLog writes the web height out as h_b - d_n - t_f wherever it
 * appears, matching the arithmetic in Calc.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Second moment of area of the tee left at a notch about its centroid, c measured from the outer face
    /// of the flange and h_w = h_b - d_n - t_f the web below it: b*t_f^3/12 + b*t_f*(c - t_f/2)^2 + t_w*h_w^3/12
    /// + t_w*h_w*(t_f + h_w/2 - c)^2. Example: h_b = 300, d_n = 50, t_f = 10, t_w = 10, c = 50, b = 200 give
    /// 16667 + 4050000 + 11520000 + 15360000 = 30946667.
    /// </summary>
    public class EqInertiaYYOfTheTeeSection : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_b, double d_n, double t_f, double t_w, double c, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({13}*{10}{1}3{1}/12 + {13}*{10}*({12} - {10}/2){1}2{1} + {11}*({8} - {9} - {10}){1}3{1}/12 + {11}*({8} - {9} - {10})*({10} + ({8} - {9} - {10})/2 - {12}){1}2{1}) = {7} * ({19}*{16}{1}3{1}/12 + {19}*{16}*({18} - {16}/2){1}2{1} + {17}*({14} - {15} - {16}){1}3{1}/12 + {17}*({14} - {15} - {16})*({16} + ({14} - {15} - {16})/2 - {18}){1}2{1}) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("I_yy"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_n"), Nomenclature.DisplayName("t_f"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("c"), Nomenclature.DisplayName("b"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_n.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {12}*{9}{1}3{1}/12 + {12}*{9}*({11} - {9}/2){1}2{1} + {10}*({7} - {8} - {9}){1}3{1}/12 + {10}*({7} - {8} - {9})*({9} + ({7} - {8} - {9})/2 - {11}){1}2{1} = {18}*{15}{1}3{1}/12 + {18}*{15}*({17} - {15}/2){1}2{1} + {16}*({13} - {14} - {15}){1}3{1}/12 + {16}*({13} - {14} - {15})*({15} + ({13} - {14} - {15})/2 - {17}){1}2{1} = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("I_yy"), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_n"), Nomenclature.DisplayName("t_f"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("c"), Nomenclature.DisplayName("b"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_n.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_b, double d_n, double t_f, double t_w, double c, double b)
        {
            // Term by term: flange own b*t_f^3/12; flange offset b*t_f*(c - t_f/2)^2, with t_f/2
            // the flange centroid depth; web own t_w*h_w^3/12; web offset t_w*h_w*(t_f + h_w/2 -
            // c)^2, with t_f + h_w/2 the web centroid depth. The offsets are squared, so a c the
            // same distance either side of a centroid adds the same amount.
            double Result = TimesFactor * (b * Math.Pow(t_f, 3.0) / 12.0 + b * t_f * Math.Pow(c - t_f / 2.0, 2.0) + t_w * Math.Pow(h_b - d_n - t_f, 3.0) / 12.0 + t_w * (h_b - d_n - t_f) * Math.Pow(t_f + (h_b - d_n - t_f) / 2.0 - c, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_b, d_n, t_f, t_w, c, b, Result);
            return Result;
        }

        public static double Calc(double h_b, double d_n, double t_f, double t_w, double c, double b)
        {
            // h_w = h_b - d_n - t_f is recomputed inline three times, e.g. h_b = 300, d_n = 50,
            // t_f = 10 give h_w = 240. h_b must exceed d_n + t_f, since a negative h_w makes both
            // web terms negative through the odd power and the unsquared factor.
            double Result = b * Math.Pow(t_f, 3.0) / 12.0 + b * t_f * Math.Pow(c - t_f / 2.0, 2.0) + t_w * Math.Pow(h_b - d_n - t_f, 3.0) / 12.0 + t_w * (h_b - d_n - t_f) * Math.Pow(t_f + (h_b - d_n - t_f) / 2.0 - c, 2.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_b, d_n, t_f, t_w, c, b, Result);
            return Result;
        }
    }
}
