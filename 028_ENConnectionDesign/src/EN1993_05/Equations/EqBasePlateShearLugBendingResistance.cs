/*
 * Computes the shear lug bending resistance b_sl * t_sl² / 4 * f_ysl / gamma_M0, with an optional
 * times factor. When logging is active, the substituted formula is recorded with an empty
 * reference string. Both Calc overloads evaluate the expression left to right and then pass inputs
 * and result to WriteToLog, so the logged figure equals the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateShearLugBendingResistance : EqEquation
    {
        /// <summary>
        /// The result is labelled M_csl and formatted as a moment; the lug width, thickness and
        /// yield strength use default formatting. The first six array entries are fixed markers,
        /// and the rest must follow the placeholder numbering.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_sl, double t_sl, double f_ysl, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // M_c = (b_sl * t_sl^2/4) * f_ysl / gamma_M0
                AddEquationToLog("{6} = {7} * (({8}*{9}{1}2.0{1}/4.0)*{10}/{11}) = {7} * (({12}*{13}{1}2.0{1}/4.0)*{14}/{15}) = {5}{16}{5}",
        new string[]{
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_csl),
                    TimesFactor.ToSmartString(DataType.GENERAL),
                                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b_sl),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_sl),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_ysl),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0),
                            b_sl.ToSmartString(),
                        t_sl.ToSmartString(),
                f_ysl.ToSmartString(),
                gamma_M0.ToSmartString(DataType.GENERAL),
               Result.ToSmartString(DataType.MOMENT),
        },
        "", EQuationPriority.Low);
            }
            else
            {
                // Plain layout; each placeholder after {6} is one lower than in the factored form.
                AddEquationToLog("{6} = ({7}*{8}{1}2.0{1}/4.0)*{9}/{10} = ({11}*{12}{1}2.0{1}/4.0)*{13}/{14} = {5}{15}{5}",
        new string[]{
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_csl),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b_sl),
                                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_sl),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_ysl),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0),
                                b_sl.ToSmartString(),
                        t_sl.ToSmartString(),
                f_ysl.ToSmartString(),
                gamma_M0.ToSmartString(DataType.GENERAL),
               Result.ToSmartString(DataType.MOMENT),
        },
        "", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double b_sl, double t_sl, double f_ysl, double gamma_M0)
        {
            // For example, b_sl = 200, t_sl = 20, f_ysl = 275 and gamma_M0 = 1.0 give 200 * 400 /
            // 4 = 20000, then 20000 * 275 / 1.0 = 5500000. A zero gamma_M0 gives an infinite or
            // NaN double rather than an exception.
            double Result = TimesFactor * (b_sl * System.Math.Pow(t_sl, 2.0) / 4.0 * f_ysl / gamma_M0);
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, b_sl, t_sl, f_ysl, gamma_M0, Result);
            }
            return Result;
        }

        public static double Calc(double b_sl, double t_sl, double f_ysl, double gamma_M0)
        {
            double Result = b_sl * System.Math.Pow(t_sl, 2.0) / 4.0 * f_ysl / gamma_M0;
            if (IsLogginActive() == true)
            {
                // Logs with a factor of 1, leaving the layout choice to MustApplyTimesFactor.
                WriteToLog(1, b_sl, t_sl, f_ysl, gamma_M0, Result);
            }
            return Result;
        }
    }
}
