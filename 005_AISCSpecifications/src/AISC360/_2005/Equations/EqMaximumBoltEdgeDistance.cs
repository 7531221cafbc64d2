/*
 * Returns the smaller of twelve times the thickness t and 6 inches, optionally scaled by
 * TimesFactor. When IsLogginActive is true, it logs the formula with a section reference at low
 * priority.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using System;
    using MathExtensions;
    using General.Core;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    public class EqMaximumBoltEdgeDistance : ConnectionDesignFramework.Design.EqEquation {
        /// <summary>
        /// The 6 inch cap appears as literal text with the {2}[in]{2} unit marker rather than as an
        /// array entry, so only the factor, t and the result are formatted values.
        /// </summary>
        private static void WriteToLog ( System.Double TimesFactor, System.Double t, System.Double Result ) {
            if ( ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor ( TimesFactor ) ) {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = {7} * (min(12*{8}, 6 {2}[in]{2})) = {7} * (min(12*{9}, 6 {2}[in]{2})) = {5}{10}{5}", new System.String [11] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 379 ), TimesFactor.ToSmartString ( General.Core.DataType.NotDefined ), EquationNomenclatureAISC360.DisplayName ( 697 ), t.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), Result.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" )}, "Sec. J3.5", EQuationPriority.Low );
            } else {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = min(12*{7}, 6 {2}[in]{2}) = min(12*{8}, 6 {2}[in]{2}) = {5}{9}{5}", new System.String [10] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 379 ), EquationNomenclatureAISC360.DisplayName ( 697 ), t.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), Result.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" )}, "Sec. J3.5", EQuationPriority.Low );
            }
        }

        public static System.Double Calc(System.Double TimesFactor, System.Double t ) {
            // Example in inches: t 0.375 gives min(4.5, 6) = 4.5, while t 0.625 gives min(7.5, 6)
            // = 6, so the cap governs once t exceeds 0.5. The inch constant is converted through
            // GlobalUnitSystem, so t must be in the same length units.
            System.Double _result = TimesFactor * MathExtensions.MathEx.Min ( new System.Double[2] {12.0 * t, 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In});
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqMaximumBoltEdgeDistance.WriteToLog ( TimesFactor, t, _result );
            }

            return _result;
        }

        public static System.Double Calc(System.Double t ) {
            // Unscaled overload, passing 1.0 to the writer as the factor.
            System.Double _result = MathExtensions.MathEx.Min ( new System.Double[2] {12.0 * t, 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In});
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqMaximumBoltEdgeDistance.WriteToLog ( 1.0, t, _result );
            }

            return _result;
        }
    }
}
