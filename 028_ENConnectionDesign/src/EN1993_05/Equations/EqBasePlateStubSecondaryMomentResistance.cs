/*
 * Computes the resistance of a stub flange as width times thickness times yield strength, divided
 * by the partial factor, with an optional scaling factor, and records the working in the
 * calculation log. Each Calc overload evaluates the product first. It calls the private WriteToLog
 * only when IsLogginActive is true, passing the same result it returns. The four-argument overload
 * is the factored form with the factor fixed at 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateStubSecondaryMomentResistance : EqEquation
    {
        #region Methods
        #region WriteToLog
        /// <summary>
        /// The two templates differ only in whether TimesFactor is printed as a multiplier. Symbol
        /// names come before formatted values in the array. f_ys uses the high-precision stress
        /// format, and the result uses the force format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_s, double t_fs, double f_ys, double gamma_M0,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_fsRd),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b_s),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_fs),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_ys),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0_Pl_weld),
                        b_s.ToSmartString(),
                        t_fs.ToSmartString(),
                        f_ys.ToSmartString(DataType.ForcePerAreaHighPrecision),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "SCI P398 p.53");
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_fsRd),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b_s),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_fs),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_ys),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0_Pl_weld),
                        b_s.ToSmartString(),
                        t_fs.ToSmartString(),
                        f_ys.ToSmartString(DataType.ForcePerAreaHighPrecision),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "SCI P398 p.53");
        }
        #endregion /WriteToLog
        #region Static
        /// <summary>
        /// Example: b_s 200, t_fs 10, f_ys 355 and gamma_M0 1.0 give 200*10*355/1.0 = 710000, and a
        /// factor of 0.5 halves it to 355000. A gamma_M0 of zero gives infinity instead of an
        /// exception.
        /// </summary>
        public static double Calc(double TimesFactor, double b_s, double t_fs, double f_ys, double gamma_M0)
        {
            //Body
            var Result = TimesFactor * (b_s * t_fs * f_ys / gamma_M0);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_s, t_fs, f_ys, gamma_M0, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled form; it logs with a factor of 1 so both overloads share one WriteToLog.
        /// </summary>
        public static double Calc(double b_s, double t_fs, double f_ys, double gamma_M0)
        {
            //Body
            var Result = b_s * t_fs * f_ys / gamma_M0;

            if (IsLogginActive())
                WriteToLog(1, b_s, t_fs, f_ys, gamma_M0, Result);

            return Result;
        }
        #endregion /Static
        #endregion /Methods
    }
}
