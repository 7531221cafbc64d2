/*
 * Computes the web area as the clear depth between the flanges times the web thickness, (h_b −
 * t_fTop − t_fBottom)·t_w, optionally scaled, and logs the working when logging is active. Top and
 * bottom flange thicknesses are separate inputs, so unequal flanges are handled.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqWebSpliceMemberWebArea : EqEquation
    {
        #region Methods

        /// <summary>
        /// All four inputs are formatted as distances and the result as an area. The factored array
        /// carries one more entry than the plain one, so their placeholder numbers differ by one
        /// past the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
                AddEquationToLog("{6} = {7} * (({8} - {9} - {10})*{11}) = {7} * (({12} - {13} - {14})*{15}) = {5}{16}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_Aweb), TimesFactor.ToSmartString(DataType.CoeffVerySmall), Nomenclature.DisplayName(Symbol.EM_h_b), Nomenclature.DisplayName(Symbol.EM_t_fTop), Nomenclature.DisplayName(Symbol.EM_t_fBottom), Nomenclature.DisplayName(Symbol.EM_t_w), h_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_fTop.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_fBottom.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P398 p.53", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7} - {8} - {9})*{10} = ({11} - {12} - {13})*{14} = {5}{15}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_Aweb), Nomenclature.DisplayName(Symbol.EM_h_b), Nomenclature.DisplayName(Symbol.EM_t_fTop), Nomenclature.DisplayName(Symbol.EM_t_fBottom), Nomenclature.DisplayName(Symbol.EM_t_w), h_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_fTop.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_fBottom.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P398 p.53", EQuationPriority.Low);
        }

        /// <summary>
        ///     (h_b - t_fTop - t_fBottom)*t_w
        /// </summary>
        public static double Calc(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // h_b = 400, t_fTop = t_fBottom = 12 and t_w = 8 give 376·8 = 3008. If the flange
            // thicknesses together exceed h_b, the depth is negative and the negative area is
            // returned unchanged.
            double Result = TimesFactor * ((h_b - t_fTop - t_fBottom) * t_w);
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, h_b, t_fTop, t_fBottom, t_w, Result);
            return Result;
        }

        /// <summary>
        ///     (h_b - t_fTop - t_fBottom)*t_w
        /// </summary>
        public static double Calc(double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // Unscaled form; passes 1 to WriteToLog as the factor.
            double Result = (h_b - t_fTop - t_fBottom) * t_w;
            if (IsLogginActive() == true)
                WriteToLog(1, h_b, t_fTop, t_fBottom, t_w, Result);
            return Result;
        }

        #endregion
    }
}
