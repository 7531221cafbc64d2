using AISCSpecifications.ACI318._2011.Equations;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Class for the equation of the design shear force for a single concrete anchor failing by shear using concrete pryout.
    /// </summary>
    public class EqAnchorSingleShearConcretPryout : EqEquation
    {
        #region Logging

        /// <summary>
        /// Writes the design pryout force as phi times V_cp with high priority. The same reference
        /// is written in both branches.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double phi,
            double V_cp,
            double Result)
        {
            // The scaled template shows the factor outside phi*V_cp, matching where Calc applies
            // it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHIV_cp),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cp),
                        phi.ToSmartString(),
                        V_cp.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}")
                    },
                    "Table D.4.1.1, Sec. D.4.3",EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHIV_cp),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cp),
                        phi.ToSmartString(),
                        V_cp.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}")
                    },
                    "Table D.4.1.1, Sec. D.4.3",EQuationPriority.High);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method for the equation of the design shear force.
        /// </summary>
        /// <param name="TimesFactor">Factor that applies to this calculation.</param>
        /// <param name="phi">phi</param>
        /// <param name="V_cp">V_cp</param>
        /// <returns>Result of the equation.</returns>
        public static double Calc(
            double TimesFactor,
            double phi,
            double V_cp)
        {
            //Equation
            double Result = TimesFactor * (phi * V_cp);

            //Logging
            if (IsLogginActive())
            {
                // phi 0.7 and V_cp 20 give 14. TimesFactor multiplies that product, so 0.5 gives
                // 7. Neither input is range-checked here.
                WriteToLog(TimesFactor, phi, V_cp, Result);
            }

            //Return result
            return Result;
        }

        /// <summary>
        /// Method for the equation of the design shear force.
        /// </summary>
        /// <param name="phi">phi</param>
        /// <param name="V_cp">V_cp</param>
        /// <returns>Result of the equation.</returns>
        public static double Calc(
            double phi,
            double V_cp)
        {
            //Equation
            double Result = (phi * V_cp);

            //Logging
            if (IsLogginActive())
            {
                // A factor of 1 keeps the written equation consistent with the unscaled product
                // computed above.
                WriteToLog(1,phi, V_cp, Result);
            }

            //Return result
            return Result;
        }

        #endregion

    }
}
