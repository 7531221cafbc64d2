/*
 * Computes a tension capacity as phi·0.85·(k_ti·A_nis + 2·k_to·A_no)·f_up, optionally scaled by a
 * factor, and records the substituted equation when logging is active. Both Calc overloads do the
 * arithmetic inline and then pass every input and the result to WriteToLog, which uses
 * MustApplyTimesFactor to decide whether the factor is shown. The constants 0.85 and 2 are written
 * both in the formulas and in the log templates, so changing one means changing the other by hand.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqAxialTensionShearLagCapacity : EqEquation
    {
        /// <summary>
        /// Areas are formatted as areas, f_up as a stress and the result as a force, while phi and
        /// the two k coefficients are printed as plain numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double k_ti, double A_nis, double k_to, double A_no, double f_up, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factor branch the symbols fill {8}–{13}, the values {14}–{19} and the
                // result {20}. The unscaled template below shifts each range down by one.
                AddEquationToLog("{6} = {7} * ({8}*0.85*({9}*{10} + 2*{11}*{12})*{13}) = {7} * ({14}*0.85*({15}*{16} + 2*{17}*{18})*{19}) = {5}{20}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.AxialTensionShearLagCapacity),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.phi),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.k_i), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_ni),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.k_o),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_no),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.f_u),
                        phi.ToSmartString(),
                        k_ti.ToSmartString(),
                        A_nis.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        k_to.ToSmartString(),
                        A_no.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ASI DG21 Sec. 3.11", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*0.85*({8}*{9} + 2*{10}*{11})*{12} = {13}*0.85*({14}*{15} + 2*{16}*{17})*{18} = {5}{19}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.AxialTensionShearLagCapacity),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.phi),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.k_i), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_ni),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.k_o),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_no),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.f_u),
                        phi.ToSmartString(),
                        k_ti.ToSmartString(),
                        A_nis.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        k_to.ToSmartString(),
                        A_no.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ASI DG21 Sec. 3.11", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phi, double k_ti, double A_nis, double k_to, double A_no,
            double f_up)
        {
            // The A_no term counts twice while the A_nis term counts once. For example, phi = 0.9,
            // k_ti = 1, A_nis = 1000, k_to = 0.85, A_no = 500 and f_up = 400 give (1000 +
            // 850)·0.85 = 1572.5, then ·0.9 = 1415.25, then ·400 = 566100.
            var returnValue = TimesFactor * (phi * 0.85 * (k_ti * A_nis + 2 * k_to * A_no) * f_up);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, k_ti, A_nis, k_to, A_no, f_up, returnValue);

            return returnValue;
        }

        public static double Calc(double phi, double k_ti, double A_nis, double k_to, double A_no,
            double f_up)
        {
            // Computes the same capacity without scaling and logs it with factor 1 so the recorded
            // value matches the return.
            var returnValue = phi * 0.85 * (k_ti * A_nis + 2 * k_to * A_no) * f_up;

            if (IsLogginActive())
                WriteToLog(1, phi, k_ti, A_nis, k_to, A_no, f_up, returnValue);

            return returnValue;
        }
    }
}
