/*
 * Computes a second moment of area for a weld group from weld_a, weld_b, x and weld_d as a
 * four-term sum in which weld_a and weld_b each appear twice. When logging is active, the
 * substituted formula is written to the equation log. Unlike the other equations here, the names
 * come partly from Nomenclature.DisplayName and partly from literal keys, and the values are
 * formatted through the ToSmartString extension call with extra prefix and suffix strings.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldCWithLipsIwy : EqEquation
    {
        private static void  WriteToLog(double TimesFactor, double weld_a, double weld_b, double x, double weld_d, double Result)
        {
            // Both branches call the AddEquationToLog overload without a priority argument. The
            // factored branch places TimesFactor at index 7, ahead of the first display name, so
            // all later placeholders shift by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (2*{8}*({9} - {10}){1}2{1} + {11}*{10}{1}2{1} + 2*{9}{1}3{1}/12 + 2*{9}*({9}/2 - {10}){1}2{1}) = {7} * (2*{12}*({13} - {14}){1}2{1} + {15}*{14}{1}2{1} + 2*{13}{1}3{1}/12 + 2*{13}*({13}/2 - {14}){1}2{1}) = {5}{16}{5}",
                    new[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            "UNIT_I_WELDED_GIRDER_END_C_UNSTIFF_Y",
                            TimesFactor.ToSmartString(), Nomenclature.DisplayName(67),
                            Nomenclature.DisplayName(68), "UNIT_GC_WELD_NORMAL_X_EFFECTIVE_LINE" ,
                            Nomenclature.DisplayName(69), weld_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                        }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog(
                    "{6} = 2*{7}*({8} - {9}){1}2{1} + {10}*{9}{1}2{1} + 2*{8}{1}3{1}/12 + 2*{8}*({8}/2 - {9}){1}2{1} = 2*{11}*({12} - {13}){1}2{1} + {14}*{13}{1}2{1} + 2*{12}{1}3{1}/12 + 2*{12}*({12}/2 - {13}){1}2{1} = {5}{15}{5}",
                    new[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            "UNIT_I_WELDED_GIRDER_END_C_UNSTIFF_Y",
                            Nomenclature.DisplayName(67), Nomenclature.DisplayName(68),
                            "UNIT_GC_WELD_NORMAL_X_EFFECTIVE_LINE", Nomenclature.DisplayName(69),
                            weld_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                        }, "ASI Handbook 1 Table 25");
        }

        public  static  double Calc(double TimesFactor, double weld_a, double weld_b, double x, double weld_d)
        {
            // Example: a=20, b=100, x=30, d=200 gives 2*20*70² = 196,000, plus 200*30² = 180,000,
            // plus 2*100³/12 ≈ 166,667, plus 2*100*(50-30)² = 80,000. That is about 622,667 before
            // TimesFactor.
            double result_ = TimesFactor * ((2d * weld_a * Math.Pow(weld_b - x, 2)) + (weld_d * Math.Pow(x, 2)) + (2d * Math.Pow(weld_b, 3) / 12d) + (2d * weld_b * Math.Pow((weld_b / 2d) - x, 2)));

            // The log is written only after the result is computed, so switching logging on or off
            // never changes the value returned.
            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_a, weld_b, x, weld_d, result_);

            return result_;
         }

        public  static  double Calc(double weld_a, double weld_b, double x, double weld_d)
        {
            // This is the same expression as the factored overload without the multiplier. It is
            // logged with 1d as the factor.
            double result_ = (2d * weld_a * Math.Pow(weld_b - x, 2)) + (weld_d * Math.Pow(x, 2)) + (2d * Math.Pow(weld_b, 3) / 12d) + (2d * weld_b * Math.Pow((weld_b / 2d) - x, 2));

            if (IsLogginActive())
                WriteToLog(1d, weld_a, weld_b, x, weld_d, result_);

            return result_;
         }
    }
}
