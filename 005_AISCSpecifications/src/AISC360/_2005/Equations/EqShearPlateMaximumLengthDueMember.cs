/*
 * Computes a maximum plate length from depth d by subtracting two deductions: the larger of
 * k_radious and d_ct, then the larger of k_radious and d_cb. Both overloads evaluate the same
 * expression, one of them multiplied by TimesFactor. When logging is active, they log the
 * substituted formula under "p. 10-104".
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqShearPlateMaximumLengthDueMember : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d, double k_radious, double d_ct,  double d_cb ,double Result)
        {
            const string FLabelTable = "p. 10-104";

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - max({9}, {10}) - max({9}, {11})) = {7} * ({12} - max({13}, {14}) - max({13}, {15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(386),  TimesFactor.ToSmartString(),
                     EquationNomenclatureAISC360.DisplayName(138), EquationNomenclatureAISC360.DisplayName(346), EquationNomenclatureAISC360.DisplayName(157), EquationNomenclatureAISC360.DisplayName(155),  d.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_radious.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} - max({8}, {9}) - max({8}, {10}) = {11} - max({12}, {13}) - max({12}, {14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(386), 
                    EquationNomenclatureAISC360.DisplayName(138), EquationNomenclatureAISC360.DisplayName(346), EquationNomenclatureAISC360.DisplayName(157), EquationNomenclatureAISC360.DisplayName(155), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_radious.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double d, double k_radious, double d_ct, double d_cb)
        {
            // For example, d = 18, k_radious = 1.25, d_ct = 2 and d_cb = 0 give 18 - 2 - 1.25 =
            // 14.75. Because k_radious is a floor on each deduction, setting d_ct or d_cb to zero
            // still removes k_radious. The result is not clamped and goes negative when the
            // deductions exceed d.
            double RaB = TimesFactor * (d - MathEx.Max(k_radious, d_ct) - MathEx.Max(k_radious, d_cb));
            if (IsLogginActive()) WriteToLog(TimesFactor, d, k_radious, d_ct, d_cb, RaB);
            return RaB;
        }

        public static double Calc(double d, double k_radious, double d_ct, double d_cb)
        {
            double RaB = (d - MathEx.Max(k_radious, d_ct) - MathEx.Max(k_radious, d_cb));
            if (IsLogginActive()) WriteToLog(1, d, k_radious, d_ct, d_cb, RaB);
            return RaB;
        }
    }
}
