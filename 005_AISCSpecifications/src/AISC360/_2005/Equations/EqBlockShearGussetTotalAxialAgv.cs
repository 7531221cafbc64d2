/*
 * Computes an area as twice a length times a plate thickness, and logs the substituted formula,
 * formatted as an area, when logging is active. The factorless Calc overload passes 1 as the
 * factor to the shared WriteToLog.
 */
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearGussetTotalAxialAgv : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_cgv, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted with DataType.Area while both inputs use
                // DataType.Length. {7} is the factor and appears on both sides of the middle
                // equality.
                AddEquationToLog("{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(19), General.Core.DoubleExtension.ToSmartString(TimesFactor, default(General.Core.DataType)), EquationNomenclatureAISC360.DisplayName(371), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(L_cgv, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(19), EquationNomenclatureAISC360.DisplayName(371), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(L_cgv, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double L_cgv, double t_p)
        {
            // The constant 2 doubles the single length. Example: L_cgv 9 and t_p 0.5 give 2 * 9 *
            // 0.5 = 9. A zero or negative input passes straight through.
            double Result = TimesFactor * (2 * L_cgv * t_p);

            if (IsLogginActive())
                WriteToLog(TimesFactor, L_cgv, t_p, Result);

            return Result;
        }

        public static double Calc(double L_cgv, double t_p)
        {
            // Same product without the factor; WriteToLog receives 1 in its place, after the
            // result is computed.
            double Result = 2 * L_cgv * t_p;

            if (IsLogginActive())
                WriteToLog(1, L_cgv, t_p, Result);

            return Result;
        }
    }
}
