/*
 * Computes the factored bending value phi·f_y·t_p²/4, optionally multiplied by TimesFactor, and
 * records it in the equation log when logging is on. Each Calc overload computes the result first
 * and logs it afterwards, so the log shows the same number that is returned. The overload without
 * a factor passes 1 to WriteToLog, and MustApplyTimesFactor then chooses which of the two
 * templates is written.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqFlexYieldingAvailableBending

    /// <summary>
    /// Equation FlexYieldingAvailableBending.
    /// </summary>
    public class EqFlexYieldingAvailableBending : EqEquation
    {
        #region Private methods
        /// <summary>
        /// Builds one log entry from a format template and a string array. The first six fixed
        /// tokens fill placeholders 0 to 5, which the templates place around exponents, unit
        /// brackets and the final result. Symbol names and formatted values start at index 6. Each
        /// value goes through ToSmartString with its quantity type, so units appear in the log.
        /// Both branches cite the same page reference and use low priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_y, double t_p, double Result)
        {
            // When the factor is shown, the template puts it in front of the parenthesised base
            // expression. Every later index moves up by one, so the substituted values start at 11
            // instead of 10.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * ({8}*{9}*{10}{1}2{1}/4) = {7} * ({11}*{12}*{13}{1}2{1}/4) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.phiM_n),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.phi), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_y),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.t_p),
                        DoubleExtension.ToSmartString(phi, DataType.Number),
                        DoubleExtension.ToSmartString(f_y, DataType.StructuralStress, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}")
                    },
                    "p. 4-153",
                    EQuationPriority.Low
                );
            else
                AddEquationToLog
                (
                    "{6} = {7}*{8}*{9}{1}2{1}/4 = {10}*{11}*{12}{1}2{1}/4 = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.phiM_n),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.phi),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_y),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.t_p),
                        DoubleExtension.ToSmartString(phi, DataType.Number),
                        DoubleExtension.ToSmartString(f_y, DataType.StructuralStress, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}")
                    },
                    "p. 4-153",
                    EQuationPriority.Low
                );
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applica l'equazione FlexYieldingAvailableBending.
        /// </summary>
        /// <param name="phi">phi.</param>
        /// <param name="f_y">f_y.</param>
        /// <param name="t_p">t_p.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double TimesFactor, double phi, double f_y, double t_p)
        {
            // Example: phi = 0.9, f_y = 350 and t_p = 20 give 0.9·350·400/4 = 31500. A TimesFactor
            // of 2 doubles that to 63000. Because the thickness is squared, halving t_p quarters
            // the result.
            double result = TimesFactor * (phi * f_y * System.Math.Pow(t_p, 2) / 4);

            // Logging runs only after the value is fixed and never changes what is returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_y, t_p, result);

            //Ritorna il risultato
            return result;
        }

        /// <summary>
        /// Applica l'equazione FlexYieldingAvailableBending.
        /// </summary>
        /// <param name="phi">phi.</param>
        /// <param name="f_y">f_y.</param>
        /// <param name="t_p">t_p.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double phi, double f_y, double t_p)
        {
            // This is the same formula with an implied factor of 1.
            double result = phi * f_y * System.Math.Pow(t_p, 2) / 4;

            // Passing 1 lets MustApplyTimesFactor pick the template without the factor.
            if (IsLogginActive())
                WriteToLog(1, phi, f_y, t_p, result);

            //Ritorna il risultato
            return result;
        }
        #endregion
    }

    #endregion
}
