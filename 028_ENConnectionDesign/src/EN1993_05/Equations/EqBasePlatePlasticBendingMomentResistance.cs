/*
 * Computes the plastic bending moment resistance of the plate: 0.25 times the effective length,
 * times the plate thickness squared, times the yield strength, divided by gamma_M0. The result can
 * be scaled by an optional times factor. When logging is active, the substituted formula is
 * recorded with a Table 6.2 reference. Both Calc overloads compute the result before calling
 * WriteToLog, so the log and the return value always agree.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlatePlasticBendingMomentResistance : EqEquation
    {
        /// <summary>
        /// SIGMAl_eff1 is shown under the display name for L_effCriticalMemberComponent, and the
        /// result under M_c. The first six array entries are fixed marker strings, and the
        /// remaining entries must follow the placeholder numbering: symbol names first, then
        /// values, then the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double SIGMAl_eff1, double t_p, double f_yp, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // M_c = 0.25 * SIGMAl_eff1 * t_p^2 * f_yp / gamma_M0
                AddEquationToLog("{6} = {7} * (0.25*{8}*{9}{1}2.0{1}*{10}/{11}) = {7} * (0.25*{12}*{13}{1}2.0{1}*{14}/{15}) = {5}{16}{5}",
        new string[]{
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_c),
                    TimesFactor.ToSmartString(DataType.GENERAL),
                                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.L_effCriticalMemberComponent),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_p),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_yp),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0),
                        SIGMAl_eff1.ToSmartString(),
                    t_p.ToSmartString(),
                f_yp.ToSmartString(DataType.PRESSURE_SMALL_STRESS),
                gamma_M0.ToSmartString(DataType.GENERAL),
               Result.ToSmartString(DataType.MOMENT)
        },
        "Table 6.2", EQuationPriority.Medium);
            }
            else
            {
                // This layout has no factor entry, so its placeholders run one lower than in the
                // factored branch. Adding an input means editing both arrays and both format
                // strings.
                AddEquationToLog("{6} = 0.25*{7}*{8}{1}2.0{1}*{9}/{10} = 0.25*{11}*{12}{1}2.0{1}*{13}/{14} = {5}{15}{5}",
        new string[]{
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_c),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.L_effCriticalMemberComponent),
                                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_p),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_yp),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0),
                                SIGMAl_eff1.ToSmartString(),
                        t_p.ToSmartString(),
                f_yp.ToSmartString(DataType.PRESSURE_SMALL_STRESS),
                gamma_M0.ToSmartString(DataType.GENERAL),
               Result.ToSmartString(DataType.MOMENT)
        },
        "Table 6.2", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double SIGMAl_eff1, double t_p, double f_yp, double gamma_M0)
        {
            // For example, SIGMAl_eff1 = 300, t_p = 20, f_yp = 275 and gamma_M0 = 1.0 give 0.25 *
            // 300 * 400 * 275 / 1.0 = 8250000. A gamma_M0 of zero gives an infinite or NaN double
            // rather than an exception.
            double Result = TimesFactor * (0.25 * SIGMAl_eff1 * System.Math.Pow(t_p, 2.0) * f_yp / gamma_M0);
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, SIGMAl_eff1, t_p, f_yp, gamma_M0, Result);
            }
            return Result;
        }

        public static double Calc(double SIGMAl_eff1, double t_p, double f_yp, double gamma_M0)
        {
            double Result = 0.25 * SIGMAl_eff1 * System.Math.Pow(t_p, 2.0) * f_yp / gamma_M0;
            if (IsLogginActive() == true)
            {
                // Logs with a factor of 1, leaving the layout choice to MustApplyTimesFactor.
                WriteToLog(1, SIGMAl_eff1, t_p, f_yp, gamma_M0, Result);
            }
            return Result;
        }
    }
}
