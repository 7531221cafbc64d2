using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Stiffened-column counterpart to the unstiffened check. The stiffener distances p_si and p_s0
    /// take the place of the edge terms, and there is no branching condition.
    /// </summary>
    public class EqMEPExtendedConfig5YieldLineMechanismColumnStiffened : EqEquation
    {
        /// <summary>
        /// Calculation of the Equation "EqMEPExtendedConfig5YieldLineMechanismColumnStiffened".
        /// </summary>
        /// <param name="TimesFactor">Factor for this polynomial, that should be either 1 if the top end is connected or 2, if the beam web is not welded or bolted to the tension flange.</param>
        /// <param name="b_cf">column flange width (in.), <i>b<sub>cf</sub></i>.</param>
        /// <param name="h_1mep">(in.), <i>h<sub>1</sub></i>.</param>
        /// <param name="p_si">Distance from bolt centerline to edge (in.), <i>p<sub>si</sub></i>.</param>
        /// <param name="h_3mep">.(in.), <i>h<sub>3</sub></i>.</param>
        /// <param name="s">Bolt spacing (in.), <i>s</i>.</param>
        /// <param name="h_0mep">.(in.), <i>h<sub>0</sub></i>.</param>
        /// <param name="p_s0">Distance from bolt centerline to edge (in.), <i>p<sub>s0</sub></i>.</param>
        /// <param name="g">Bolt gage (in.), <i>g</i>.</param>
        /// <param name="p_b">Bolt spacing, perpendicular to the applied tension (in.), <i>p<sub>b</sub></i>.</param>
        /// <returns>calculation result</returns>
        public static double Calc(double TimesFactor, double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b)
        {
            // Here h_0 gets both 1/s and 1/p_s0 and is multiplied by (s + p_s0), where the
            // end-plate version uses only 1/p_f0. Example: b_cf=10, h_1=16, p_si=2, h_3=15, s=5,
            // h_0=20, p_s0=2, g=5, p_b=3 with TimesFactor 1 gives 5*(8 + 3 + 14) + 0.4*(16*6.5 +
            // 15*6.5 + 20*7) + 2.5 = 125 + 136.6 + 2.5 = 264.1.
            double result = TimesFactor * (b_cf / 2.0 * (h_1mep * (1.0 / p_si) + h_3mep * (1.0 / s) + h_0mep * (1.0 / s + 1.0 / p_s0)) +
                2.0 / g * (h_1mep * (p_si + 3.0 * p_b / 2.0) + h_3mep * (s + p_b / 2.0) + h_0mep * (s + p_s0)) + g / 2.0); //(DG16, p.127)

            //logging
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, result);

            return result;
        }

        /// <summary>
        /// Calculation of the Equation "EqMEPExtendedConfig5YieldLineMechanismColumnStiffened".
        /// </summary>
        /// <param name="b_cf">column flange width (in.), <i>b<sub>cf</sub></i>.</param>
        /// <param name="h_1mep">(in.), <i>h<sub>1</sub></i>.</param>
        /// <param name="p_si">Distance from bolt centerline to edge (in.), <i>p<sub>si</sub></i>.</param>
        /// <param name="h_3mep">.(in.), <i>h<sub>3</sub></i>.</param>
        /// <param name="s">Bolt spacing (in.), <i>s</i>.</param>
        /// <param name="h_0mep">.(in.), <i>h<sub>0</sub></i>.</param>
        /// <param name="p_s0">Distance from bolt centerline to edge (in.), <i>p<sub>s0</sub></i>.</param>
        /// <param name="g">Bolt gage (in.), <i>g</i>.</param>
        /// <param name="p_b">Bolt spacing, perpendicular to the applied tension (in.), <i>p<sub>b</sub></i>.</param>
        /// <returns>calculation result</returns>
        public static double Calc(double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b)
        {
            // This is the same formula without the factor. It must be kept identical to the
            // factored overload, because the logger prints one template for both.
            double result = b_cf / 2.0 * (h_1mep * (1.0 / p_si) + h_3mep * (1.0 / s) + h_0mep * (1.0 / s + 1.0 / p_s0)) +
                2.0 / g * (h_1mep * (p_si + 3.0 * p_b / 2.0) + h_3mep * (s + p_b / 2.0) + h_0mep * (s + p_s0)) + g / 2.0; //(DG16, p.127)

            //logging
            if (IsLogginActive())
                WriteToLog(1, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, result);

            return result;
        }

        /// <summary>
        /// Write calculation of the Equation to log file.
        /// </summary>
        /// <param name="TimesFactor">Factor for this polynomial, that should be either 1 if the top end is connected or 2, if the beam web is not welded or bolted to the tension flange.</param>
        /// <param name="Result">Results of the Equation.</param>
        private static void WriteToLog(double TimesFactor, double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b, double Result)
        {
            // Result arrives already scaled, so only the template choice depends on the factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The symbol {12} is s and is reused three times, in the h_3 term and in both h_0
                // terms. The array order must keep s at that position.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{12} + 1/{14})) + 2/{15}*({9}*({10} + 3*{16}/2) + {11}*({12} + {16}/2) + {13}*({12} + {14})) + {15}/2) = " +
                    "{7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{21} + 1/{23})) + 2/{24}*({18}*({19} + 3*{25}/2) + {20}*({21} + {25}/2) + {22}*({21} + {23})) + {24}/2) = " +
                    "{5}{26}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(802),
                        TimesFactor.ToSmartString(DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(64),
                        EquationNomenclatureAISC360.DisplayName(284),
                        EquationNomenclatureAISC360.DisplayName(554),
                        EquationNomenclatureAISC360.DisplayName(288),
                        EquationNomenclatureAISC360.DisplayName(661),
                        EquationNomenclatureAISC360.DisplayName(281),
                        EquationNomenclatureAISC360.DisplayName(552), 
                        EquationNomenclatureAISC360.DisplayName(270),
                        EquationNomenclatureAISC360.DisplayName(530),
                        b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_s0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }
                    , "Yield line Meth.");
            }
            else
            {
                // Unscaled variant of the template above, with each index one lower than in it.
                EqEquation.AddEquationToLog(
                    "{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{11} + 1/{13})) + 2/{14}*({8}*({9} + 3*{15}/2) + {10}*({11} + {15}/2) + {12}*({11} + {13})) + {14}/2 = " +
                    "{16}/2*({17}*(1/{18}) + {19}*(1/{20}) + {21}*(1/{20} + 1/{22})) + 2/{23}*({17}*({18} + 3*{24}/2) + {19}*({20} + {24}/2) + {21}*({20} + {22})) + {23}/2 = {5}{25}{5}",
                     new[]
                     { 
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureAISC360.DisplayName(802),
                        EquationNomenclatureAISC360.DisplayName(64),
                        EquationNomenclatureAISC360.DisplayName(284), 
                        EquationNomenclatureAISC360.DisplayName(554), 
                        EquationNomenclatureAISC360.DisplayName(288), 
                        EquationNomenclatureAISC360.DisplayName(661), 
                        EquationNomenclatureAISC360.DisplayName(281), 
                        EquationNomenclatureAISC360.DisplayName(552), 
                        EquationNomenclatureAISC360.DisplayName(270), 
                        EquationNomenclatureAISC360.DisplayName(530),
                         b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         p_s0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                     }
                     , "Yield line Meth.");
            }
        }
    }
}
