/*
 * Computes the shear area of a beam web notched at top and bottom, 0.9*(h_b - d_nt - d_nb)*t_w,
 * optionally scaled by TimesFactor. Both notch depths come off the section height before the 0.9
 * reduction and the web thickness are applied. Each overload returns the value and logs the
 * symbolic and numeric form under "SCI P358" only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear area of a beam notched top and bottom, 0.9*(h_b - d_nt - d_nb)*t_w. Example: 0.9*(400 - 50 -
    /// 50)*8 gives 2160.
    /// </summary>
    public class EqShearAreaAtBeamWebDoubleNotched : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_b, double d_nt, double d_nb, double t_w, double Result)
        {
            // The lengths are printed with Length formatting and the result with Area formatting,
            // so the logged units change from length to area across the equals sign.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*({8} - {9} - {10})*{11}) = {7} * (0.9*({12} - {13} - {14})*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_vDN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_nt"), Nomenclature.DisplayName("d_nb"), Nomenclature.DisplayName("t_w"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.9*({7} - {8} - {9})*{10} = 0.9*({11} - {12} - {13})*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_vDN"), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_nt"), Nomenclature.DisplayName("d_nb"), Nomenclature.DisplayName("t_w"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_b, double d_nt, double d_nb, double t_w)
        {
            // Example: h_b 300, d_nt 40, d_nb 30 and t_w 6 give 0.9*230*6 = 1242. Notch depths
            // that add up to more than h_b give a negative area. No check stops that.
            double Result = TimesFactor * (0.9 * (h_b - d_nt - d_nb) * t_w);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_b, d_nt, d_nb, t_w, Result);
            return Result;
        }

        public static double Calc(double h_b, double d_nt, double d_nb, double t_w)
        {
            // The unscaled form is logged with factor 1.0.
            double Result = 0.9 * (h_b - d_nt - d_nb) * t_w;
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_b, d_nt, d_nb, t_w, Result);
            return Result;
        }
    }
}
