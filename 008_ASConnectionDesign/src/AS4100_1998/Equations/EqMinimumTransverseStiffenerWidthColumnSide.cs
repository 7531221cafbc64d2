/*
 * Computes a column-side transverse stiffener width as one third of b_fb minus half of t_wc,
 * optionally scaled by a factor, and logs the worked equation when logging is active. Both Calc
 * overloads compute before logging, and the overload without a factor passes 1. Its logged symbol
 * is the one EqMinimumTransverseStiffenerWidth logs for b_sc.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqMinimumTransverseStiffenerWidthColumnSide : EqEquation
    {
        static void WriteToLog(double TimesFactor, double b_fb, double t_wc, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}/3.0) - ({9}/2.0)) = {7} * (({10}/3.0) - ({11}/2.0)) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(88),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(71), 
                        Nomenclature.DisplayName(602),
                        b_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 62", EQuationPriority.High);
            }
            else
                AddEquationToLog("{6} = ({7}/3.0) - ({8}/2.0) = ({9}/3.0) - ({10}/2.0) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(88),
                        Nomenclature.DisplayName(71), 
                        Nomenclature.DisplayName(602),
                        b_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 62", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double b_fb, double t_wc)
        {
            // For b_fb = 180 mm and t_wc = 10 mm the result is 60 − 5 = 55 mm. It turns negative
            // once t_wc exceeds two thirds of b_fb: for example, t_wc = 130 mm gives 60 − 65 = −5
            // mm, and the factor scales that negative value too.
            var result = TimesFactor * (b_fb / 3.0 - t_wc / 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fb, t_wc, result);
            return result;
        }
        public static double Calc(double b_fb, double t_wc)
        {
            var result = b_fb / 3.0 - t_wc / 2.0;
            if (IsLogginActive())
                WriteToLog(1, b_fb, t_wc, result);
            return result;
        }
    }
}
