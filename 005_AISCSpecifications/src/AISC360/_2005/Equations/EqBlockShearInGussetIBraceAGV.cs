/*
 * Computes an area as twice a path length times a plate thickness, and logs the substituted
 * formula as an area when logging is active. The path length is an end distance plus the spacing
 * times one less than a count. The factorless overload passes 1 to the shared WriteToLog.
 */
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearInGussetIBraceAGV : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_eh, double spa, double n_c, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // n_c is formatted with the default data type because it is a count. The literal 1
                // in the format matches the n_c - 1 in Calc and must change with it.
                AddEquationToLog("{6} = {7} * (2*({8} + {9}*({10} - 1))*{11}) = {7} * (2*({12} + {13}*({14} - 1))*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(19), General.Core.DoubleExtension.ToSmartString(TimesFactor, default(General.Core.DataType)), EquationNomenclatureAISC360.DisplayName(377), EquationNomenclatureAISC360.DisplayName(689), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(L_eh, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(spa, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n_c, default(General.Core.DataType)), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*({7} + {8}*({9} - 1))*{10} = 2*({11} + {12}*({13} - 1))*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(19), EquationNomenclatureAISC360.DisplayName(377), EquationNomenclatureAISC360.DisplayName(689), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(726), General.Core.DoubleExtension.ToSmartString(L_eh, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(spa, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n_c, default(General.Core.DataType)), General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double L_eh, double spa, double n_c, double t_p)
        {
            // The factor multiplies the whole product, so it scales both the end distance and the
            // spacing terms.
            double Result = TimesFactor * (2 * (L_eh + spa * (n_c - 1)) * t_p);

            if (IsLogginActive())
                WriteToLog(TimesFactor, L_eh, spa, n_c, t_p, Result);

            return Result;
        }

        public static double Calc(double L_eh, double spa, double n_c, double t_p)
        {
            // Example: L_eh 1.5, spa 3, n_c 4, t_p 0.5 gives 1.5 + 3 * 3 = 10.5, then 2 * 10.5 *
            // 0.5 = 10.5. With n_c 1 only L_eh remains, n_c 0 subtracts one spacing, and
            // fractional counts are not rejected.
            double Result = 2 * (L_eh + spa * (n_c - 1)) * t_p;

            if (IsLogginActive())
                WriteToLog(1, L_eh, spa, n_c, t_p, Result);

            return Result;
        }
    }
}
