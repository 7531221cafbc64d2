/*
 * Computes an area as twice a length times a plate thickness, the same arithmetic as
 * EqBlockShearGussetTotalAxialAgv but with its own symbols. It logs the substituted formula as an
 * area when logging is active. The factorless Calc overload passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearGussetTotalAxialAnv : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_cnv, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, {8} and {9} the symbols, {10} and {11} the values, and {12}
                // the result.
                AddEquationToLog("{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(29), General.Core.DoubleExtension.ToSmartString(TimesFactor, default(General.Core.DataType)), EquationNomenclatureAISC360.DisplayName(373), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(L_cnv, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(373), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(L_cnv, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double L_cnv, double t_p)
        {
            // Example: L_cnv 7.5 and t_p 0.5 give 2 * 7.5 * 0.5 = 7.5. The length's relation to
            // any other length is not checked here.
            double Result = TimesFactor * (2 * L_cnv * t_p);

            if (IsLogginActive())
                WriteToLog(TimesFactor, L_cnv, t_p, Result);

            return Result;
        }

        public static double Calc(double L_cnv, double t_p)
        {
            // Same product without the factor; the result reaches WriteToLog only after it is
            // computed.
            double Result = 2 * L_cnv * t_p;

            if (IsLogginActive())
                WriteToLog(1, L_cnv, t_p, Result);

            return Result;
        }
    }
}
