/*
 * Computes a beam-side transverse stiffener width as half of b_fb minus t_wb, optionally scaled by
 * a factor, and logs the worked equation when logging is active. Both Calc overloads compute
 * before logging, and the overload without a factor passes 1. Its logged symbol is the one
 * EqMinimumTransverseStiffenerWidth logs for b_sb.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqMinimumTransverseStiffenerWidthBeamSide : EqEquation
    {
        static void WriteToLog(double TimesFactor, double b_fb, double t_wb, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(87),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(71), 
                        Nomenclature.DisplayName(601),
                        b_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                        "DG. 12 p. 62", EQuationPriority.High);
            }
            else
                AddEquationToLog("{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(87),
                        Nomenclature.DisplayName(71), 
                        Nomenclature.DisplayName(601),
                        b_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                        "DG. 12 p. 62", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double b_fb, double t_wb)
        {
            // The web thickness is subtracted before halving, so b_fb = 180 mm and t_wb = 8 mm
            // give (180 − 8)/2 = 86 mm. A t_wb greater than b_fb gives a negative width, which is
            // returned as is.
            var result = TimesFactor * ((b_fb - t_wb) / 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fb, t_wb, result);
            return result;
        }
        public static double Calc(double b_fb, double t_wb)
        {
            var result = (b_fb - t_wb) / 2.0;
            if (IsLogginActive())
                WriteToLog(1, b_fb, t_wb, result);
            return result;
        }
    }
}
