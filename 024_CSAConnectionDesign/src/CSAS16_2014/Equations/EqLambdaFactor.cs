/*
 * Computes the dimensionless factor λ = h_o·√(F_y / 1 ksi) / (10·t_w·√(475 + 280·(h_o/c)²)),
 * optionally multiplied by TimesFactor, and logs the substituted formula. The λ limit classes in
 * this namespace log their input under the same λFactor symbol. They split the number line at 0.7
 * and 1.41. Each Calc overload computes the value and only then calls WriteToLog, passing 1 when
 * no factor is given.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqLambdaFactor

    /// <summary>
    /// Equation λFactor.
    /// </summary>
    public class EqLambdaFactor : EqEquation
    {
        #region Private methods
        /// <summary>
        /// Unlike most equations here, the result is formatted as a plain number because λ carries
        /// no unit. The 1 ksi reference is written literally into both templates rather than taken
        /// from an argument. The geometric values are shown as lengths and F_y as a structural
        /// stress.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_o, double F_y, double t_w, double c, double Result)
        {
            // With the factor shown, every symbol and value index shifts up by one. The
            // substituted h_o therefore moves from 11 to 12, and the result moves to 16.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * ({8}*({9}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{10}*(475 + 280*({8}/{11}){1}2{1}){1}1/2{1})) = {7} * ({12}*({13}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{14}*(475 + 280*({12}/{15}){1}2{1}){1}1/2{1})) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.λFactor),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.h_o), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_y), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t_w), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.c),
                        DoubleExtension.ToSmartString(h_o, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_y, DataType.StructuralStress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Number)
                    },
                    "AISC p. 9-9",
                    EQuationPriority.Low
                );
            else
                AddEquationToLog
                (
                    "{6} = {7}*({8}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{9}*(475 + 280*({7}/{10}){1}2{1}){1}1/2{1}) = {11}*({12}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{13}*(475 + 280*({11}/{14}){1}2{1}){1}1/2{1}) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.λFactor), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.h_o), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_y), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t_w), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.c),
                        DoubleExtension.ToSmartString(h_o, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_y, DataType.StructuralStress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Number)
                    },
                    "AISC p. 9-9",
                    EQuationPriority.Low
                );
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applica l'equazione λFactor.
        /// </summary>
        /// <param name="TimesFactor">Fattore moltiplicativo.</param>
        /// <param name="h_o">h_o.</param>
        /// <param name="F_y">F_y.</param>
        /// <param name="t_w">t_w.</param>
        /// <param name="c">c.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double TimesFactor, double h_o, double F_y, double t_w, double c)
        {
            // Dividing F_y by one kip per square inch, built from the global unit system, makes
            // the root unit-free, so λ is the same whatever units F_y is stored in. Example: h_o =
            // 20, c = 10, F_y = 50 ksi and t_w = 0.5 give 20·7.071 / (10·0.5·√1595) ≈ 141.4/199.7
            // ≈ 0.708, which falls into the second λ range. Lengths appear only as the ratios
            // h_o/t_w and h_o/c. If c is 0 the inner root becomes infinite and λ becomes 0 for a
            // finite nonzero h_o. A t_w of 0 gives infinity.
            double lambdaFactor = TimesFactor * (h_o * Math.Sqrt(F_y / (1.0 * Bentley.Structural.Units.GlobalUnitSystem.Force.Kip / Bentley.Structural.Units.GlobalUnitSystem.Length.In / Bentley.Structural.Units.GlobalUnitSystem.Length.In)) / (10 * t_w * Math.Sqrt(475 + 280 * Math.Pow((h_o / c), 2))));

            // The log receives the already computed value, so what is logged and what is returned
            // cannot differ.
            if (IsLogginActive())
                WriteToLog(TimesFactor, h_o, F_y, t_w, c, lambdaFactor);

            //Ritorna il risultato
            return lambdaFactor;
        }

        /// <summary>
        /// Applica l'equazione λFactor.
        /// </summary>
        /// <param name="h_o">h_o.</param>
        /// <param name="F_y">F_y.</param>
        /// <param name="t_w">t_w.</param>
        /// <param name="c">c.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double h_o, double F_y, double t_w, double c)
        {
            // Same expression as the factored overload, without the outer multiplier.
            double lambdaFactor = h_o * Math.Sqrt(F_y / (1.0 * Bentley.Structural.Units.GlobalUnitSystem.Force.Kip / Bentley.Structural.Units.GlobalUnitSystem.Length.In / Bentley.Structural.Units.GlobalUnitSystem.Length.In)) / (10 * t_w * Math.Sqrt(475 + 280 * Math.Pow((h_o / c), 2)));

            // The factor 1.0 is passed only so the log writer can choose its template.
            if (IsLogginActive())
                WriteToLog(1.0, h_o, F_y, t_w, c, lambdaFactor);

            //Ritorna il risultato
            return lambdaFactor;
        }
        #endregion
    }

    #endregion
}
