/*
 * Computes an effective plate width per bolt as the smaller of 2·s_c and a fixed 125 mm cap,
 * optionally multiplied by a factor. When logging is active, it writes the formula and its values.
 * Both Calc overloads take the minimum first and then call the private WriteToLog; the unscaled
 * overload passes 1. The result label is the one used for b_e in the capacity equation of this
 * document.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The EqBasePlateYieldingAtTensionEffectivePlateWidth.
    /// </summary>
    public class EqBasePlateYieldingAtTensionEffectivePlateWidth : EqEquation
    {
        #region Public Methods

        #region Calc

        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionEffectivePlateWidth.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="s_c">The s_c.</param>
        /// <returns>The double.</returns>
        public static double Calc(
            double TimesFactor,
            double s_c)
        {
            // The cap is 125 times GlobalUnitSystem.Length.mm, so s_c must be in the same length
            // units for the comparison to hold. In units where that factor is 1, s_c 50 gives
            // min(100, 125) = 100 and s_c 80 gives min(160, 125) = 125. TimesFactor is applied
            // after the minimum, so a factor can push the result past the cap.
            double Result = TimesFactor * ( MathExtensions.MathEx.Min( 2 * s_c, 125 * GlobalUnitSystem.Length.mm)); 
           

            // Logs the unscaled s_c and the final result, so the cap comparison shown in the log
            // uses the caller's value.
            if (IsLogginActive()) WriteToLog(TimesFactor, s_c,
            
                Result);

            return Result;
        }
        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionEffectivePlateWidth.
        /// </summary>
        /// <param name="s_c">The s_c.</param>
        /// <returns>The double.</returns>
        public static double Calc(
           
            double s_c)
        {
            // Same minimum without the outer factor; the 125 mm constant here must match the
            // scaled overload and the log templates.
            double Result = ( MathExtensions.MathEx.Min( 2 * s_c, 125 * GlobalUnitSystem.Length.mm)); 
            

            if (IsLogginActive()) WriteToLog(1, s_c,

                Result);

            return Result;
        }

        #endregion Calc

        #region WriteToLog

        /// <summary>
        /// Writes to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="s_c">The s_c.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(
            double TimesFactor,
            double s_c,
            double Result
            )
        {
            // The templates write the cap as the literal text 125 with unit [mm] rather than
            // formatting the converted constant, so changing 125 in Calc also means editing both
            // strings. With a factor, slot {7} holds TimesFactor and s_c's value moves to {9};
            // otherwise it sits at {8}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(2*{8}, 125 {2}[mm]{2})) = " +
                        "{7} * (min(2*{9}, 125 {2}[mm]{2})) = {5}{10}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomEffectiveWidthPerBolt),
                                     TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomCenterOfBoltsToFace),
                                 s_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
            else
                AddEquationToLog("{6} = min(2*{7}, 125 {2}[mm]{2}) = "+
                                    "min(2*{8}, 125 {2}[mm]{2}) = {5}{9}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomEffectiveWidthPerBolt),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomCenterOfBoltsToFace),
                                 s_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
        }

        #endregion WriteToLog

        #endregion Public Methods
    }
}
