#region Using

using ConnectionDesignFramework.Design;
using General.Core;

#endregion

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    ///     Necessary tension stiffener resistance (formula 4.3)
    ///     EN 1993-1-8:2005+A1:2010
    ///     Erforderlicher Zuerstegblech widerstand (formula 4.3) EN 1993-1-8:2005+A1:2010
    /// </summary>
    public class EqRequiredTensionStiffenerDesignForce1 : EqEquation
    {
        #region Private methods

        /// <summary>
        /// The template follows C# precedence. Only the web term L_wt*t_wc*f_yc is divided by
        /// gamma_M0, and it is subtracted from the sum of the two forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_riRd, double F_rjRd, double L_wt, double t_wc,
            double f_yc, double gamma_M0, double Result)
        {
            // The factored form brackets the whole difference, so the factor also scales the
            // subtracted web capacity.
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8} + {9} - {10}*{11}*{12}/{13}) = {7} * ({14} + {15} - {16}*{17}*{18}/{19}) = {5}{20}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(168),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(165), Nomenclature.DisplayName(167), Nomenclature.DisplayName(318),
                        Nomenclature.DisplayName(470), Nomenclature.DisplayName(197), Nomenclature.DisplayName(212),
                        F_riRd.ToSmartString(DataType.Tension, "{2}[", "]{2}"),
                        F_rjRd.ToSmartString(DataType.Tension, "{2}[", "]{2}"),
                        L_wt.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_wc.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "SCI P398 p.29", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog(
                    "{6} = {7} + {8} - {9}*{10}*{11}/{12} = {13} + {14} - {15}*{16}*{17}/{18} = {5}{19}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(168),
                        Nomenclature.DisplayName(165), Nomenclature.DisplayName(167), Nomenclature.DisplayName(318),
                        Nomenclature.DisplayName(470), Nomenclature.DisplayName(197), Nomenclature.DisplayName(212),
                        F_riRd.ToSmartString(DataType.Tension, "{2}[", "]{2}"),
                        F_rjRd.ToSmartString(DataType.Tension, "{2}[", "]{2}"),
                        L_wt.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_wc.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "SCI P398 p.29", EQuationPriority.Medium);
        }

        #endregion

        #region Public functions

        /// <summary>
        ///     Necessary tension stiffener resistance (formula 4.3)
        ///     EN 1993-1-8:2005+A1:2010
        /// </summary>
        /// <param name="F_riRd">[kN] - Design resistance of tension stiffeners (Bemessungswiderstand der Zugsteifen)</param>
        /// <param name="F_rjRd">[kN] - tension strength (Zugwiderstand)</param>
        /// <param name="L_wt">[mm] - a fully effective web in tension field (Ein voll effektiver Steg im Zugfeld)</param>
        /// <param name="t_wc">[mm] - Thickness of the column web (Dicke des Stützensteges)</param>
        /// <param name="f_yc">[MPa] - yield resistance (Streckgrenze)</param>
        /// <param name="gamma_M0">[-]</param>
        public static double Calc(double TimesFactor, double F_riRd, double F_rjRd, double L_wt, double t_wc, double f_yc,
            double gamma_M0)
        {
            // Result is the two row forces minus the tension capacity of the web. It can be zero
            // or negative when the web alone carries both forces, and nothing clamps it, so
            // callers must handle non-positive values. The web term comes out in N for mm and
            // N/mm², so both forces must also be in N. Example: 300000 + 250000 - 100*8*355/1.0 =
            // 266000 N.
            var Result = TimesFactor * (F_riRd + F_rjRd - L_wt * t_wc * f_yc / gamma_M0);

            if (IsLogginActive()) WriteToLog(TimesFactor, F_riRd, F_rjRd, L_wt, t_wc, f_yc, gamma_M0, Result);

            return Result;
        }


        /// <summary>
        ///     Necessary tension stiffener resistance (formula 4.3)
        ///     EN 1993-1-8:2005+A1:2010
        /// </summary>
        /// <param name="F_riRd">[kN] - Design resistance of tension stiffeners (Bemessungswiderstand der Zugsteifen)</param>
        /// <param name="F_rjRd">[kN] - tension strength (Zugwiderstand)</param>
        /// <param name="L_wt">[mm] - a fully effective web in tension field (Ein voll effektiver Steg im Zugfeld)</param>
        /// <param name="t_wc">[mm] - Thickness of the column web (Dicke des Stützensteges)</param>
        /// <param name="f_yc">[MPa] - yield resistance (Streckgrenze)</param>
        /// <param name="gamma_M0">[-]</param>
        public static double Calc(double F_riRd, double F_rjRd, double L_wt, double t_wc, double f_yc, double gamma_M0)
        {
            // Unfactored form. It must match the factored overload with TimesFactor = 1.
            var Result = F_riRd + F_rjRd - L_wt * t_wc * f_yc / gamma_M0;

            // Logging only reads Result.
            if (IsLogginActive()) WriteToLog(1.0, F_riRd, F_rjRd, L_wt, t_wc, f_yc, gamma_M0, Result);

            return Result;
        }

        #endregion
    }
}
