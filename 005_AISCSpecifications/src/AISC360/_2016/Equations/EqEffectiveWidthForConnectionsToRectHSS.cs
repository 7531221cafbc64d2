/*
 * Computes the effective width b_eff of Eq. K1-1 for a branch plate on a rectangular HSS. The
 * plate width B_b is reduced by (10·t/B_HSS)·(F_y·t/(F_yb·t_b)) and capped at B_b itself, with an
 * optional multiplier applied to the result. Each Calc overload evaluates the expression, then
 * passes every input and the result to WriteToLog, which lays out symbols and substituted values
 * in the same order as the formula. Logging is skipped when inactive and never changes the
 * returned value.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;


namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEffectiveWidthForConnectionsToRectHSS : EqEquation
    {
        
        /// <summary>
        /// Both templates reference t and B_b twice, so the same slot index appears in the
        /// reduction term and again as the cap.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double B_HSS, double F_y, double F_yb, double t_b, double B_b, double Result)
        {
            // The scaled template wraps the whole min in the multiplier at {7}, matching Calc,
            // where the factor is applied after the minimum is taken.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min((10*{8}/{9})*({10}*{8}/({11}*{12}))*{13}, {13})) = {7} * (min((10*{14}/{15})*({16}*{14}/({17}*{18}))*{19}, {19})) = {5}{20}{5}",
                    new string[21] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_eff, false, false, false, false), DoubleExtension.ToSmartString(TimesFactor, DataType.Ratio), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_HSS, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yb, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_b, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_b, false, false, false, false), DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(B_HSS, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_y, DataType.Stress_Normal, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_yb, DataType.Stress_Normal, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(B_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "Eq. K1-1", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = min((10*{7}/{8})*({9}*{7}/({10}*{11}))*{12}, {12}) = min((10*{13}/{14})*({15}*{13}/({16}*{17}))*{18}, {18}) = {5}{19}{5}",
                   new string[20] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_eff, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_HSS, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yb, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_b, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_b, false, false, false, false), DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(B_HSS, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_y, DataType.Stress_Normal, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_yb, DataType.Stress_Normal, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(B_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }, "Eq. K1-1", EQuationPriority.High);
        }
        

        public static double Calc(double TimesFactor, double t, double B_HSS, double F_y, double F_yb, double t_b, double B_b)
        {
            // Multiplication runs left to right, so 10*t/B_HSS is (10*t)/B_HSS. Example: t = 0.5,
            // B_HSS = 10, F_y = 50, F_yb = 36, t_b = 0.5 and B_b = 8 give 0.5 * (25/18) * 8 ≈
            // 5.56, below the cap of 8, so 5.56 is kept. With t = 1.0 the first term becomes about
            // 22.2 and the cap of 8 applies. Because the multiplier comes after the minimum, the
            // effective cap is B_b times the factor.
            double Result = TimesFactor * MathEx.Min(10 * t / B_HSS * (F_y * t / (F_yb * t_b)) * B_b, B_b);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t, B_HSS, F_y, F_yb, t_b, B_b, Result);
            return Result;
        }
        
        public static double Calc(double t, double B_HSS, double F_y, double F_yb, double t_b, double B_b)
        {
            // A zero F_yb, t_b or B_HSS makes the reduction term infinite or NaN in double
            // arithmetic rather than throwing an exception.
            double Result = MathEx.Min(10*t/B_HSS*(F_y*t/(F_yb*t_b))*B_b,  B_b);
            if (IsLogginActive())
                WriteToLog(1.0, t, B_HSS, F_y, F_yb, t_b, B_b, Result);
            return Result;

        }
    }
}
