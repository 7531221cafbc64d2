using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaxWebConnectorLengthTop.
    /// </summary>
    public class EqMaxWebConnectorLengthTop : EqEquation
    {
        #region Logging

        /// <summary>
        /// Method for writing the calculations performed in this EqMaxWebConnectorLengthTop to the log string.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="d"> The d property from an object of type BeamSeriesClosed. </param>
        /// <param name="d_top"> The d_top property from an object of type BEP. </param>
        /// <param name="d_cb"> The d_cb property from an object of type BeamSeriesClosed. </param>
        /// <param name="k_section"> The k_section property from an object of type BeamSeriesClosed. </param>
        /// <param name="encroachment"> The encroachment of the calculation. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteToLog(double TimesFactor, double d, double d_top, double d_cb, double k_section, double encroachment, double Result)
        {
            // Only the printed form depends on the factor, because Result already includes it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The encroachment name {12} and value {17} each appear once, at the bottom
                // deduction, matching the formula.
                AddEquationToLog("{6} = {7} * ({8} - {9} - (max({10}, {11}) + {12})) = {7} * ({13} - {14} - (max({15}, {16}) + {17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(33), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBeam.DisplayName(17), NomenclatureBeam.DisplayName(3), NomenclatureBeam.DisplayName(40), NomenclatureBeam.DisplayName(37), NomenclatureBeam.DisplayName(38), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_top.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.Distance, "{2}[", "]{2}"), k_section.ToSmartString(DataType.Distance, "{2}[", "]{2}"), encroachment.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "p. 3-58", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} - (max({9}, {10}) + {11}) = {12} - {13} - (max({14}, {15}) + {16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(33), NomenclatureBeam.DisplayName(17), NomenclatureBeam.DisplayName(3), NomenclatureBeam.DisplayName(40), NomenclatureBeam.DisplayName(37), NomenclatureBeam.DisplayName(38), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_top.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.Distance, "{2}[", "]{2}"), k_section.ToSmartString(DataType.Distance, "{2}[", "]{2}"), encroachment.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "p. 3-58", EQuationPriority.High);
            }
        }
        #endregion Logging

        #region Equation
        /// <summary>
        /// Method for calculating the equation.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="d"> The d property from an object of type BeamSeriesClosed. </param>
        /// <param name="d_top"> The d_top property from an object of type BEP. </param>
        /// <param name="d_cb"> The d_cb property from an object of type BeamSeriesClosed. </param>
        /// <param name="k_section"> The k_section property from an object of type BeamSeriesClosed. </param>
        /// <param name="encroachment"> The encroachment of the calculation. </param>
        /// <returns>The variable Result.</returns>
        public static double Calc(double TimesFactor, double d, double d_top, double d_cb, double k_section, double encroachment)
        {
            // Only the bottom end takes the larger of d_cb and k_section plus encroachment. d_top
            // is deducted as given, with no encroachment added at the top. Example: d = 500 mm,
            // d_top = 60 mm and max(30, 35) + 10 = 45 mm leave 395 mm. A result below zero is
            // returned unchanged.
            var Result = TimesFactor * (d - d_top - (MathEx.Max(d_cb, k_section) + encroachment));

            if (IsLogginActive()) WriteToLog(TimesFactor, d, d_top, d_cb, k_section, encroachment, Result);

            return Result;
        }

        /// <summary>
        /// Method for calculating the equation. This overload allways uses a TimesFactor value of 1
        /// </summary>
        /// <param name="d"> The d property from an object of type BeamSeriesClosed. </param>
        /// <param name="d_top"> The d_top property from an object of type BEP. </param>
        /// <param name="d_cb"> The d_cb property from an object of type BeamSeriesClosed. </param>
        /// <param name="k_section"> The k_section property from an object of type BeamSeriesClosed. </param>
        /// <param name="encroachment"> The encroachment of the calculation. </param>
        /// <returns>The variable Result.</returns>
        public static double Calc(double d, double d_top, double d_cb, double k_section, double encroachment)
        {
            // This matches the factored overload with TimesFactor = 1.
            var Result = d - d_top - (MathEx.Max(d_cb, k_section) + encroachment);

            // Passing 1 keeps the log matching this unfactored result.
            if (IsLogginActive()) WriteToLog(1, d, d_top, d_cb, k_section, encroachment, Result);

            return Result;
        }
        #endregion Equation
    }
}
