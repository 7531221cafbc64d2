/*
 * Evaluates a closed-form moment capacity for a two-sided end plate splice from thirteen geometric
 * and material inputs, optionally scaled by a factor. When equation logging is on, it also records
 * the formula with symbol names and substituted values. Each Calc overload computes the value
 * first and then passes it, with all inputs, to WriteToLog, because the logged line ends with the
 * result. The unfactored overload reuses the same logger by passing 1 as the factor. No state is
 * kept between calls: everything flows through parameters and the shared logging helpers of
 * EqEquation.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Description:            Moment Capacity Equation
    /// </summary>
    public class EqEndPlateSpliceMoment2SideMyl : EqEquation
    {
        #region Functions

        #region Equation Logging Methods

        /// <summary>
        ///   This function will write the step-by-step equations used in the class to the EquationOutputLogger.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p, double Result)
        {
            // MustApplyTimesFactor chooses between two templates that differ only by the leading
            // factor term, which shifts every later placeholder index up by one. In both, entries
            // 0 to 5 are fixed markup tokens, {1} surrounds the exponents 2 and 1/2, and {5}
            // surrounds the result. The DisplayName entries supply symbols in the same order as
            // the numeric values that follow, and each value carries a unit type and is wrapped in
            // the {2}[ ... ]{2} markers.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                                   "{6} = {7} * ((({8}/{9}) + ((({10}*{8}/{11})*({11}{1}2{1} + 4*{12}{1}2{1}) + ({13}{1}2{1} + 4*{10}{1}2{1}*{12}{1}2{1}){1}1/2{1}*{14} + (4*{15}*{12}*{10}))/((2*{12}*{16} + {17}*{11})*{9})))*({18} - {19})*{20}) = {7} * ((({21}/{22}) + ((({23}*{21}/{24})*({24}{1}2{1} + 4*{25}{1}2{1}) + ({26}{1}2{1} + 4*{23}{1}2{1}*{25}{1}2{1}){1}1/2{1}*{27} + (4*{28}*{25}*{23}))/((2*{25}*{29} + {30}*{24})*{22})))*({31} - {32})*{33}) = {5}{34}{5}",
                                   new[]
                                       {
                                           "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                           Nomenclature.DisplayName(729), TimesFactor.ToSmartString(),
                                           Nomenclature.DisplayName(759),
                                           Nomenclature.DisplayName(717), Nomenclature.DisplayName(725),
                                           Nomenclature.DisplayName(59), Nomenclature.DisplayName(724),
                                           Nomenclature.DisplayName(758), Nomenclature.DisplayName(726),
                                           Nomenclature.DisplayName(727), Nomenclature.DisplayName(760),
                                           Nomenclature.DisplayName(719), Nomenclature.DisplayName(114),
                                           Nomenclature.DisplayName(564), Nomenclature.DisplayName(728),
                                           b_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), v.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), q.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_af.ToSmartString(DataType.UnknownUnit, "{2}[", "]{2}"), d_34.ToSmartString(DataType.Length, "{2}[", "]{2}"), u.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), m_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                       }, "DG24 Sec. 4.11.3", EQuationPriority.Low);
            else
                AddEquationToLog(
                                "{6} = (({7}/{8}) + ((({9}*{7}/{10})*({10}{1}2{1} + 4*{11}{1}2{1}) + ({12}{1}2{1} + 4*{9}{1}2{1}*{11}{1}2{1}){1}1/2{1}*{13} + (4*{14}*{11}*{9}))/((2*{11}*{15} + {16}*{10})*{8})))*({17} - {18})*{19} = (({20}/{21}) + ((({22}*{20}/{23})*({23}{1}2{1} + 4*{24}{1}2{1}) + ({25}{1}2{1} + 4*{22}{1}2{1}*{24}{1}2{1}){1}1/2{1}*{26} + (4*{27}*{24}*{22}))/((2*{24}*{28} + {29}*{23})*{21})))*({30} - {31})*{32} = {5}{33}{5}",
                                new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(729),
                                        Nomenclature.DisplayName(759), Nomenclature.DisplayName(717),
                                        Nomenclature.DisplayName(725), Nomenclature.DisplayName(59),
                                        Nomenclature.DisplayName(724), Nomenclature.DisplayName(758),
                                        Nomenclature.DisplayName(726), Nomenclature.DisplayName(727),
                                        Nomenclature.DisplayName(760), Nomenclature.DisplayName(719),
                                        Nomenclature.DisplayName(114), Nomenclature.DisplayName(564),
                                        Nomenclature.DisplayName(728),
                                        b_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), v.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), q.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_af.ToSmartString(DataType.UnknownUnit, "{2}[", "]{2}"), d_34.ToSmartString(DataType.Length, "{2}[", "]{2}"), u.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), m_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                    }, "DG24 Sec. 4.11.3", EQuationPriority.Low);
        }
        #endregion Equation Logging Methods

        /// <summary>
        ///   Computes the SpliceM2SideMyl.
        /// </summary>
        public static double Calc(double TimesFactor, double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p)
        {
            // Left-to-right precedence makes the bracketed term b_plate/d_prima plus a fraction.
            // Its numerator is (v*b_plate/b)*(b² + 4q²) + sqrt(r_af² + 4v²q²)*d_34 + 4uqv, and its
            // denominator is (2q*c_dist + e_1prima*b)*d_prima. That sum is then scaled by (d -
            // t)*m_p and by TimesFactor. Example: b_plate 200, d_prima 100, v 1, b 100, q 50, r_af
            // 0, d_34 10, u 5, c_dist 10 and e_1prima 10 give 2 + (40000 + 1000 + 1000)/200000 =
            // 2.21. With d 300, t 10 and m_p 1, the result is 2.21*290 = 640.9.
            double Result = TimesFactor * ((b_plate / d_prima + (v * b_plate / b * (Math.Pow(b, 2) + 4 * Math.Pow(q, 2)) + Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(v, 2) * Math.Pow(q, 2)) * d_34 + 4 * u * q * v) / ((2 * q * c_dist + e_1prima * b) * d_prima)) * (d - t) * m_p);
            // The log text is built only when logging is active, so all the string formatting is
            // skipped otherwise.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_plate, d_prima, v, b, q, r_af, d_34, u, c_dist, e_1prima, d, t, m_p, Result);
            }
            // A zero b or d_prima, or a zero (2q*c_dist + e_1prima*b), yields infinity or NaN
            // under double arithmetic instead of an exception, and that value is returned
            // unchanged.
            return Result;
        } // End default (single %) Function

        /// <summary>
        /// Same formula without the outer factor. It passes 1 to WriteToLog so one logger serves
        /// both overloads, leaving MustApplyTimesFactor to decide which template is written.
        /// </summary>
        public static double Calc( double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p)
        {
            double Result = (b_plate / d_prima + (v * b_plate / b * (Math.Pow(b, 2) + 4 * Math.Pow(q, 2)) + Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(v, 2) * Math.Pow(q, 2)) * d_34 + 4 * u * q * v) / ((2 * q * c_dist + e_1prima * b) * d_prima)) * (d - t) * m_p;
            if (IsLogginActive())
            {
                WriteToLog(1, b_plate, d_prima, v, b, q, r_af, d_34, u, c_dist, e_1prima, d, t, m_p, Result);
            }
            return Result;
        } // End default (single %) Function

        #endregion Functions
    } // End Class
}// End Namespace
