namespace ISConnectionDesign.IS800_07.Equations
{
    #region Imports
    using ConnectionDesignFramework.Design;
    using General.Core;

    using ISConnectionDesign.IS800_07.Equations;
    using MathExtensions;
    #endregion

    /// <summary>
    ///    Class for equation 'Bending Moment Due To Eccentricity'
    /// </summary>
    public class EqBendingMomentDueToEccentricity : EqEquation
    {
        #region Methods
        /// <summary>
        /// Writes M = V*e to the report, with or without the factor as MustApplyTimesFactor
        /// decides. Both templates restate the product in Calc, so they must change together with
        /// it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // From {6} the entries are the result name, the factor, the names of V and e, then
                // their values and the result. The unfactored template below drops the factor, so
                // its indices are one lower.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(214),
                                     TimesFactor.ToSmartString(DataType.None),
                                     Nomenclature.DisplayName(328),
                                     Nomenclature.DisplayName(88),
                                     V.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                 },
                                 string.Empty, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(214),
                                     Nomenclature.DisplayName(328),
                                     Nomenclature.DisplayName(88),
                                     V.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                 },
                                 string.Empty, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculates the value of
        /// Bending Moment Due To Eccentricity with times factor
        /// </summary>
        /// <param name="TimesFactor">Multiply the result by the given factor</param>
        /// <param name="V">Vertical load in the bolted connection</param>
        /// <param name="e">Eccentricity</param>
        /// <returns>The value of Bending Moment Due To Eccentricity</returns>
        /// <include file='EqBendingMomentDueToEccentricity.doc.xml' path='doc/EquationFunctions[@name="Bending Moment Due To Eccentricity"]/*' />
        public static double Calc(double TimesFactor, double V, double e)
        {
            // No absolute value is taken, so the moment carries the sign of V*e, and zero
            // eccentricity gives zero moment. Example: V = 100 kN at e = 50 mm gives 5000 kN·mm,
            // that is 5 kN·m, when the inputs use consistent units.
            double value = TimesFactor * (V * e);

            // Logging follows the calculation, so the report always shows the value returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V, e, value);
            }

            return value;
        }

        /// <summary>
        /// Calculates the value of
        /// Bending Moment Due To Eccentricity without times factor
        /// </summary>
        /// <param name="V">Vertical load in the bolted connection</param>
        /// <param name="e">Eccentricity</param>
        /// <returns>The value of Bending Moment Due To Eccentricity</returns>
        /// <include file='EqBendingMomentDueToEccentricity.doc.xml' path='doc/EquationFunctions[@name="Bending Moment Due To Eccentricity"]/*' />
        public static double Calc(double V, double e)
        {
            // Same product as the factored overload; keep the two in step.
            double value = V * e;

            if (IsLogginActive())
            {
                // The log gets 1.0 as the factor, and MustApplyTimesFactor decides whether it is
                // shown.
                WriteToLog(1.0, V, e, value);
            }

            return value;
        }
        #endregion
    }
}
