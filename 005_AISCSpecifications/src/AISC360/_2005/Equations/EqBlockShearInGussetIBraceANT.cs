/*
 * Computes an area as a net length times plate thickness, and logs the substituted formula as an
 * area when logging is active. The net length is the brace dimension plus twice an edge-trimmed
 * length that loses half a hole diameter. The bracket matches the I-brace net tension length
 * equation without its n * d_hs term. Both overloads compute first and then log; the factorless
 * one passes 1.
 */
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearInGussetIBraceANT : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_brace, double L_ovg, double L_ev, double d_h, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols occupy 8 to 12 and values 13 to 17, with {7} the factor and {18} the
                // result. t_p is the last multiplier, so the logged form keeps the outer
                // parentheses of the Calc expression.
                AddEquationToLog("{6} = {7} * (({8} + 2*({9} - {10} - {11}/2))*{12}) = {7} * (({13} + 2*({14} - {15} - {16}/2))*{17}) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(28), General.Core.DoubleExtension.ToSmartString(TimesFactor, default(General.Core.DataType)), EquationNomenclatureAISC360.DisplayName(153), EquationNomenclatureAISC360.DisplayName(390), EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(160), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(d_brace, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ovg, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ev, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(d_h, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7} + 2*({8} - {9} - {10}/2))*{11} = ({12} + 2*({13} - {14} - {15}/2))*{16} = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(28), EquationNomenclatureAISC360.DisplayName(153), EquationNomenclatureAISC360.DisplayName(390), EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(160), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(d_brace, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ovg, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ev, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(d_h, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_brace, double L_ovg, double L_ev, double d_h, double t_p)
        {
            // The factor scales the full product, including the brace dimension.
            double Result = TimesFactor * ((d_brace + 2 * (L_ovg - L_ev - d_h / 2)) * t_p);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_brace, L_ovg, L_ev, d_h, t_p, Result);

            return Result;
        }

        public static double Calc(double d_brace, double L_ovg, double L_ev, double d_h, double t_p)
        {
            // Example: d_brace 8, L_ovg 10, L_ev 1.5, d_h 0.875, t_p 0.5 gives 10 - 1.5 - 0.4375 =
            // 8.0625, doubled 16.125, plus 8 is 24.125, times 0.5 is 12.0625. A negative bracket
            // is returned as a negative area.
            double Result = (d_brace + 2 * (L_ovg - L_ev - d_h / 2)) * t_p;


            if (IsLogginActive())
                WriteToLog(1, d_brace, L_ovg, L_ev, d_h, t_p, Result);

            return Result;
        }
    }
}
