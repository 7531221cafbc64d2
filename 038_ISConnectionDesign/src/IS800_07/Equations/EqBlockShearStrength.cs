/*
 * Computes the block shear strength of a connection as the smaller of two sums, each pairing a
 * shear term with a tension term, and returns it as a double. Each Calc overload evaluates the
 * formula first and then, only if logging is active, passes the inputs and the finished result to
 * WriteToLog. WriteToLog builds a formatted equation line from display names and unit-formatted
 * values, tagged with the clause label "Cl. 6.4.1". The overload without a factor repeats the
 * formula and hands WriteToLog a factor of 1.0.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    #region Imports
    using System;
    using System.Linq;
    using ConnectionDesignFramework.Design;
    using General.Core;

    using ISConnectionDesign.IS800_07.Equations;
    using MathExtensions;
    #endregion

    /// <summary>
    ///    Class for equation 'Block Shear Strength'
    /// </summary>
    public class EqBlockShearStrength : EqEquation
    {
        #region Methods
        /// <summary>
        /// Receives the already computed Result rather than recomputing it, so the logged value
        /// always matches what Calc returned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_vg, double f_y, double gamma_m0, double A_tn, double f_u, double gamma_m1, double A_vn, double A_tg, double Result)
        {
            // Picks one of two templates. The factor template shifts every index up by one because
            // {7} holds the factor: names run {8} to {15}, values {16} to {23}, result {24}. The
            // plain template uses names {7} to {14}, values {15} to {22}, result {23}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices 0 to 5 are the fixed marker tokens at the head of the array, and {1}
                // brackets the 0.5 exponent of 3. Display names and values must stay in the same
                // order (A_vg, f_y, gamma_m0, A_tn, f_u, gamma_m1, A_vn, A_tg), or the printed
                // formula will pair wrong symbols with numbers.
                AddEquationToLog("{6} = {7} * (min({8}*{9}/(3{1}0.5{1}*{10}) + 0.9*{11}*{12}/{13}, 0.9*{14}*{12}/(3{1}0.5{1}*{13}) + {15}*{9}/{10})) = {7} * (min({16}*{17}/(3{1}0.5{1}*{18}) + 0.9*{19}*{20}/{21}, 0.9*{22}*{20}/(3{1}0.5{1}*{21}) + {23}*{17}/{18})) = {5}{24}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(298),
                                     TimesFactor.ToSmartString(DataType.None),
                                     Nomenclature.DisplayName(26),
                                     Nomenclature.DisplayName(134),
                                     Nomenclature.DisplayName(148),
                                     Nomenclature.DisplayName(23),
                                     Nomenclature.DisplayName(125),
                                     Nomenclature.DisplayName(149),
                                     Nomenclature.DisplayName(27),
                                     Nomenclature.DisplayName(22),
                                     A_vg.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     gamma_m0.ToSmartString(DataType.None),
                                     A_tn.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     gamma_m1.ToSmartString(DataType.None),
                                     A_vn.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     A_tg.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 },
                                 "Cl. 6.4.1", EQuationPriority.Medium);
            }
            else
            {
                // Same argument layout as the factor branch, minus the factor entry. The gamma
                // factors are formatted without a unit and the result as a force.
                AddEquationToLog("{6} = min({7}*{8}/(3{1}0.5{1}*{9}) + 0.9*{10}*{11}/{12}, 0.9*{13}*{11}/(3{1}0.5{1}*{12}) + {14}*{8}/{9}) = min({15}*{16}/(3{1}0.5{1}*{17}) + 0.9*{18}*{19}/{20}, 0.9*{21}*{19}/(3{1}0.5{1}*{20}) + {22}*{16}/{17}) = {5}{23}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(298),
                                     Nomenclature.DisplayName(26),
                                     Nomenclature.DisplayName(134),
                                     Nomenclature.DisplayName(148),
                                     Nomenclature.DisplayName(23),
                                     Nomenclature.DisplayName(125),
                                     Nomenclature.DisplayName(149),
                                     Nomenclature.DisplayName(27),
                                     Nomenclature.DisplayName(22),
                                     A_vg.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     gamma_m0.ToSmartString(DataType.None),
                                     A_tn.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     gamma_m1.ToSmartString(DataType.None),
                                     A_vn.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     A_tg.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 },
                                 "Cl. 6.4.1", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculates the value of
        /// Block shear strength with times factor
        /// </summary>
        /// <param name="TimesFactor">Multiply the result by the given factor</param>
        /// <param name="A_vg">Gross Area</param>
        /// <param name="f_y">Yield Stress</param>
        /// <param name="gamma_m0">Partial Safety Factor</param>
        /// <param name="A_tn">Net Area</param>
        /// <param name="f_u">Ultimate Stress</param>
        /// <param name="gamma_m1">Partial Safety Factor</param>
        /// <param name="A_vn">Net Area</param>
        /// <param name="A_tg">Gross Area</param>
        /// <returns>The value of Block shear strength</returns>
        /// <include file='EqBlockShearStrength.doc.xml' path='doc/EquationFunctions[@name="Block Shear Strength"]/*' />
        public static double Calc(double TimesFactor, double A_vg, double f_y, double gamma_m0, double A_tn, double f_u, double gamma_m1, double A_vn, double A_tg)
        {
            // Math.Pow(3.0, 0.5) is the square root of 3, about 1.732. The factor scales the
            // minimum, not each term. Example: A_vg=1000, f_y=250, gamma_m0=1.1, A_tn=400,
            // f_u=410, gamma_m1=1.25, A_vn=800, A_tg=500 gives 131215+118080=249295 against
            // 136347+113636=249983, so the result is 249295 times the factor.
            double value = TimesFactor * MathEx.Min(A_vg * f_y / (Math.Pow(3.0, 0.5) * gamma_m0) + 0.9 * A_tn * f_u / gamma_m1, 0.9 * A_vn * f_u / (Math.Pow(3.0, 0.5) * gamma_m1) + A_tg * f_y / gamma_m0);

            // The formula is evaluated before this check, so turning logging off changes nothing
            // in the returned value.
            if (IsLogginActive())
            {
                // Passes the caller's factor through so WriteToLog can decide whether to show it
                // in the logged formula.
                WriteToLog(TimesFactor, A_vg, f_y, gamma_m0, A_tn, f_u, gamma_m1, A_vn, A_tg, value);
            }

            // Whichever expression is smaller governs. Zero gamma values are not guarded here and
            // go straight into the divisions.
            return value;
        }

        /// <summary>
        /// Calculates the value of
        /// Block shear strength without times factor
        /// </summary>
        /// <param name="A_vg">Gross Area</param>
        /// <param name="f_y">Yield Stress</param>
        /// <param name="gamma_m0">Partial Safety Factor</param>
        /// <param name="A_tn">Net Area</param>
        /// <param name="f_u">Ultimate Stress</param>
        /// <param name="gamma_m1">Partial Safety Factor</param>
        /// <param name="A_vn">Net Area</param>
        /// <param name="A_tg">Gross Area</param>
        /// <returns>The value of Block shear strength</returns>
        /// <include file='EqBlockShearStrength.doc.xml' path='doc/EquationFunctions[@name="Block Shear Strength"]/*' />
        public static double Calc(double A_vg, double f_y, double gamma_m0, double A_tn, double f_u, double gamma_m1, double A_vn, double A_tg)
        {
            // Identical to the factored formula with the multiplier left out. Any change to one
            // expression must be mirrored in the other overload and in both log templates.
            double value = MathEx.Min(A_vg * f_y / (Math.Pow(3.0, 0.5) * gamma_m0) + 0.9 * A_tn * f_u / gamma_m1, 0.9 * A_vn * f_u / (Math.Pow(3.0, 0.5) * gamma_m1) + A_tg * f_y / gamma_m0);

            // Logging runs only after the value is fixed, as in the factored overload.
            if (IsLogginActive())
            {
                // Passes 1.0 as the factor, which is the value MustApplyTimesFactor sees when
                // WriteToLog chooses a template.
                WriteToLog(1.0, A_vg, f_y, gamma_m0, A_tn, f_u, gamma_m1, A_vn, A_tg, value);
            }

            // Returns the unscaled minimum of the two sums.
            return value;
        }
        #endregion
    }
}
