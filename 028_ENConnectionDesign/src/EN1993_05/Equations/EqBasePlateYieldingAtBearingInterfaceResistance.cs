/*
 * Computes a plate moment resistance as f_yp times t_p squared, divided by 6 times gamma_M0, with
 * an optional scaling factor, and writes the working to the log when logging is active. Both Calc
 * overloads compute the value first and then call the private WriteToLog only when IsLogginActive
 * is true. The logged result is the one returned. The three-argument overload is the factored form
 * with factor 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateYieldingAtBearingInterfaceResistance : EqEquation
    {
        #region Methods
        #region WriteToLog
        /// <summary>
        /// The square is shown by placing {1} on each side of the exponent 2. The result is
        /// formatted as a moment, and f_yp uses the high-precision stress format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yp, double t_p, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1}/(6.0*{10})) = {7} * ({11}*{12}{1}2{1}/(6.0*{13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_pRd),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_yp),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_p),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0_Pl_weld),
                        f_yp.ToSmartString(DataType.ForcePerAreaHighPrecision),
                        t_p.ToSmartString(),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Moment)
                    }, "SCI P358 p.231");
            else
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1}/(6.0*{9}) = {10}*{11}{1}2{1}/(6.0*{12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_pRd),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_yp),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_p),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0_Pl_weld),
                        f_yp.ToSmartString(DataType.ForcePerAreaHighPrecision),
                        t_p.ToSmartString(),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Moment)
                    }, "SCI P358 p.231");
        }
        #endregion /WriteToLog
        #region Static
        /// <summary>
        /// Math.Pow(t_p, 2) squares the thickness, so the result grows with its square. Example:
        /// f_yp 275, t_p 20 and gamma_M0 1.0 give 275*400/6 ≈ 18333.3, and doubling t_p to 40
        /// quadruples it to ≈ 73333.3. A zero gamma_M0 gives infinity.
        /// </summary>
        public static double Calc(double TimesFactor, double f_yp, double t_p, double gamma_M0)
        {
            //Body
            var Result = TimesFactor * (f_yp * Math.Pow(t_p, 2) / (6 * gamma_M0));

            if (IsLogginActive())
                WriteToLog(TimesFactor, f_yp, t_p, gamma_M0, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled form, logged with a factor of 1.
        /// </summary>
        public static double Calc(double f_yp, double t_p, double gamma_M0)
        {
            //Body
            var Result = f_yp * Math.Pow(t_p, 2) / (6 * gamma_M0);

            if (IsLogginActive())
                WriteToLog(1, f_yp, t_p, gamma_M0, Result);

            return Result;
        }
        #endregion /Static
        #endregion /Methods
    }
}
