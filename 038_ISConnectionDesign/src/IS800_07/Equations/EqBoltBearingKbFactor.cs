namespace ISConnectionDesign.IS800_07.Equations
{
    #region Imports
    using System.Linq;
    using ConnectionDesignFramework.Design;
    using General.Core;

    using ISConnectionDesign.IS800_07.Equations;
    using MathExtensions;
    #endregion

    /// <summary>
    ///    Class for equation 'Bolt Bearing Kb Factor'
    /// </summary>
    public class EqBoltBearingKbFactor : EqEquation
    {
        #region Methods
        /// <summary>
        /// Writes the bearing factor to the report under "Cl. 10.3.4". The result is dimensionless,
        /// so unlike the inputs it is formatted with DataType.None and gets no unit brackets.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_1, double d_0, double p, double f_ub, double f_u, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The templates restate the four-way minimum in Calc, including the 0.25 and the
                // 1.0 cap, so change them together with it. Indices from {7} on sit one higher
                // here than in the unfactored template.
                AddEquationToLog("{6} = {7} * (min({8}/(3*{9}), {10}/(3*{9}) - 0.25, {11}/{12}, 1.0)) = {7} * (min({13}/(3*{14}), {15}/(3*{14}) - 0.25, {16}/{17}, 1.0)) = {5}{18}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(174),
                                     TimesFactor.ToSmartString(DataType.None),
                                     Nomenclature.DisplayName(90),
                                     Nomenclature.DisplayName(74),
                                     Nomenclature.DisplayName(259),
                                     Nomenclature.DisplayName(126),
                                     Nomenclature.DisplayName(125),
                                     e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.None)
                                 },
                                 "Cl. 10.3.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = min({7}/(3*{8}), {9}/(3*{8}) - 0.25, {10}/{11}, 1.0) = min({12}/(3*{13}), {14}/(3*{13}) - 0.25, {15}/{16}, 1.0) = {5}{17}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(174),
                                     Nomenclature.DisplayName(90),
                                     Nomenclature.DisplayName(74),
                                     Nomenclature.DisplayName(259),
                                     Nomenclature.DisplayName(126),
                                     Nomenclature.DisplayName(125),
                                     e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.None)
                                 },
                                 "Cl. 10.3.4", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculates the value of
        /// Bolt Bearing Kb Factor with times factor
        /// </summary>
        /// <param name="TimesFactor">Multiply the result by the given factor</param>
        /// <param name="e_1">End distance in line of force</param>
        /// <param name="d_0">Diameter of hole</param>
        /// <param name="p">Pitch distance in line of force</param>
        /// <param name="f_ub">Ultimate stress of bolt</param>
        /// <param name="f_u">Ultimate stress of plate</param>
        /// <returns>The value of Bolt Bearing Kb Factor</returns>
        /// <include file='EqBoltBearingKbFactor.doc.xml' path='doc/EquationFunctions[@name="Bolt Bearing Kb Factor"]/*' />
        public static double Calc(double TimesFactor, double e_1, double d_0, double p, double f_ub, double f_u)
        {
            // The smallest of four terms: the end-distance term, the pitch term, the bolt-to-plate
            // strength ratio and 1.0. Example: e_1 40, d_0 22, p 70, f_ub 400 and f_u 410 give
            // 0.606, 0.811, 0.976 and 1.0, so 0.606 is returned and the end distance governs. The
            // factor is applied after the 1.0 cap, so a factor above 1 can give a result above
            // 1.0.
            double value = TimesFactor * MathEx.Min(e_1 / (3.0 * d_0), p / (3.0 * d_0) - 0.25, f_ub / f_u, 1.0);

            // Logging follows the calculation, so the report shows the returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_1, d_0, p, f_ub, f_u, value);
            }

            return value;
        }

        /// <summary>
        /// Calculates the value of
        /// Bolt Bearing Kb Factor without times factor
        /// </summary>
        /// <param name="e_1">End distance in line of force</param>
        /// <param name="d_0">Diameter of hole</param>
        /// <param name="p">Pitch distance in line of force</param>
        /// <param name="f_ub">Ultimate stress of bolt</param>
        /// <param name="f_u">Ultimate stress of plate</param>
        /// <returns>The value of Bolt Bearing Kb Factor</returns>
        /// <include file='EqBoltBearingKbFactor.doc.xml' path='doc/EquationFunctions[@name="Bolt Bearing Kb Factor"]/*' />
        public static double Calc(double e_1, double d_0, double p, double f_ub, double f_u)
        {
            // Unfactored form, so the result never exceeds 1.0.
            double value = MathEx.Min(e_1 / (3.0 * d_0), p / (3.0 * d_0) - 0.25, f_ub / f_u, 1.0);

            if (IsLogginActive())
            {
                // The log gets 1.0 as the factor, and MustApplyTimesFactor decides whether it is
                // shown.
                WriteToLog(1.0, e_1, d_0, p, f_ub, f_u, value);
            }

            return value;
        }
        #endregion
    }
}
