/*
 * Evaluates DG24 equation 4.11.5-9 and, while logging is active, records a worked version of it.
 * Both Calc overloads compute the value first. Only if IsLogginActive returns true do they pass
 * the inputs and the result to WriteToLog, in parameter order. WriteToLog picks one of two
 * templates through MustApplyTimesFactor: the first prints the factor in slot {7} and shifts every
 * other index up by one, and the second leaves it out. Each template shows the formula with
 * Nomenclature names, then with formatted values, then the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Collections.Generic;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design and Geometry Guide 24 - Equation 4.11.5-9
    /// </summary>
    public class EqEPSpliceM4sIntPlate2 : EqEquation
    {
        /// <summary>
        /// Values go into the log in the same order as the Calc parameters. Symbol IDs shared with
        /// EqEPSpliceM4sIntPlate1 (733, 749, 719, 735, 732, 717, 114, 564) must stay the same so
        /// both equations print the same names. h is printed with DataType 0 and without the unit
        /// wrapper, like the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_I, double a_p, double M_2p, double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t, double Result)
        {
            //Write to log em_eq_ml_unit
            if (MustApplyTimesFactor(TimesFactor))
            {
                //Add Text to List using Template
                AddEquationToLog(
                      "{6} = {7} * " +
                      "((((2.0*{8}*{9} + {10} + 2.0*{11})/({9} + {12})) + 2.0*(({13}*{8}*{9} + {14} + {11})/({9} + {12})) + (({15} + {10})/{16}))*" +
                      "({17} - {18})) = {7} * " +
                      "((((2.0*{19}*{20} + {21} + 2.0*{22})/({20} + {23})) + 2.0*(({24}*{19}*{20} + {25} + {22})/({20} + {23})) + (({26} + {21})/{27}))*" +
                      "({28} - {29})) = " +
                      "{5}{30}{5}",

                // Parameters
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(746),
                TimesFactor.ToSmartString(0), // TimesFactor
                Nomenclature.DisplayName(742),
                Nomenclature.DisplayName(716),
                Nomenclature.DisplayName(733),
                Nomenclature.DisplayName(749),
                Nomenclature.DisplayName(719),
                Nomenclature.DisplayName(743),
                Nomenclature.DisplayName(735),
                Nomenclature.DisplayName(732),
                Nomenclature.DisplayName(717),
                Nomenclature.DisplayName(114),
                Nomenclature.DisplayName(564),
                B_I.ToSmartString((DataType)3, "{2}[", "]{2}"),
                a_p.ToSmartString((DataType)8, "{2}[", "]{2}"),
                M_2p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                M_b.ToSmartString((DataType)9, "{2}[", "]{2}"),
                e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                h.ToSmartString(0),
                M_4p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                M_1p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                d_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                d.ToSmartString((DataType)8, "{2}[", "]{2}"),
                t.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)9, "{2}[", "]{2}") },
                "DG24 Sec. 4.11.5",
                (EQuationPriority)1
                );
            }
            else // no multiplaction sign "*"
            {
                //Add Text to List using Template
                AddEquationToLog(
                      "{6} = " +
                      "(((2.0*{7}*{8} + {9} + 2.0*{10})/({8} + {11})) + 2.0*(({12}*{7}*{8} + {13} + {10})/({8} + {11})) + (({14} + {9})/{15}))*" +
                      "({16} - {17}) = " +
                      "(((2.0*{18}*{19} + {20} + 2.0*{21})/({19} + {22})) + 2.0*(({23}*{18}*{19} + {24} + {21})/({19} + {22})) + (({25} + {20})/{26}))*" +
                      "({27} - {28}) = " +
                       "{5}{29}{5}",

                // Parameters
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(746),
                Nomenclature.DisplayName(742),
                Nomenclature.DisplayName(716),
                Nomenclature.DisplayName(733),
                Nomenclature.DisplayName(749),
                Nomenclature.DisplayName(719),
                Nomenclature.DisplayName(743),
                Nomenclature.DisplayName(735),
                Nomenclature.DisplayName(732),
                Nomenclature.DisplayName(717),
                Nomenclature.DisplayName(114),
                Nomenclature.DisplayName(564),
                B_I.ToSmartString((DataType)3, "{2}[", "]{2}"),
                a_p.ToSmartString((DataType)8, "{2}[", "]{2}"),
                M_2p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                M_b.ToSmartString((DataType)9, "{2}[", "]{2}"),
                e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                h.ToSmartString(0),
                M_4p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                M_1p.ToSmartString((DataType)9, "{2}[", "]{2}"),
                d_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                d.ToSmartString((DataType)8, "{2}[", "]{2}"),
                t.ToSmartString((DataType)8, "{2}[", "]{2}"),
                Result.ToSmartString((DataType)9, "{2}[", "]{2}") },
                "DG24 Sec. 4.11.5",
                (EQuationPriority)1
                );
            }
        }

        /// <summary>
        /// Equation 4.11.5-9 in em_eq_ml_mnl_sim
        /// </summary>
        /// <param name="TimesFactor">Numeric parameter "{*s~}" default value = "1" </param>
        /// <returns>double Mp</returns>
        public static double Calc(double TimesFactor, double B_I, double a_p, double M_2p, double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t)
        {
            // Three terms share the scale d - t: (2*B_I*a_p + M_2p + 2*M_b)/(a_p + e1'), twice
            // (h*B_I*a_p + M_4p + M_b)/(a_p + e1'), and (M_1p + M_2p)/d'. Example: B_I=1, a_p=2,
            // M_2p=4, M_b=1, e1'=2, h=0.5, M_4p=2, M_1p=6, d'=5, d=12, t=2 gives 10/4 = 2.5,
            // 2*(4/4) = 2 and 10/5 = 2. That makes 6.5*10 = 65, which is then multiplied by the
            // factor. If a_p + e1' or d' is zero, the double division yields infinity or NaN, and
            // that value is returned and logged as it is.
            double Result = TimesFactor * (((2.0 * B_I * a_p + M_2p + 2.0 * M_b) / (a_p + e_1prima) + 2.0 * ((h * B_I * a_p + M_4p + M_b) / (a_p + e_1prima)) + (M_1p + M_2p) / d_prima) * (d - t));
            // The check comes after the result is computed, so the logging state never alters the
            // return value.
            if (IsLogginActive())
            {
                // In the factored template, symbols occupy {8} to {18}, values {19} to {29} and
                // the result {30}. In the other template they occupy {7} to {17}, {18} to {28} and
                // {29}. Adding or reordering a parameter means updating both arrays and both
                // template strings.
                WriteToLog(TimesFactor, B_I, a_p, M_2p, M_b, e_1prima, h, M_4p, M_1p, d_prima, d, t, Result);
            }
            return Result;
        }

        /// <summary>
        /// Equation 4.11.5-9 in em_eq_ml_mnl_sim
        /// </summary>
        /// <returns>double Mp</returns>
        public static double Calc(double B_I, double a_p, double M_2p, double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t)
        {
            // Same expression as the factored overload minus the multiplier, so the two agree when
            // the factor is 1; change them together.
            double Result = ((2.0 * B_I * a_p + M_2p + 2.0 * M_b) / (a_p + e_1prima) + 2.0 * ((h * B_I * a_p + M_4p + M_b) / (a_p + e_1prima)) + (M_1p + M_2p) / d_prima) * (d - t);

            if (IsLogginActive())
            {
                // Supplies 1 as the factor and leaves the choice of template to
                // MustApplyTimesFactor.
                WriteToLog(1, B_I, a_p, M_2p, M_b, e_1prima, h, M_4p, M_1p, d_prima, d, t, Result);
            }
            return Result;
        }
    }
}
