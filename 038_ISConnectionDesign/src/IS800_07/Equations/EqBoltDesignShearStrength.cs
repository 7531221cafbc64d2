namespace ISConnectionDesign.IS800_07.Equations
{
    #region Imports
    using ConnectionDesignFramework.Design;
    using General.Core;

    using ISConnectionDesign.IS800_07.Equations;
    using MathExtensions;
    #endregion

    /// <summary>
    ///    Class for equation 'Bolt Design Shear Strength'
    /// </summary>
    public class EqBoltDesignShearStrength : EqEquation
    {
        #region Methods
        /// <summary>
        /// Writes the design shear strength to the report under "Cl. 10.3.3", with or without the
        /// factor as MustApplyTimesFactor decides. Display name 150 for the safety factor is the
        /// same one used by the bolt bearing strength equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_nsb, double gamma_mb, double Result)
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
                                     Nomenclature.DisplayName(339),
                                     TimesFactor.ToSmartString(DataType.None),
                                     Nomenclature.DisplayName(351),
                                     Nomenclature.DisplayName(150),
                                     V_nsb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     gamma_mb.ToSmartString(DataType.None),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 },
                                 "Cl. 10.3.3", EQuationPriority.Medium);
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
                                     Nomenclature.DisplayName(339),
                                     Nomenclature.DisplayName(351),
                                     Nomenclature.DisplayName(150),
                                     V_nsb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     gamma_mb.ToSmartString(DataType.None),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 },
                                 "Cl. 10.3.3", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculates the value of
        /// Bolt Design Shear Strength with times factor
        /// </summary>
        /// <param name="TimesFactor">Multiply the result by the given factor</param>
        /// <param name="V_nsb">Nominal shear strength of the bolt</param>
        /// <param name="gamma_mb">Partial safety factor</param>
        /// <returns>The value of Bolt Design Shear Strength</returns>
        /// <include file='EqBoltDesignShearStrength.doc.xml' path='doc/EquationFunctions[@name="Bolt Design Shear Strength"]/*' />
        public static double Calc(double TimesFactor, double V_nsb, double gamma_mb)
        {
            // Nominal shear strength divided by the partial safety factor, then scaled. Example:
            // V_nsb 90 kN with gamma_mb 1.25 gives 72 kN, or 36 kN with a factor of 0.5. A
            // gamma_mb of zero divides by zero and gives infinity or NaN without an exception.
            double value = TimesFactor * (V_nsb / gamma_mb);

            // Logging follows the calculation, so the report shows the returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_nsb, gamma_mb, value);
            }

            return value;
        }

        /// <summary>
        /// Calculates the value of
        /// Bolt Design Shear Strength without times factor
        /// </summary>
        /// <param name="V_nsb">Nominal shear strength of the bolt</param>
        /// <param name="gamma_mb">Partial safety factor</param>
        /// <returns>The value of Bolt Design Shear Strength</returns>
        /// <include file='EqBoltDesignShearStrength.doc.xml' path='doc/EquationFunctions[@name="Bolt Design Shear Strength"]/*' />
        public static double Calc(double V_nsb, double gamma_mb)
        {
            // Same division as the factored overload without the multiplier; keep the two in step.
            double value = V_nsb / gamma_mb;

            if (IsLogginActive())
            {
                // The log gets 1.0 as the factor, and MustApplyTimesFactor decides whether it is
                // shown.
                WriteToLog(1.0, V_nsb, gamma_mb, value);
            }

            return value;
        }
        #endregion
    }
}
