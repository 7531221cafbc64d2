using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaxWebConnectorLength.
    /// </summary>
    public class EqMaxWebConnectorLength : EqEquation
    {
        #region Logging

        /// <summary>
        /// Method for writing the calculations performed in this EqMaxWebConnectorLength to the log string.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="d"> The d property from an object of type BeamSeriesClosed. </param>
        /// <param name="d_ct"> The d_ct property from an object of type BeamSeriesClosed. </param>
        /// <param name="k_top"> The k_top property from an object of type BeamSeriesClosed. </param>
        /// <param name="encroachment"> The encroachment of the calculation. </param>
        /// <param name="d_cb"> The d_cb property from an object of type BeamSeriesClosed. </param>
        /// <param name="k_bottom"> The k_bottom property from an object of type BeamSeriesClosed. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteToLog(double TimesFactor, double d, double d_ct, double k_top, double encroachment, double d_cb, double k_bottom, double Result)
        {
            // Only the printed form depends on the factor, because Result is already scaled by it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                 // The encroachment name {11} and value {17} each appear twice in the format, once
                 // per end, mirroring the two deductions in the formula.
                 AddEquationToLog("{6} = {7} * ({8} - (max({9}, {10}) + {11}) - (max({12}, {13}) + {11})) = {7} * ({14} - (max({15}, {16}) + {17}) - (max({18}, {19}) + {17})) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(33), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBeam.DisplayName(17), NomenclatureBeam.DisplayName(39), NomenclatureBeam.DisplayName(36), NomenclatureBeam.DisplayName(38), NomenclatureBeam.DisplayName(40), NomenclatureBeam.DisplayName(35), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.Distance, "{2}[", "]{2}"), k_top.ToSmartString(DataType.Distance, "{2}[", "]{2}"), encroachment.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.Distance, "{2}[", "]{2}"), k_bottom.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "p. 3-58", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - (max({8}, {9}) + {10}) - (max({11}, {12}) + {10}) = {13} - (max({14}, {15}) + {16}) - (max({17}, {18}) + {16}) = {5}{19}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(33), NomenclatureBeam.DisplayName(17), NomenclatureBeam.DisplayName(39), NomenclatureBeam.DisplayName(36), NomenclatureBeam.DisplayName(38), NomenclatureBeam.DisplayName(40), NomenclatureBeam.DisplayName(35), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.Distance, "{2}[", "]{2}"), k_top.ToSmartString(DataType.Distance, "{2}[", "]{2}"), encroachment.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_cb.ToSmartString(DataType.Distance, "{2}[", "]{2}"), k_bottom.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "p. 3-58", EQuationPriority.High);
            }
        }
        #endregion Logging

        #region Equation
        /// <summary>
        /// Method for calculating the equation.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="d"> The d property from an object of type BeamSeriesClosed. </param>
        /// <param name="d_ct"> The d_ct property from an object of type BeamSeriesClosed. </param>
        /// <param name="k_top"> The k_top property from an object of type BeamSeriesClosed. </param>
        /// <param name="encroachment"> The encroachment of the calculation. </param>
        /// <param name="d_cb"> The d_cb property from an object of type BeamSeriesClosed. </param>
        /// <param name="k_bottom"> The k_bottom property from an object of type BeamSeriesClosed. </param>
        /// <returns>The variable Result.</returns>
        public static double Calc(double TimesFactor, double d, double d_ct, double k_top, double encroachment, double d_cb, double k_bottom)
        {
            // Each end of d loses the larger of its two clearances plus the encroachment, so
            // encroachment is deducted twice. Example: d = 500 mm, top max(30, 35) + 10 = 45 mm
            // and bottom max(28, 32) + 10 = 42 mm leave 413 mm. Nothing clamps the result, so
            // deductions larger than d give a negative length.
            var Result = TimesFactor * (d - (MathEx.Max(d_ct, k_top) + encroachment) - (MathEx.Max(d_cb, k_bottom) + encroachment));

            if (IsLogginActive()) WriteToLog(TimesFactor, d, d_ct, k_top, encroachment, d_cb, k_bottom, Result);

            return Result;
        }

        /// <summary>
        /// Method for calculating the equation. This overload allways uses a TimesFactor value of 1
        /// </summary>
        /// <param name="d"> The d property from an object of type BeamSeriesClosed. </param>
        /// <param name="d_ct"> The d_ct property from an object of type BeamSeriesClosed. </param>
        /// <param name="k_top"> The k_top property from an object of type BeamSeriesClosed. </param>
        /// <param name="encroachment"> The encroachment of the calculation. </param>
        /// <param name="d_cb"> The d_cb property from an object of type BeamSeriesClosed. </param>
        /// <param name="k_bottom"> The k_bottom property from an object of type BeamSeriesClosed. </param>
        /// <returns>The variable Result.</returns>
        public static double Calc(double d, double d_ct, double k_top, double encroachment, double d_cb, double k_bottom)
        {
            // This matches the factored overload with TimesFactor = 1, with the same double
            // deduction of encroachment.
            var Result = d - (MathEx.Max(d_ct, k_top) + encroachment) - (MathEx.Max(d_cb, k_bottom) + encroachment);

            // Passing 1 keeps the logged working consistent with this unfactored result.
            if (IsLogginActive()) WriteToLog(1, d, d_ct, k_top, encroachment, d_cb, k_bottom, Result);

            return Result;
        }
        #endregion Equation
    }
}
