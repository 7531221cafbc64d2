#region Using

using System;
using ConnectionDesignFramework.Design;
using General.Core;

#endregion

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    ///     Characteristic resistance of the reinforcement (failure mode 7.7.3.3.1) in N according to
    ///     CEN/TS1992-4: 2009, formula 30
    ///     Charakteristische Stahlzugtragfähigkeit des Ankers (Versagensart 7.7.3.3.1) in N
    /// </summary>
    public class EqReinforcementTensionSteelCharacteristicResistance : EqEquation
    {
        #region Private methods

        /// <summary>
        /// Same layout as the other writers. The symbols start at {6} after the six marker strings,
        /// and both branches log the same Result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n_re, double A_sre, double f_ykre, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(80),
                        TimesFactor.ToSmartString(),
                        NomenclatureFasteners.DisplayName(75),
                        NomenclatureFasteners.DisplayName(7),
                        NomenclatureFasteners.DisplayName(40),
                        Convert.ToString(n_re),
                        A_sre.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_ykre.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "EN 1992-4: 2013, Eq. 7.31", EQuationPriority.High);
            else
                EqEquation.AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(80),
                        NomenclatureFasteners.DisplayName(75),
                        NomenclatureFasteners.DisplayName(7),
                        NomenclatureFasteners.DisplayName(40),
                        Convert.ToString(n_re),
                        A_sre.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        f_ykre.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Tension, "{2}[", "]{2}")
                    },
                    "EN 1992-4: 2013, Eq. 7.31", EQuationPriority.High);
        }

        #endregion

        #region Public functions

        /// <summary>
        ///     Characteristic resistance of the reinforcement (failure mode 7.7.3.3.1) in N according to
        ///     CEN/TS1992-4: 2009, formula 30
        ///     Charakteristische Stahlzugtragfähigkeit des Ankers (Versagensart 7.7.3.3.1) in N
        /// </summary>
        /// <param name="n_re">Anzahl der verankerten Bewehrungsstäbe</param>
        /// <param name="A_sre">Querschnittsfläche eines Bewehrungsstabes (mm²)</param>
        /// <param name="f_ykre">Streckgrenze des Ankers (N/mm²)</param>
        public static double Calc(double TimesFactor, int n_re, double A_sre, double f_ykre)
        {
            // Example: 4 bars of 201 mm² at 500 N/mm² give 4*201*500 = 402000 N. No input is
            // checked: zero bars gives 0, and negative values pass straight through. n_re is
            // widened to double before it is multiplied.
            var Result = TimesFactor * (n_re * A_sre * f_ykre);

            // Logging only reads the computed value and never alters it.
            if (IsLogginActive()) WriteToLog(TimesFactor, n_re, A_sre, f_ykre, Result);

            return Result;
        }


        /// <summary>
        ///     Characteristic resistance of the reinforcement (failure mode 7.7.3.3.1) in N according to
        ///     CEN/TS1992-4: 2009, formula 30
        ///     Charakteristische Stahlzugtragfähigkeit des Ankers (Versagensart 7.7.3.3.1) in N
        /// </summary>
        /// <param name="n_re">Anzahl der verankerten Bewehrungsstäbe</param>
        /// <param name="A_sre">Querschnittsfläche eines Bewehrungsstabes (mm²)</param>
        /// <param name="f_ykre">Streckgrenze des Ankers (N/mm²)</param>
        public static double Calc(int n_re, double A_sre, double f_ykre)
        {
            // The same product without a factor. It must stay identical to the factored form with
            // TimesFactor = 1.
            var Result = n_re * A_sre * f_ykre;

            // 1.0 routes through the shared writer. MustApplyTimesFactor picks the template.
            if (IsLogginActive()) WriteToLog(1.0, n_re, A_sre, f_ykre, Result);

            return Result;
        }

        #endregion
    }
}
