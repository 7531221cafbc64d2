/*
 * Computes the second moment of area of the web between the flanges as a rectangle, depth³·t_w/12
 * with depth = h_b − t_fTop − t_fBottom, optionally scaled, and logs it when logging is active.
 * The depth is found with the same subtraction as in the web-area equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqWebSpliceMemberWebInertia : EqEquation
    {
        #region Methods

        /// <summary>
        /// In both templates the exponent is written as a literal 3 between two {1} tokens, and the
        /// result is formatted with the Inertia data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
                AddEquationToLog("{6} = {7} * (({8} - {9} - {10}){1}3{1}*{11}/12.0) = {7} * (({12} - {13} - {14}){1}3{1}*{15}/12.0) = {5}{16}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_I_webSp), TimesFactor.ToSmartString(DataType.CoeffVerySmall), Nomenclature.DisplayName(Symbol.EM_h_b), Nomenclature.DisplayName(Symbol.EM_t_fTop), Nomenclature.DisplayName(Symbol.EM_t_fBottom), Nomenclature.DisplayName(Symbol.EM_t_w), h_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_fTop.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_fBottom.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}") }, "SCI P398 p.53", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7} - {8} - {9}){1}3{1}*{10}/12.0 = ({11} - {12} - {13}){1}3{1}*{14}/12.0 = {5}{15}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_I_webSp), Nomenclature.DisplayName(Symbol.EM_h_b), Nomenclature.DisplayName(Symbol.EM_t_fTop), Nomenclature.DisplayName(Symbol.EM_t_fBottom), Nomenclature.DisplayName(Symbol.EM_t_w), h_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_fTop.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_fBottom.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Inertia, "{2}[", "]{2}") }, "SCI P398 p.53", EQuationPriority.Low);
        }

        /// <summary>
        ///     (h_b - t_fTop - t_fBottom)^3^*t_w/12.0
        /// </summary>
        public static double Calc(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // h_b = 320, t_fTop = t_fBottom = 10 and t_w = 6 give 300³·6/12 = 27,000,000·0.5 =
            // 13,500,000. Because the depth is cubed, a small error in the flange thicknesses has
            // a large effect on the result.
            double Result = TimesFactor * (Math.Pow((h_b - t_fTop - t_fBottom), 3.0) * t_w / 12.0);
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, h_b, t_fTop, t_fBottom, t_w, Result);
            return Result;
        }

        /// <summary>
        ///     (h_b - t_fTop - t_fBottom)^3^*t_w/12.0
        /// </summary>
        public static double Calc(double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // Math.Pow keeps the sign of a negative base when the exponent is 3, so a negative
            // depth returns a negative value.
            double Result = Math.Pow((h_b - t_fTop - t_fBottom), 3.0) * t_w / 12.0;
            if (IsLogginActive() == true)
                WriteToLog(1, h_b, t_fTop, t_fBottom, t_w, Result);
            return Result;
        }

        #endregion
    }
}
