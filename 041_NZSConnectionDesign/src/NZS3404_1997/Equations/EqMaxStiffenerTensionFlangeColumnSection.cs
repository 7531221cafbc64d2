/*
 * Multiplies a moment phi_M_s by 1.11, and optionally by a times factor, and logs the worked
 * equation while logging is active. The one-argument Calc does not forward to the two-argument
 * one; it repeats the product and logs with a factor of 1. The constant 1.11 therefore lives in
 * both Calc methods and in both log templates.
 */
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equation calc plate for the maximum stiffener tension flange of column section p. 61 DesignGuide12.
    /// </summary>
    public class EqMaxStiffenerTensionFlangeColumnSection : EqEquation
    {
        #region Helper

        private static void WriteToLog(double TimesFactor, double phi_M_s, double Result)
        {
            // MustApplyTimesFactor decides whether the line shows the factor wrapped around 1.11
            // times the moment, or just the bare product.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both the input and the result are formatted as moments and wrapped in the {2}
                // unit marker, and {5} bolds the result.
                AddEquationToLog("{6} = {7} * (1.11*{8}) = {7} * (1.11*{9}) = {5}{10}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("ForceColumnFlange"),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureMembers.DisplayName("ForceColumnWeb"),
                        phi_M_s.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                        },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                // The plain template shows the symbol in {7} and the value in {8}, one slot
                // earlier than in the factored template because the factor is absent.
                AddEquationToLog("{6} = 1.11*{7} = 1.11*{8} = {5}{9}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("ForceColumnFlange"),
                        NomenclatureMembers.DisplayName("ForceColumnWeb"),
                        phi_M_s.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                        },
                    "",
                    EQuationPriority.Medium);
            }
        }

        #endregion

        /// <summary>
        /// Calculates the maximum stiffener tension flange of column section.
        /// </summary>
        /// <param name="TimesFactor">> The times factor.</param>
        /// <param name="phi_M_s">> The ForceColumnWeb.</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double phi_M_s)
        {
            // Example: phi_M_s = 100 gives 111 with a factor of 1, and 55.5 with a factor of 0.5.
            double result = TimesFactor * (1.11 * phi_M_s);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_M_s, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the maximum stiffener tension flange of column section.
        /// </summary>
        ///<param name="phi_M_s">> The ForceColumnWeb.</param>
        public static double Calc(double phi_M_s)
        {
            // There is no bound or sign check, so a negative moment gives a negative result.
            double result = (1.11 * phi_M_s);
            if (IsLogginActive())
            {
                WriteToLog(1, phi_M_s, result);
            }
            return result;
        }
    }
}
