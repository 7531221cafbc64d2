/*
 * Computes a force as PhiOmega·k_SS·t_HSS²·F_y·L_SS / (4e), scaled by a multiplier, and logs the
 * equation when logging is active. System is imported for Math.Pow. Calc computes first so the log
 * can include the result. WriteToLog formats t_HSS, L_SS and e as lengths, F_y as a pressure, the
 * result as a force, and PhiOmega and k_SS as plain numbers, and it picks a factored or plain
 * layout through MustApplyTimesFactor. The six-argument Calc supplies a multiplier of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedHSSFaceCapacity : EqEquation
    {
        /// <summary>
        /// The symbolic half shows ϕ_HSS as the display symbol for PhiOmega, but the numeric half
        /// prints PhiOmega's actual value, so whatever factor the caller passes is what appears.
        /// {1}2{1} renders the square on t_HSS as a superscript. Each placeholder index must keep
        /// matching its array entry.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double k_SS, double t_HSS, double F_y, double L_SS, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog
                (
                    "{6} = {7} * ({8}*{9}*({10}{1}2{1}*{11}*{12})/(4*{13})) = {7} * ({14}*{15}*({16}{1}2{1}*{17}*{18})/(4*{19})) = {5}{20}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_CHS), // 6
                    TimesFactor.ToSmartString(DataType.GeneralInformation), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ϕ_HSS), // 8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_SS), // 9
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_HSS), // 10
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), // 11
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS), // 12
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e), // 13
                    PhiOmega.ToSmartString(DataType.GeneralInformation), // 14
                    k_SS.ToSmartString(DataType.GeneralInformation), // 15
                    t_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 16
                    F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), // 17
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 18
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 19
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, // 20
                    "AISC HSS Manual Eq. 4-21a",
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = {7}*{8}*({9}{1}2{1}*{10}*{11})/(4*{12}) = {13}*{14}*({15}{1}2{1}*{16}*{17})/(4*{18}) = {5}{19}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_CHS), // 6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ϕ_HSS), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_SS), // 8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_HSS), // 9
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), // 10
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS), // 11
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e), // 12
                    PhiOmega.ToSmartString(DataType.GeneralInformation), // 13
                    k_SS.ToSmartString(DataType.GeneralInformation), // 14
                    t_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 15
                    F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), // 16
                    L_SS.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 17
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 18
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, // 19
                    "AISC HSS Manual Eq. 4-21a",
                    EQuationPriority.Medium
                );
            }
        }
        
        public static double Calc(double TimesFactor, double PhiOmega, double k_SS, double t_HSS, double F_y, double L_SS, double e)
        {
            // This evaluates PhiOmega·k_SS·(t²·F_y·L_SS) and then divides by 4e. Example: PhiOmega
            // = 1, k_SS = 1, t_HSS = 10 mm, F_y = 350 MPa, L_SS = 200 mm and e = 50 mm give 100 ×
            // 350 × 200 / 200 = 35 000 N. The result is inversely proportional to e, so e = 0
            // yields infinity or NaN with no guard.
            double res = TimesFactor * (PhiOmega * k_SS * (Math.Pow(t_HSS, 2) * F_y * L_SS) / (4 * e));

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, PhiOmega, k_SS, t_HSS, F_y, L_SS, e, res);
            }
            return res;
        }
        /// <summary>
        /// Omits only the multiplier, and the remaining six arguments keep the order of the full
        /// overload.
        /// </summary>
        public static double Calc(double PhiOmega, double k_SS, double t_HSS, double F_y, double L_SS, double e)
        {
            return Calc(1, PhiOmega, k_SS, t_HSS, F_y, L_SS, e);
        }
    }
}
