/*
 * Returns twice the given depth, optionally scaled by TimesFactor, and logs the formula at low
 * priority when IsLogginActive reports true; both overloads route through the one WriteToLog.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using System;
    using General.Core;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    public class EqMaxBeamCopeLength : ConnectionDesignFramework.Design.EqEquation {
        /// <summary>
        /// Depth is formatted as a length inside the same {2}[ and ]{2} delimiters as the result,
        /// while the factor is formatted with no data type. Dropping the factor shifts each later
        /// {n} down by one, which is why the two arrays hold eleven and ten entries.
        /// </summary>
        private static void WriteToLog ( System.Double TimesFactor, System.Double depth, System.Double Result ) {
            if ( ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor ( TimesFactor ) ) {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}", new System.String [11] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 122 ), TimesFactor.ToSmartString ( General.Core.DataType.NotDefined ), EquationNomenclatureAISC360.DisplayName ( 180 ), depth.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), Result.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" )}, "", EQuationPriority.Low );
            } else {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = 2*{7} = 2*{8} = {5}{9}{5}", new System.String [10] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 122 ), EquationNomenclatureAISC360.DisplayName ( 180 ), depth.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), Result.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" )}, "", EQuationPriority.Low );
            }
        }

        public static System.Double Calc(System.Double TimesFactor, System.Double depth ) {
            // Example: depth 12 gives 24, and a TimesFactor of 0.5 brings it back to 12; a zero
            // depth yields zero and a negative one is not rejected.
            System.Double _result = TimesFactor * (2.0 * depth);
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqMaxBeamCopeLength.WriteToLog ( TimesFactor, depth, _result );
            }

            return _result;
        }

        public static System.Double Calc(System.Double depth ) {
            // Unscaled overload; it logs with a factor of 1.0 so that both overloads share one
            // writer.
            System.Double _result = 2.0 * depth;
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqMaxBeamCopeLength.WriteToLog ( 1.0, depth, _result );
            }

            return _result;
        }
    }
}
