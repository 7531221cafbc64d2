#region Using

using System;
using ConnectionDesignFramework.Design;
using General.Core;

#endregion

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    ///     Characteristic resistance of the reinforcement (failure mode 7.7.4.1) in N according to CEN/TS1992-4: 2009,
    ///     formula 47
    ///     Characteristische Tragfaehigkeit der Bewehrung (Versagensart 7.7.4.1) in N
    /// </summary>
    public class EqReinforcementShearSteelCharacteristicResistance : EqEquation
    {
        #region Private methods

        /// <summary>
        /// Writes the formula to the report twice, first with symbols and then with the substituted
        /// values. Indices 0 to 5 hold the six fixed marker strings, so the symbols start at {6}.
        /// Reordering the array shifts every placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_6, int n_re, double A_sre, double f_yk, double Result)
        {
            // In the factored form the whole product is bracketed, which shows that TimesFactor
            // scales all four terms together. Both branches log the same Result, so the report
            // always matches the returned value.
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(80),
                        TimesFactor.ToSmartString(),
                        NomenclatureFasteners.DisplayName(57),
                        NomenclatureFasteners.DisplayName(75),
                        NomenclatureFasteners.DisplayName(7),
                        NomenclatureFasteners.DisplayName(39),
                        k_6.ToSmartString(),
                        Convert.ToString(n_re),
                        A_sre.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "EN 1992-4: 2013, Eq. 7.50", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog(
                    "{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(80),
                        NomenclatureFasteners.DisplayName(57),
                        NomenclatureFasteners.DisplayName(75),
                        NomenclatureFasteners.DisplayName(7),
                        NomenclatureFasteners.DisplayName(39),
                        k_6.ToSmartString(),
                        Convert.ToString(n_re),
                        A_sre.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "EN 1992-4: 2013, Eq. 7.50", EQuationPriority.High);
        }

        #endregion

        #region Public functions

        /// <summary>
        ///     Characteristic resistance of the reinforcement (failure mode 7.7.4.1) in N according to
        ///     CEN/TS1992-4: 2009, formula 47
        ///     Characteristische Tragfaehigkeit der Bewehrung (Versagensart 7.7.4.1) in N
        /// </summary>
        /// <param name="k_6">Effective number of reinforcement bars</param>
        /// <param name="n_re">Anzahl der verankerten Bewehrungsstäbe</param>
        /// <param name="A_sre">Querschnittsfläche eines Bewehrungsstabes (mm²)</param>
        /// <param name="f_yk">Streckgrenze des Bewehrungsstabes (N/mm²)</param>
        public static double Calc(double TimesFactor, double k_6, int n_re, double A_sre, double f_yk)
        {
            // Example: k_6 = 0.5, n_re = 4, A_sre = 113 mm² and f_yk = 500 N/mm² give
            // 0.5*4*113*500 = 113000 N. n_re is promoted to double, so the product is never int
            // arithmetic. n_re = 0 gives 0.
            var Result = TimesFactor * (k_6 * n_re * A_sre * f_yk);

            // Logging runs after the value is computed and only reads it, so the result is the
            // same with the report on or off.
            if (IsLogginActive()) WriteToLog(TimesFactor, k_6, n_re, A_sre, f_yk, Result);

            return Result;
        }


        /// <summary>
        ///     Characteristic resistance of the reinforcement (failure mode 7.7.4.1) in N according to
        ///     CEN/TS1992-4: 2009, formula 47
        ///     Characteristische Tragfaehigkeit der Bewehrung (Versagensart 7.7.4.1) in N
        /// </summary>
        /// <param name="k_6">Effektive Zahl der Bewehrungsstäbe</param>
        /// <param name="n_re">Anzahl der verankerten Bewehrungsstäbe</param>
        /// <param name="A_sre">Querschnittsfläche eines Bewehrungsstabes (mm²)</param>
        /// <param name="f_yk">Streckgrenze des Bewehrungsstabes (N/mm²)</param>
        public static double Calc(double k_6, int n_re, double A_sre, double f_yk)
        {
            var Result = k_6 * n_re * A_sre * f_yk;

            // Passing 1.0 reuses the factored writer. MustApplyTimesFactor decides which template
            // appears.
            if (IsLogginActive()) WriteToLog(1.0, k_6, n_re, A_sre, f_yk, Result);

            return Result;
        }

        #endregion
    }
}
