#region Using

using ConnectionDesignFramework.Design;
using General.Core;

#endregion

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    ///     Resistance of the column web in shear
    ///     Beanspruchung des Stützensteges auf Schub
    /// </summary>
    public class EqResistanceColumnWeb : EqEquation
    {
        #region Private methods

        /// <summary>
        /// Lists the five symbols and then their values. gamma_M0 is the only divisor, and the
        /// template shows that division only after the four-term product.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double omega, double b_efftwc, double t_weff, double f_yc,
            double gamma_M0, double Result)
        {
            // The factored form brackets the full quotient, so TimesFactor scales the whole
            // resistance.
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (({8}*{9}*{10}*{11})/{12}) = {7} * (({13}*{14}*{15}*{16})/{17}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(178),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(403),
                        Nomenclature.DisplayName(45),
                        Nomenclature.DisplayName(471),
                        Nomenclature.DisplayName(197),
                        Nomenclature.DisplayName(212),
                        omega.ToSmartString(),
                        b_efftwc.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_weff.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "SCI P398 p.47", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog(
                    "{6} = ({7}*{8}*{9}*{10})/{11} = ({12}*{13}*{14}*{15})/{16} = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(178),
                        Nomenclature.DisplayName(403),
                        Nomenclature.DisplayName(45),
                        Nomenclature.DisplayName(471),
                        Nomenclature.DisplayName(197),
                        Nomenclature.DisplayName(212),
                        omega.ToSmartString(),
                        b_efftwc.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_weff.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "SCI P398 p.47", EQuationPriority.Medium);
        }

        #endregion

        #region Public Functions

        /// <summary>
        ///     Resistance of the column web in shear
        ///     Beanspruchung des Stützensteges auf Schub
        /// </summary>
        /// <param name="omega">[-] - omega perameter (Omega Parameter)</param>
        /// <param name="b_efftwc">[mm] - effective sheared width of column web (effektive geschnittene Breite des Stützensteges)</param>
        /// <param name="t_weff">[mm] - effective thickness of column web (effektive Dicke bei Stützenflanschen)</param>
        /// <param name="f_yc">[MPa] - yield resistance (Streckgrenze)</param>
        /// <param name="gamma_M0">[-]</param>
        public static double Calc(double TimesFactor, double omega, double b_efftwc, double t_weff, double f_yc,
            double gamma_M0)
        {
            // The product is formed first and then divided once by gamma_M0. With lengths in mm
            // and f_yc in N/mm² the result is in N. Example: omega = 1, b_efftwc = 200 mm, t_weff
            // = 10 mm, f_yc = 355 N/mm² and gamma_M0 = 1.0 give 710000 N. gamma_M0 = 0 yields
            // Infinity, not an exception.
            var Result = TimesFactor * (omega * b_efftwc * t_weff * f_yc / gamma_M0);

            if (IsLogginActive()) WriteToLog(TimesFactor, omega, b_efftwc, t_weff, f_yc, gamma_M0, Result);

            return Result;
        }


        /// <summary>
        ///     Resistance of the column web in shear
        ///     Beanspruchung des Stützensteges auf Schub
        /// </summary>
        /// <param name="omega">[-] - omega perameter (Omega Parameter)</param>
        /// <param name="b_efftwc">[mm] - effective sheared width of column web (effektive geschnittene Breite des Stützensteges)</param>
        /// <param name="t_weff">[mm] - effective thickness of column web (effektive Dicke bei Stützenflanschen)</param>
        /// <param name="f_yc">[MPa] - yield resistance (Streckgrenze)</param>
        /// <param name="gamma_M0">[-]</param>
        public static double Calc(double omega, double b_efftwc, double t_weff, double f_yc, double gamma_M0)
        {
            // Same expression without a factor. The two overloads must stay in step.
            var Result = omega * b_efftwc * t_weff * f_yc / gamma_M0;

            // 1.0 routes through the shared writer, and MustApplyTimesFactor selects the template.
            if (IsLogginActive()) WriteToLog(1.0, omega, b_efftwc, t_weff, f_yc, gamma_M0, Result);

            return Result;
        }

        #endregion
    }
}
