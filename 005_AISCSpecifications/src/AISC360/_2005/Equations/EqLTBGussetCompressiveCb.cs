/*
 * Supplies a two-valued factor: Condition passes a precomputed boolean through unchanged, and the
 * caller then takes CalcTrue (1.84) or CalcFalse (1.0), each optionally scaled by a TimesFactor.
 * Every public method computes its value first. Only then, when IsLogginActive reports true, does
 * it hand that value to a private writer that records the condition or the chosen formula. Logging
 * never changes a returned value, so the calls are independent of each other.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using System;
    using General.Core;
    using ConnectionDesignFramework;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    public class EqLTBGussetCompressiveCb : ConnectionDesignFramework.Design.EqEquation {
        /// <summary>
        /// Logs the condition at high priority, with both flags passed as text; each {n} in the
        /// template indexes into the nine-entry array, whose first six entries are shared markup
        /// tokens.
        /// </summary>
        private static void WriteConditionToLog ( System.Boolean AlphaValueBeyondLimitsCondition, System.Boolean Result ) {
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6}{3} ® {3}{5}{8}{5}", new System.String [9] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 50 ), AlphaValueBeyondLimitsCondition.ToString (), System.Convert.ToString ( Result )}, "", EQuationPriority.High );
        }

        /// <summary>
        /// Writes the 1.84 formula. When MustApplyTimesFactor accepts the factor, the line shows
        /// the factor, the constant and the product (a factor of 2 gives 3.68); otherwise it shows
        /// just the constant. The array must cover the highest {n} used, so the two branches build
        /// nine and seven entries.
        /// </summary>
        private static void WriteCalcTrueToLog ( System.Double TimesFactor, System.Double Result ) {
            if ( ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor ( TimesFactor ) ) {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = {7} * (1.84) = {7} * (1.84) = {5}{8}{5}", new System.String [9] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 111 ), TimesFactor.ToSmartString ( General.Core.DataType.NotDefined ), Result.ToSmartString ( General.Core.DataType.NotDefined )}, 14, EQuationPriority.High );
            } else {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = 1.84", new System.String [7] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 111 )}, 14, EQuationPriority.High );
            }
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog for the constant 1, so a factor of 2 logs a result of 2.
        /// </summary>
        private static void WriteCalcFalseToLog ( System.Double TimesFactor, System.Double Result ) {
            if ( ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor ( TimesFactor ) ) {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new System.String [9] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 111 ), TimesFactor.ToSmartString ( General.Core.DataType.NotDefined ), Result.ToSmartString ( General.Core.DataType.NotDefined )}, 14, EQuationPriority.High );
            } else {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = 1", new System.String [7] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 111 )}, 14, EQuationPriority.High );
            }
        }

        public static System.Boolean Condition (System.Boolean AlphaValueBeyondLimitsCondition ) {
            // The flag is returned as given, so beyond passing it through, its only effect is the
            // log entry.
            System.Boolean _result = AlphaValueBeyondLimitsCondition;
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqLTBGussetCompressiveCb.WriteConditionToLog ( AlphaValueBeyondLimitsCondition, _result );
            }

            return _result;
        }

        public static System.Double CalcTrue() {
            System.Double _result = 1.84;
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                // The unscaled overload hands the writer a factor of 1.0, matching the returned
                // 1.84.
                EqLTBGussetCompressiveCb.WriteCalcTrueToLog ( 1.0, _result );
            }

            return _result;
        }

        public static System.Double CalcTrue(System.Double TimesFactor ) {
            // Scaled form: a TimesFactor of 0.5 returns 0.92; zero or negative factors are not
            // checked and pass straight through.
            System.Double _result = TimesFactor * 1.84;
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqLTBGussetCompressiveCb.WriteCalcTrueToLog ( TimesFactor, _result );
            }

            return _result;
        }

        public static System.Double CalcFalse() {
            System.Double _result = 1.0;
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqLTBGussetCompressiveCb.WriteCalcFalseToLog ( 1.0, _result );
            }

            return _result;
        }

        public static System.Double CalcFalse(System.Double TimesFactor ) {
            // Multiplying by 1.0 leaves the factor itself as the result, so CalcFalse(0.75)
            // returns 0.75.
            System.Double _result = TimesFactor * 1.0;
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqLTBGussetCompressiveCb.WriteCalcFalseToLog ( TimesFactor, _result );
            }

            return _result;
        }
    }
}
