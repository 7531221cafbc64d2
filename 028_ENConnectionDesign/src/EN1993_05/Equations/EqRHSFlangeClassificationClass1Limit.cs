#region Using

using ConnectionDesignFramework.Design;
using General.Core;

#endregion

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    ///     Determine limiting width-to-thickness ratio of box section flange for Class 1 cross-sections
    ///     Ermittlung des Grenz-Breiten/Dicken-verhältnisses der Kastenabschnittsflansche für Abschnitt der Klasse 1
    /// </summary>
    public class EqRHSFlangeClassificationClass1Limit : EqEquation
    {
        #region Private methods

        /// <summary>
        /// The coefficient 33.0 is written literally into both templates as well as the
        /// calculation. Changing it in one place only makes the report disagree with the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (33.0*{8}) = {7} * (33.0*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(62),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(136), epsilon.ToSmartString(), Result.ToSmartString()
                    },
                    "pt. 1-1 Table 5.2", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog(
                    "{6} = 33.0*{7} = 33.0*{8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(62),
                        Nomenclature.DisplayName(136), epsilon.ToSmartString(), Result.ToSmartString()
                    },
                    "pt. 1-1 Table 5.2", EQuationPriority.Low);
        }

        #endregion

        #region Public functions

        /// <summary>
        ///     Determine limiting width-to-thickness ratio of box section flange for Class 1 cross-sections
        ///     Ermittlung des Grenz-Breiten/Dicken-verhältnisses der Kastenabschnittsflansche für Abschnitt der Klasse 1
        /// </summary>
        /// <param name="epsilon">[-] - Epsilon</param>
        public static double Calc(double TimesFactor, double epsilon)
        {
            // The limit scales linearly with epsilon. Example: epsilon = 1 gives 33, and epsilon =
            // 0.81 gives 26.73. The result is a dimensionless width-to-thickness ratio.
            var Result = TimesFactor * (33.0 * epsilon);

            if (IsLogginActive()) WriteToLog(TimesFactor, epsilon, Result);

            return Result;
        }


        /// <summary>
        ///     Determine limiting width-to-thickness ratio of box section flange for Class 1 cross-sections
        ///     Ermittlung des Grenz-Breiten/Dicken-verhältnisses der Kastenabschnittsflansche für Abschnitt der Klasse 1
        /// </summary>
        /// <param name="epsilon">[-] - Epsilon</param>
        public static double Calc(double epsilon)
        {
            // Unfactored form. It must equal the factored overload with TimesFactor = 1.
            var Result = 33.0 * epsilon;

            // Logging runs after the calculation and does not alter the returned limit.
            if (IsLogginActive()) WriteToLog(1.0, epsilon, Result);

            return Result;
        }

        #endregion
    }
}
