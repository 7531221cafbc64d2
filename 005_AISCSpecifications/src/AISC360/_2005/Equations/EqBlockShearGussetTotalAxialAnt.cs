/*
 * Computes an area as one length times a plate thickness, with no doubling, and logs the
 * substituted formula as an area when logging is active. The Calc overload without a factor passes
 * 1 to WriteToLog.
 */
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearGussetTotalAxialAnt : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_nt, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {8} and {9} are the symbols, {10} and {11} their values, and {12}
                // the result, which is wrapped in the sixth token.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(28), General.Core.DoubleExtension.ToSmartString(TimesFactor, default(General.Core.DataType)), EquationNomenclatureAISC360.DisplayName(389), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(L_nt, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(28), EquationNomenclatureAISC360.DisplayName(389), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(L_nt, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double L_nt, double t_p)
        {
            // Example: L_nt 22.375 and t_p 0.5 give 11.1875, and a factor of 0.75 scales that to
            // 8.390625.
            double Result = TimesFactor * (L_nt * t_p);

            if (IsLogginActive())
                WriteToLog(TimesFactor, L_nt, t_p, Result);

            return Result;
        }

        public static double Calc(double L_nt, double t_p)
        {
            // No input is validated, so a negative L_nt gives a negative area.
            double Result = L_nt * t_p;

            if (IsLogginActive())
                WriteToLog(1, L_nt, t_p, Result);

            return Result;
        }
    }
}
