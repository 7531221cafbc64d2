using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Yield-line parameter for an end plate, with the h_1/p_fi, h_3/s and h_0/p_f0 terms. It has
    /// no branching condition, and the plain and factored Calc overloads differ only by the
    /// TimesFactor multiplier.
    /// </summary>
    public class EqMEPExtendedConfig4YieldLineMechanismParameter : EqEquation
    {
        /// <summary>
        /// Calculation of the Equation "EqMEPExtendedConfig4YieldLineMechanismParameter".
        /// </summary>
        /// <param name="b_p">Bolt spacing, perpendicular to <i>h</i> (in.), <i>b<sub>p</sub></i>.</param>
        /// <param name="h_1mep">(in.), <i>h<sub>1</sub></i>.</param>
        /// <param name="p_fi">Distance from bolt centerline to edge (in.), <i>p<sub>fi</sub></i>.</param>
        /// <param name="h_3mep">.(in.), <i>h<sub>3</sub></i>.</param>
        /// <param name="s">Bolt spacing (in.), <i>s</i>.</param>
        /// <param name="h_0mep">Distance from the tension flange of the beam to the nearest bolt centerline (in.) <i>h<sub>0</sub></i>.</param>
        /// <param name="p_f0">(in.), <i>p<sub>f0</sub></i>.</param>
        /// <param name="g">Bolt gage (in.), <i>g</i>.</param>
        /// <param name="p_b">Bolt spacing, perpendicular to the applied tension (in.), <i>p<sub>b</sub></i>.</param>
        /// <returns>calculation result</returns>
        public static double Calc(double b_p, double h_1mep, double p_fi, double h_3mep, double s, double h_0mep, double p_f0, double g, double p_b)
        {
            // The -0.5 sits inside the b_p/2 bracket, so it takes off b_p/4. p_fi, s, p_f0 and g
            // are all divisors. Example: b_p=10, h_1=16, p_fi=2, h_3=15, s=5, h_0=20, p_f0=2, g=5,
            // p_b=3 gives 5*(8 + 3 + 10 - 0.5) + 0.4*(16*6.5 + 15*6.5) + 2.5 = 102.5 + 80.6 + 2.5
            // = 185.6.
            double result = b_p / 2.0 * (h_1mep * (1.0 / p_fi) + h_3mep * (1.0 / s) + h_0mep * (1.0 / p_f0) - 0.5) + 2.0 / g * (h_1mep * (p_fi + 1.5 * p_b) + h_3mep * (s + 0.5 * p_b)) + g / 2.0; //(DG16, p.125)

            //logging
            if (IsLogginActive())
                WriteToLog(1, b_p, h_1mep, p_fi, h_3mep, s, h_0mep, p_f0, g, p_b, result);

            // Returned value is unscaled, and the log shows it with a factor of 1.
            return result;
        }

        /// <summary>
        /// Calculation of the Equation "EqMEPExtendedConfig4YieldLineMechanismParameter".
        /// </summary>
        /// <param name="b_p">Bolt spacing, perpendicular to <i>h</i> (in.), <i>b<sub>p</sub></i>.</param>
        /// <param name="h_1mep">(in.), <i>h<sub>1</sub></i>.</param>
        /// <param name="p_fi">Distance from bolt centerline to edge (in.), <i>p<sub>fi</sub></i>.</param>
        /// <param name="h_3mep">.(in.), <i>h<sub>3</sub></i>.</param>
        /// <param name="s">Bolt spacing (in.), <i>s</i>.</param>
        /// <param name="h_0mep">Distance from the tension flange of the beam to the nearest bolt centerline (in.) <i>h<sub>0</sub></i>.</param>
        /// <param name="p_f0">(in.), <i>p<sub>f0</sub></i>.</param>
        /// <param name="g">Bolt gage (in.), <i>g</i>.</param>
        /// <param name="p_b">Bolt spacing, perpendicular to the applied tension (in.), <i>p<sub>b</sub></i>.</param>
        /// <param name="TimesFactor">Factor for this polynomial, that should be either 1 if the top end is connected or 2, if the beam web is not welded or bolted to the tension flange.</param>
        /// <returns>calculation result</returns>
        public static double Calc(double TimesFactor, double b_p, double h_1mep, double p_fi, double h_3mep, double s, double h_0mep, double p_f0, double g, double p_b)
        {
            // Multiplying the sum, g/2 included, by TimesFactor scales the whole parameter. With
            // the example above and TimesFactor = 2, the result is 371.2.
            double result = TimesFactor * (b_p / 2.0 * (h_1mep * (1.0 / p_fi) + h_3mep * (1.0 / s) + h_0mep * (1.0 / p_f0) - 0.5) + 2.0 / g * (h_1mep * (p_fi + 1.5 * p_b) + h_3mep * (s + 0.5 * p_b)) + g / 2.0); //(DG16, p.125)

            //logging
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_p, h_1mep, p_fi, h_3mep, s, h_0mep, p_f0, g, p_b, result);

            return result;
        }

        /// <summary>
        /// Write calculation of the Equation to log file.
        /// </summary>
        /// <param name="TimesFactor">Factor for this polynomial, that should be either 1 if the top end is connected or 2, if the beam web is not welded or bolted to the tension flange.</param>
        /// <param name="Result">Results of the Equation.</param>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1mep, double p_fi, double h_3mep, double s, double h_0mep, double p_f0, double g, double p_b, double Result)
        {
            // The factor affects only the template shape here, since Result already includes it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The report writes 1.5 and 0.5 literally, to match the 1.5*p_b and 0.5*p_b
                // coefficients in Calc. If the code changes either coefficient, change the text as
                // well.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{14}) - 1/2) + 2/{15}*({9}*({10} + 1.5*{16}) + {11}*({12} + 0.5*{16})) + {15}/2) = " +
                    "{7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{23}) - 1/2) + 2/{24}*({18}*({19} + 1.5*{25}) + {20}*({21} + 0.5*{25})) + {24}/2) = " +
                    "{5}{26}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(806),
                        TimesFactor.ToSmartString(DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(83),
                        EquationNomenclatureAISC360.DisplayName(284),
                        EquationNomenclatureAISC360.DisplayName(538), 
                        EquationNomenclatureAISC360.DisplayName(288), 
                        EquationNomenclatureAISC360.DisplayName(661),
                        EquationNomenclatureAISC360.DisplayName(281),
                        EquationNomenclatureAISC360.DisplayName(537), 
                        EquationNomenclatureAISC360.DisplayName(270),
                        EquationNomenclatureAISC360.DisplayName(530),
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }
                    , "DG16 Table 4-5");
            }
            else
            {
                // The indices here are one lower than in the factored template, because the array
                // has no factor entry.
                EqEquation.AddEquationToLog(
                    "{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{13}) - 1/2) + 2/{14}*({8}*({9} + 1.5*{15}) + {10}*({11} + 0.5*{15})) + {14}/2 = " +
                    "{16}/2*({17}*(1/{18}) + {19}*(1/{20}) + {21}*(1/{22}) - 1/2) + 2/{23}*({17}*({18} + 1.5*{24}) + {19}*({20} + 0.5*{24})) + {23}/2 = " +
                    "{5}{25}{5}",
                     new[]
                     { 
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureAISC360.DisplayName(806),
                        EquationNomenclatureAISC360.DisplayName(83),
                        EquationNomenclatureAISC360.DisplayName(284),
                        EquationNomenclatureAISC360.DisplayName(538), 
                        EquationNomenclatureAISC360.DisplayName(288), 
                        EquationNomenclatureAISC360.DisplayName(661),
                        EquationNomenclatureAISC360.DisplayName(281),
                        EquationNomenclatureAISC360.DisplayName(537), 
                        EquationNomenclatureAISC360.DisplayName(270), 
                        EquationNomenclatureAISC360.DisplayName(530),
                         b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_f0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                     }
                     , "DG16 Table 4-5");
            }
        }
    }
}
