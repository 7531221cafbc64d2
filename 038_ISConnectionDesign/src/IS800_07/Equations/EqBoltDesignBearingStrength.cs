namespace ISConnectionDesign.IS800_07.Equations
{
    #region Imports
    using ConnectionDesignFramework.Design;
    using General.Core;

    using ISConnectionDesign.IS800_07.Equations;
    using MathExtensions;
    #endregion

    /// <summary>
    ///    Class for equation 'Bolt Design Bearing Strength'
    /// </summary>
    public class EqBoltDesignBearingStrength : EqEquation
    {
        #region Methods
        /// <summary>
        /// Writes the design bearing strength to the report under "Cl. 10.3.4", with or without the
        /// factor as MustApplyTimesFactor decides. Display name 150 for the safety factor is the
        /// same one used by the bolt shear strength equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_npb, double gamma_mb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // This bracketed form and the plain form below both restate the division in Calc,
                // so keep all three in step. The factor takes {7} here, so every later index is
                // one higher than below.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(335),
                                     TimesFactor.ToSmartString(DataType.None),
                                     Nomenclature.DisplayName(350),
                                     Nomenclature.DisplayName(150),
                                     V_npb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     gamma_mb.ToSmartString(DataType.None),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 },
                                 "Cl. 10.3.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(335),
                                     Nomenclature.DisplayName(350),
                                     Nomenclature.DisplayName(150),
                                     V_npb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     gamma_mb.ToSmartString(DataType.None),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 },
                                 "Cl. 10.3.4", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculates the value of
        /// Bolt Design Bearing Strength with times factor
        /// </summary>
        /// <param name="TimesFactor">Multiply the result by the given factor</param>
        /// <param name="V_npb">Nominal Bearing strength of the bolt</param>
        /// <param name="gamma_mb">Partial safety factor</param>
        /// <returns>The value of Bolt Design Bearing Strength</returns>
        /// <include file='EqBoltDesignBearingStrength.doc.xml' path='doc/EquationFunctions[@name="Bolt Design Bearing Strength"]/*' />
        public static double Calc(double TimesFactor, double V_npb, double gamma_mb)
        {
            // Nominal strength divided by the partial safety factor, then scaled. Example: V_npb
            // 100 kN with gamma_mb 1.25 gives 80 kN, or 160 kN with a factor of 2. A gamma_mb of
            // zero divides by zero and gives infinity or NaN without an exception.
            double value = TimesFactor * (V_npb / gamma_mb);

            // Logging follows the calculation, so the report shows the returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_npb, gamma_mb, value);
            }

            return value;
        }

        /// <summary>
        /// Calculates the value of
        /// Bolt Design Bearing Strength without times factor
        /// </summary>
        /// <param name="V_npb">Nominal Bearing strength of the bolt</param>
        /// <param name="gamma_mb">Partial safety factor</param>
        /// <returns>The value of Bolt Design Bearing Strength</returns>
        /// <include file='EqBoltDesignBearingStrength.doc.xml' path='doc/EquationFunctions[@name="Bolt Design Bearing Strength"]/*' />
        public static double Calc(double V_npb, double gamma_mb)
        {
            // Same division as the factored overload without the multiplier; keep the two in step.
            double value = V_npb / gamma_mb;

            if (IsLogginActive())
            {
                // The log gets 1.0 as the factor, and MustApplyTimesFactor decides whether it is
                // shown.
                WriteToLog(1.0, V_npb, gamma_mb, value);
            }

            return value;
        }
        #endregion
    }
}
