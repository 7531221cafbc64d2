/*
 * Returns a fixed bolt diameter limit of 1.5 inches, optionally scaled by TimesFactor, and logs it
 * with a section reference at low priority when IsLogginActive is true.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using System;
    using General.Core;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    public class EqMaximumBoltDiameter : ConnectionDesignFramework.Design.EqEquation {
        /// <summary>
        /// The unscaled template shows only the constant, so it needs seven array entries and no
        /// result slot; the scaled one adds the factor at {7} and the result at {8}.
        /// </summary>
        private static void WriteToLog ( System.Double TimesFactor, System.Double Result ) {
            if ( ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor ( TimesFactor ) ) {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = {7} * (1.5 {2}[in]{2}) = {7} * (1.5 {2}[in]{2}) = {5}{8}{5}", new System.String [9] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 151 ), TimesFactor.ToSmartString ( General.Core.DataType.NotDefined ), Result.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" )}, "DG4 Sec. 1.1", EQuationPriority.Low );
            } else {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = 1.5 {2}[in]{2}", new System.String [7] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 151 )}, "DG4 Sec. 1.1", EQuationPriority.Low );
            }
        }

        public static System.Double Calc(System.Double TimesFactor ) {
            // Multiplying 1.5 by GlobalUnitSystem.Length.In expresses 1.5 inches in that system's
            // length units, so the result is comparable with other lengths rather than being a
            // bare 1.5. A TimesFactor of 2 gives 3 inches.
            System.Double _result = TimesFactor * (1.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqMaximumBoltDiameter.WriteToLog ( TimesFactor, _result );
            }

            return _result;
        }

        public static System.Double Calc() {
            System.Double _result = 1.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqMaximumBoltDiameter.WriteToLog ( 1.0, _result );
            }

            return _result;
        }
    }
}
