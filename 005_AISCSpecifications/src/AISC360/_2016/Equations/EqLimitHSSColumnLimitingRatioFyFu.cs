/*
 * Returns the fixed ratio 0.80, optionally scaled by a factor, and logs it; no inputs are read and
 * no unit conversion is applied. Calc computes first and calls WriteToLog only while
 * IsLogginActive is true, with the parameterless overload passing 1.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqLimitHSSColumnLimitingRatioFyFu : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// The unfactored branch logs just the constant and omits Result, which equals it. The
        /// factored branch prints the product plain, since the ratio has no unit.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                AddEquationToLog( "{6} = {7} * (0.80) = {7} * (0.80) = {5}{8}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 657 ), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Table K2.1" );
            }
            else
            {
                AddEquationToLog( "{6} = 0.80",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 657 ) }, "Table K2.1" );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// For example, TimesFactor 1.1 returns 0.88. The factored log shows the factor twice and
        /// the product in bold.
        /// </summary>
        public static double Calc( double TimesFactor )
        {
            // Call method to perform calculation
            double Result = TimesFactor * 0.8;

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// This unscaled form returns 0.8 regardless of state.
        /// </summary>
        public static double Calc()
        {
            // Call method to perform calculation
            double Result = 0.8;

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
