using System;
using System.Linq;

using General.Core;
using ConnectionDesignFramework.Design;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Nominal moment strength without prying for the 8ES layout: twice P_t times the sum of the
    /// four distances h_1EEP, h_2, h_3 and h_4. Example: P_t = 10 and distances 20, 16, 12 and 8
    /// give 2*10*56 = 1120. With a factor of 0.9 the result is 1008.
    /// </summary>
    public class EqExtendedEndPlateNoPryingMomentStrength8ESNominal : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Writes the equation in the log.
        /// </summary>
        /// <param name="TimesFactor">The equation times factor to apply in calculations.</param>
        /// <param name="P_t">Required tensile strength for the connection.</param>
        /// <param name="h_1EEP">Distance from the centerline of the beam flange to the centerline of the outer row of bolts, not to be taken greater than the distance from the centerline of the beam flange to the centerline of the inner row of bolts.</param>
        /// <param name="h_2"> Distance from the centerline of the beam flange to the centerline of the inner row of bolts.</param>
        /// <param name="h_3"> Distance from the centerline of the inner bolt row to the end of the stiffener or near edge of the end-plate bolt hole when there are no interior stiffeners.</param>
        /// <param name="h_4"> Distance from the centerline of the outer bolt row to the end of the stiffener or near edge of the end-plate bolt hole when there are no interior stiffeners.</param>
        /// <param name="Result">Result of equation.</param>

        private static void WriteToLog(double TimesFactor,double P_t, double h_1EEP, double h_2, double h_3, double h_4, double Result)
        {
            // There are two log forms. One shows the factor as a multiplier on the whole
            // expression and the other leaves it out. In each, the symbolic part and the
            // substituted part must list the same operands in the same order.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are fixed tokens, so this equation's arguments start
                // at {6}. {6} is the result symbol, {7} the factor, {8} to {12} the symbols and
                // {13} to {17} the values, while {5} surrounds the result. Adding or removing an
                // argument means renumbering every later placeholder.
                EqEquation.AddEquationToLog("{6} = {7} * (2*{8}*({9} + {10} + {11} + {12})) = {7} * (2*{13}*({14} + {15} + {16} + {17})) = {5}{18}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(449), TimesFactor.ToSmartString(DataType.Boolean), EquationNomenclatureAISC360.DisplayName(557), //~P_t~
                EquationNomenclatureAISC360.DisplayName(283), //~h_1EEP~
                EquationNomenclatureAISC360.DisplayName(285), //~h_2~
                EquationNomenclatureAISC360.DisplayName(287), //~h_3~
                EquationNomenclatureAISC360.DisplayName(289), //~h_4~
                P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"), //P_t
                h_1EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"), //h_1EEP
                h_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), //h_2
                h_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), //h_3
                h_4.ToSmartString(DataType.Length, "{2}[", "]{2}"), //h_4
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") //Result
            }, "DG4 Eq. 3.8", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
            else
            {
                // This is the same layout without the factor, so every placeholder after {6} is
                // one lower.
                EqEquation.AddEquationToLog("{6} = 2*{7}*({8} + {9} + {10} + {11}) = 2*{12}*({13} + {14} + {15} + {16}) = {5}{17}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(449),
                EquationNomenclatureAISC360.DisplayName(557), //~P_t~
                EquationNomenclatureAISC360.DisplayName(283), //~h_1EEP~
                EquationNomenclatureAISC360.DisplayName(285), //~h_2~
                EquationNomenclatureAISC360.DisplayName(287), //~h_3~
                EquationNomenclatureAISC360.DisplayName(289), //~h_4~
                P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"), //P_t
                h_1EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"), //h_1EEP
                h_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), //h_2
                h_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), //h_3
                h_4.ToSmartString(DataType.Length, "{2}[", "]{2}"), //h_4
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") //Result
            }, "DG4 Eq. 3.8", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="P_t">Required tensile strength for the connection.</param>
        /// <param name="h_1EEP">Distance from the centerline of the beam flange to the centerline of the outer row of bolts, not to be taken greater than the distance from the centerline of the beam flange to the centerline of the inner row of bolts.</param>
        /// <param name="h_2"> Distance from the centerline of the beam flange to the centerline of the inner row of bolts.</param>
        /// <param name="h_3"> Distance from the centerline of the inner bolt row to the end of the stiffener or near edge of the end-plate bolt hole when there are no interior stiffeners.</param>
        /// <param name="h_4"> Distance from the centerline of the outer bolt row to the end of the stiffener or near edge of the end-plate bolt hole when there are no interior stiffeners.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double TimesFactor, double P_t, double h_1EEP, double h_2, double h_3, double h_4)
        {
            // The distances are summed as given, so any cap on h_1EEP (not above h_2) has to be
            // applied before this call. The factor scales the whole product.
            double _Result = TimesFactor * (2 * P_t * (h_1EEP + h_2 + h_3 + h_4));

            // The result is computed first because the log line shows it. Logging only reads it,
            // so the returned value is the same whether logging is on or off.
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, P_t, h_1EEP, h_2, h_3, h_4, _Result);
            }

            return _Result;
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="P_t">Required tensile strength for the connection.</param>
        /// <param name="h_1EEP">Distance from the centerline of the beam flange to the centerline of the outer row of bolts, not to be taken greater than the distance from the centerline of the beam flange to the centerline of the inner row of bolts.</param>
        /// <param name="h_2"> Distance from the centerline of the beam flange to the centerline of the inner row of bolts.</param>
        /// <param name="h_3"> Distance from the centerline of the inner bolt row to the end of the stiffener or near edge of the end-plate bolt hole when there are no interior stiffeners.</param>
        /// <param name="h_4"> Distance from the centerline of the outer bolt row to the end of the stiffener or near edge of the end-plate bolt hole when there are no interior stiffeners.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double P_t, double h_1EEP, double h_2, double h_3, double h_4)
        {
            double _Result = 2 * P_t * (h_1EEP + h_2 + h_3 + h_4);

            if (EqEquation.IsLogginActive())
            {
                // 1.0 is passed so the logged factor is neutral and matches the unscaled result.
                WriteToLog(1.0, P_t, h_1EEP, h_2, h_3, h_4, _Result);
            }

            return _Result;
        }
    }
}
