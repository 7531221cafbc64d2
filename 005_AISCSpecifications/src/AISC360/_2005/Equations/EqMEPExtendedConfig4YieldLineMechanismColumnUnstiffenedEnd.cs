using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Yield-line parameter for the unstiffened column flange at the beam end. Condition picks
    /// between CalcTrue and CalcFalse, and each comes in a plain form and a form scaled by
    /// TimesFactor. The caller must call Condition first and use its result to choose the Calc
    /// method, because nothing in this class enforces that pairing.
    /// </summary>
    public class EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd : EqEquation
    {
        /// <summary>
        /// Calculation of the condition of the Equation "EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd".
        /// </summary>
        /// <param name="s">Bolt spacing (in.), <i>s</i>.</param>
        /// <param name="L_ev">Edge distance along a line of bolts parallel to the applied load (in.), <i>L<sub>ev</sub></i></param>
        /// <returns>true if the condition holds</returns>
        public static bool Condition(double s, double L_ev)
        {
            // Subtracting MathEx.ZERO makes the comparison tolerant, so an s that equals L_ev but
            // differs by rounding still counts as s >= L_ev. Without it, 3.0 against 3.0000000001
            // would wrongly send the caller to the false branch.
            bool eqHolds = s >= L_ev - MathExtensions.MathEx.ZERO;   //(DG16, p.136)

            //logging
            if (IsLogginActive())
                WriteConditionToLog(s, L_ev, eqHolds);

            // The log is written before the return, so the report shows the branch decision even
            // when the caller discards it.
            return eqHolds;
        }

        /// <summary>
        /// Write calculation of the condition of the Equation to log file.
        /// </summary>
        /// <param name="Result">Results of the Equation.</param>
        private static void WriteConditionToLog(double s, double L_ev, bool Result)
        {
            // Placeholders {0} to {5} are the fixed formatting tokens at the start of the array,
            // and {6} onward follow the array order. Inserting or removing an entry shifts every
            // later index in the template string.
            EqEquation.AddEquationToLog(
                "{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(381),
                    s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(Result)
                }
            );
        }

        /// <summary>
        /// Calculation of the Equation "EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd" in case the condition was <i>true</i>.
        /// </summary>
        /// <param name="b_cf">column flange width (in.), <i>b<sub>cf</sub></i>.</param>
        /// <param name="h_0mep">(in.),</param>
        /// <param name="L_ev">Edge distance along a line of bolts parallel to the applied load (in.), <i>L<sub>ev</sub></i></param>
        /// <param name="h_3mep">(in.),<i>h<sub>3</sub></i>.</param>
        /// <param name="s">Bolt spacing (in.), <i>s</i>.</param>
        /// <param name="g">Bolt gage (in.), <i>g</i>.</param>
        /// <param name="p_b">Bolt spacing, perpendicular to the applied tension (in.), <i>p<sub>b</sub></i>.</param>
        /// <param name="c_EEP">end distance from the centerline of the bolt to the end of the beam (in.), <i>c<sub>eep</sub></i>.</param>
        /// <param name="h_1mep">(in.), <i>h<sub>1</sub></i>.</param>
        /// <param name="h_2mep"> (in.), <i>h<sub>2</sub></i>.</param>
        /// <returns>calculation result</returns>
        public static double CalcTrue(double b_cf, double h_0mep, double L_ev, double h_3mep, double s, double g, double p_b, double c_EEP, double h_1mep, double h_2mep)
        {
            // True branch, where the edge distance governs: h_0 is divided by 2*L_ev and
            // multiplied by (p_b/2 + c_EEP + L_ev). All of s, L_ev and g are divisors, so a zero
            // value gives infinity or NaN rather than an exception. Example: b_cf=10, h_0=20,
            // L_ev=2, h_3=15, s=4, g=5, p_b=3, c_EEP=1, h_1=h_2=16 gives 5*(5+3.75) + 0.4*(20*4.5
            // + 36 + 36 + 60) + 2.5 = 43.75 + 88.8 + 2.5 = 135.05.
            double result = b_cf / 2.0 * (h_0mep * (1.0 / (2.0 * L_ev)) + h_3mep * (1.0 / s)) +
                2.0 / g * (h_0mep * (p_b / 2.0 + c_EEP + L_ev) + h_1mep * (3.0 * p_b / 4.0) + h_2mep * (3.0 * p_b / 4.0) + h_3mep * s) + g / 2.0; //(DG16, p.136)

            //logging
            if (IsLogginActive())
                WriteCalcTrueToLog(1, b_cf, h_0mep, L_ev, h_3mep, s, g, p_b, c_EEP, h_1mep, h_2mep, result);

            // The plain form logs with a factor of 1, so the report prints the unscaled formula.
            return result;
        }

        /// <summary>
        /// Calculation of the Equation "EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd" in case the condition was <i>true</i>.
        /// </summary>
        /// <param name="b_cf">column flange width (in.), <i>b<sub>cf</sub></i>.</param>
        /// <param name="h_0mep">(in.),</param>
        /// <param name="L_ev">Edge distance along a line of bolts parallel to the applied load (in.), <i>L<sub>ev</sub></i></param>
        /// <param name="h_3mep">(in.),<i>h<sub>3</sub></i>.</param>
        /// <param name="s">Bolt spacing (in.), <i>s</i>.</param>
        /// <param name="g">Bolt gage (in.), <i>g</i>.</param>
        /// <param name="p_b">Bolt spacing, perpendicular to the applied tension (in.), <i>p<sub>b</sub></i>.</param>
        /// <param name="c_EEP">end distance from the centerline of the bolt to the end of the beam (in.), <i>c<sub>eep</sub></i>.</param>
        /// <param name="h_1mep">(in.), <i>h<sub>1</sub></i>.</param>
        /// <param name="h_2mep"> (in.), <i>h<sub>2</sub></i>.</param>
        /// <param name="TimesFactor">Factor for this polynomial, that should be either 1 if the top end is connected or 2, if the beam web is not welded or bolted to the tension flange.</param>
        /// <returns>calculation result</returns>
        public static double CalcTrue(double TimesFactor, double b_cf, double h_0mep, double L_ev, double h_3mep, double s, double g, double p_b, double c_EEP, double h_1mep, double h_2mep)
        {
            // The whole expression, including g/2, is multiplied by TimesFactor. With the example
            // inputs above and TimesFactor = 2, the result is 270.1.
            double result = TimesFactor * (b_cf / 2.0 * (h_0mep * (1.0 / (2.0 * L_ev)) + h_3mep * (1.0 / s)) +
                2.0 / g * (h_0mep * (p_b / 2.0 + c_EEP + L_ev) + h_1mep * (3.0 * p_b / 4.0) + h_2mep * (3.0 * p_b / 4.0) + h_3mep * s) + g / 2.0); //(DG16, p.136)

            //logging
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_cf, h_0mep, L_ev, h_3mep, s, g, p_b, c_EEP, h_1mep, h_2mep, result);

            return result;
        }

        /// <summary>
        /// Write calculation of calculation of the Equation "EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd" in case the condition was <i>true</i>.
        /// </summary>
        /// <param name="TimesFactor">Factor for this polynomial, that should be either 1 if the top end is connected or 2, if the beam web is not welded or bolted to the tension flange.</param>
        /// <param name="Result">Results of the Equation.</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_cf, double h_0mep, double L_ev, double h_3mep, double s, double g, double p_b, double c_EEP, double h_1mep, double h_2mep, double Result)
        {
            // MustApplyTimesFactor only chooses which template is written. The result was already
            // computed with the factor, so both templates must stay in step with the formulas
            // above.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // This template has the factor at {7}, so the symbol names start at {8} and the
                // values at {18}. The symbols h_0 ({9}), L_ev ({10}), h_3 ({11}) and s ({12}) are
                // each reused several times, and the index order must match the array.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/2*({9}*(1/(2*{10})) + {11}*(1/{12})) + 2/{13}*({9}*({14}/2 + {15} + {10}) + {16}*(3*{14}/4) + {17}*(3*{14}/4) + {11}*({12})) + {13}/2) = " +
                    "{7} * ({18}/2*({19}*(1/(2*{20})) + {21}*(1/{22})) + 2/{23}*({19}*({24}/2 + {25} + {20}) + {26}*(3*{24}/4) + {27}*(3*{24}/4) + {21}*({22})) + {23}/2) = " +
                    "{5}{28}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(802),
                        TimesFactor.ToSmartString(DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(64),
                        EquationNomenclatureAISC360.DisplayName(281),
                        EquationNomenclatureAISC360.DisplayName(381),
                        EquationNomenclatureAISC360.DisplayName(288),
                        EquationNomenclatureAISC360.DisplayName(661),
                        EquationNomenclatureAISC360.DisplayName(270),
                        EquationNomenclatureAISC360.DisplayName(530), 
                        EquationNomenclatureAISC360.DisplayName(113),
                        EquationNomenclatureAISC360.DisplayName(284), 
                        EquationNomenclatureAISC360.DisplayName(286),
                        b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }
                    , "Yield line Meth.");
            }
            else
            {
                // Without the factor entry, every index is one lower than in the scaled template.
                // When editing, keep the two templates aligned term by term.
                EqEquation.AddEquationToLog(
                    "{6} = {7}/2*({8}*(1/(2*{9})) + {10}*(1/{11})) + 2/{12}*({8}*({13}/2 + {14} + {9}) + {15}*(3*{13}/4) + {16}*(3*{13}/4) + {10}*({11})) + {12}/2 = " +
                    "{17}/2*({18}*(1/(2*{19})) + {20}*(1/{21})) + 2/{22}*({18}*({23}/2 + {24} + {19}) + {25}*(3*{23}/4) + {26}*(3*{23}/4) + {20}*({21})) + {22}/2 = {5}{27}{5}",
                     new[]
                     { 
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureAISC360.DisplayName(802),
                         EquationNomenclatureAISC360.DisplayName(64),
                         EquationNomenclatureAISC360.DisplayName(281), 
                         EquationNomenclatureAISC360.DisplayName(381), 
                         EquationNomenclatureAISC360.DisplayName(288), 
                         EquationNomenclatureAISC360.DisplayName(661), 
                         EquationNomenclatureAISC360.DisplayName(270), 
                         EquationNomenclatureAISC360.DisplayName(530), 
                         EquationNomenclatureAISC360.DisplayName(113), 
                         EquationNomenclatureAISC360.DisplayName(284), 
                         EquationNomenclatureAISC360.DisplayName(286),
                         b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                     }
                     , "Yield line Meth.");
            }
        }

        /// <summary>
        /// Calculation of the Equation "EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd" in case the condition was <i>false</i>.
        /// </summary>
        /// <param name="b_cf">column flange width (in.), <i>b<sub>cf</sub></i>.</param>
        /// <param name="h_0mep">(in.),</param>
        /// <param name="s">Bolt spacing (in.), <i>s</i>.</param>
        /// <param name="h_3mep">(in.),<i>h<sub>3</sub></i>.</param>
        /// <param name="g">Bolt gage (in.), <i>g</i>.</param>
        /// <param name="p_b">Bolt spacing, perpendicular to the applied tension (in.), <i>p<sub>b</sub></i>.</param>
        /// <param name="c_EEP">end distance from the centerline of the bolt to the end of the beam (in.), <i>c<sub>eep</sub></i>.</param>
        /// <param name="h_1mep">(in.), <i>h<sub>1</sub></i>.</param>
        /// <param name="h_2mep"> (in.), <i>h<sub>2</sub></i>.</param>
        /// <returns>calculation result</returns>
        public static double CalcFalse(double b_cf, double h_0mep, double s, double h_3mep, double g, double p_b, double c_EEP, double h_1mep, double h_2mep)
        {
            // False branch: s takes the place of L_ev in both the h_0 terms, so h_0 is divided by
            // s rather than 2*L_ev, and the edge term becomes (p_b/2 + c_EEP + s). With the
            // example inputs above and s=4 (and L_ev ignored), the result is 5*(5+3.75) +
            // 0.4*(20*5.5 + 132) + 2.5 = 43.75 + 96.8 + 2.5 = 143.05.
            double result = b_cf / 2.0 * (h_0mep * (1.0 / s) + h_3mep * (1.0 / s)) +
                2.0 / g * (h_0mep * (p_b / 2.0 + c_EEP + s) + h_1mep * (3.0 * p_b / 4.0) + h_2mep * (3.0 * p_b / 4.0) + h_3mep * s) + g / 2.0; //(DG16, p.136)

            //logging
            if (IsLogginActive())
                WriteCalcFalseToLog(1, b_cf, h_0mep, s, h_3mep, g, p_b, c_EEP, h_1mep, h_2mep, result);

            return result;
        }

        /// <summary>
        /// Calculation of the Equation "EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd" in case the condition was <i>false</i>.
        /// </summary>
        /// <param name="b_cf">column flange width (in.), <i>b<sub>cf</sub></i>.</param>
        /// <param name="h_0mep">(in.),</param>
        /// <param name="s">Bolt spacing (in.), <i>s</i>.</param>
        /// <param name="h_3mep">(in.),<i>h<sub>3</sub></i>.</param>
        /// <param name="g">Bolt gage (in.), <i>g</i>.</param>
        /// <param name="p_b">Bolt spacing, perpendicular to the applied tension (in.), <i>p<sub>b</sub></i>.</param>
        /// <param name="c_EEP">end distance from the centerline of the bolt to the end of the beam (in.), <i>c<sub>eep</sub></i>.</param>
        /// <param name="h_1mep">(in.), <i>h<sub>1</sub></i>.</param>
        /// <param name="h_2mep"> (in.), <i>h<sub>2</sub></i>.</param>
        /// <param name="TimesFactor">Factor for this polynomial, that should be either 1 if the top end is connected or 2, if the beam web is not welded or bolted to the tension flange.</param>
        /// <returns>calculation result</returns>
        public static double CalcFalse(double TimesFactor, double b_cf, double h_0mep, double s, double h_3mep, double g, double p_b, double c_EEP, double h_1mep, double h_2mep)
        {
            // This is the same false-branch formula with the whole sum, g/2 included, multiplied
            // by TimesFactor.
            double result = TimesFactor * (b_cf / 2.0 * (h_0mep * (1.0 / s) + h_3mep * (1.0 / s)) +
                2.0 / g * (h_0mep * (p_b / 2.0 + c_EEP + s) + h_1mep * (3.0 * p_b / 4.0) + h_2mep * (3.0 * p_b / 4.0) + h_3mep * s) + g / 2.0); //(DG16, p.136)

            //logging
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_cf, h_0mep, s, h_3mep, g, p_b, c_EEP, h_1mep, h_2mep, result);

            return result;
        }

        /// <summary>
        /// Write calculation of calculation of the Equation "EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd" in case the condition was <i>false</i>.
        /// </summary>
        /// <param name="TimesFactor">Factor for this polynomial, that should be either 1 if the top end is connected or 2, if the beam web is not welded or bolted to the tension flange.</param>
        /// <param name="Result">Results of the Equation.</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_cf, double h_0mep, double s, double h_3mep, double g, double p_b, double c_EEP, double h_1mep, double h_2mep, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The parameter order here differs from CalcTrue: s comes before h_3 and L_ev is
                // absent. The symbol at {10} is therefore s, and it is reused wherever the formula
                // has s.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({13}/2 + {14} + {10}) + {15}*(3*{13}/4) + {16}*(3*{13}/4) + {11}*({10})) + {12}/2) = " +
                    "{7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{19})) + 2/{21}*({18}*({22}/2 + {23} + {19}) + {24}*(3*{22}/4) + {25}*(3*{22}/4) + {20}*({19})) + {21}/2) = " +
                    "{5}{26}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(802),
                        TimesFactor.ToSmartString(DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(64),
                        EquationNomenclatureAISC360.DisplayName(281),
                        EquationNomenclatureAISC360.DisplayName(661),
                        EquationNomenclatureAISC360.DisplayName(288),
                        EquationNomenclatureAISC360.DisplayName(270),
                        EquationNomenclatureAISC360.DisplayName(530), 
                        EquationNomenclatureAISC360.DisplayName(113),
                        EquationNomenclatureAISC360.DisplayName(284), 
                        EquationNomenclatureAISC360.DisplayName(286),
                        b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }
                    , "Yield line Meth.");
            }
            else
            {
                // Unscaled variant of the template above, with every index one lower.
                EqEquation.AddEquationToLog(
                    "{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({12}/2 + {13} + {9}) + {14}*(3*{12}/4) + {15}*(3*{12}/4) + {10}*({9})) + {11}/2 = " +
                    "{16}/2*({17}*(1/{18}) + {19}*(1/{18})) + 2/{20}*({17}*({21}/2 + {22} + {18}) + {23}*(3*{21}/4) + {24}*(3*{21}/4) + {19}*({18})) + {20}/2 = {5}{25}{5}",
                     new[]
                     { 
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureAISC360.DisplayName(802),
                        EquationNomenclatureAISC360.DisplayName(64),
                        EquationNomenclatureAISC360.DisplayName(281), 
                        EquationNomenclatureAISC360.DisplayName(661), 
                        EquationNomenclatureAISC360.DisplayName(288), 
                        EquationNomenclatureAISC360.DisplayName(270), 
                        EquationNomenclatureAISC360.DisplayName(530), 
                        EquationNomenclatureAISC360.DisplayName(113), 
                        EquationNomenclatureAISC360.DisplayName(284), 
                        EquationNomenclatureAISC360.DisplayName(286),
                         b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         c_EEP.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         h_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                     }
                     , "Yield line Meth.");
            }
        }
    }
}
