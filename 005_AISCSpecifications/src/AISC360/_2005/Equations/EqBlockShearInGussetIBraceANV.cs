/*
 * Computes a net area by subtracting a hole deduction from a gross area, and logs the substituted
 * formula as an area when logging is active. The deduction is twice a hole width, times a count
 * reduced by one half, times plate thickness. A_gv arrives already as an area, while d_h and t_p
 * are lengths. The factorless overload passes 1.
 */
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearInGussetIBraceANV : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_gv, double d_h, double n_c, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // A_gv is formatted as an area and d_h as a length. The literal 0.5 in the format
                // must match the one in Calc.
                AddEquationToLog("{6} = {7} * ({8} - 2*({9}*({10} - 0.5))*{11}) = {7} * ({12} - 2*({13}*({14} - 0.5))*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(29), General.Core.DoubleExtension.ToSmartString(TimesFactor, default(General.Core.DataType)), EquationNomenclatureAISC360.DisplayName(19), EquationNomenclatureAISC360.DisplayName(160), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(A_gv, General.Core.DataType.Area, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(d_h, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n_c, default(General.Core.DataType)), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 2*({8}*({9} - 0.5))*{10} = {11} - 2*({12}*({13} - 0.5))*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(19), EquationNomenclatureAISC360.DisplayName(160), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(A_gv, General.Core.DataType.Area, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(d_h, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n_c, default(General.Core.DataType)), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double A_gv, double d_h, double n_c, double t_p)
        {
            // The factor multiplies the difference, so it scales A_gv as well as the deduction.
            double Result = TimesFactor * (A_gv - 2 * (d_h * (n_c - 0.5)) * t_p);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_gv, d_h, n_c, t_p, Result);

            return Result;
        }

        public static double Calc(double A_gv, double d_h, double n_c, double t_p)
        {
            // Example: A_gv 10.5, d_h 0.875, n_c 4, t_p 0.5 gives 4 - 0.5 = 3.5, times 0.875 is
            // 3.0625, times 2 and 0.5 is 3.0625, so 10.5 - 3.0625 = 7.4375. With n_c 0.5 nothing
            // is deducted, and a deduction above A_gv returns a negative area.
            double Result = A_gv - 2 * (d_h * (n_c - 0.5)) * t_p;

            if (IsLogginActive())
                WriteToLog(1, A_gv, d_h, n_c, t_p, Result);

            return Result;
        }
    }
}
