/*
 * Computes the ratio F_y over F_u, optionally scaled by a factor, and records it in the equation
 * log. Each Calc overload evaluates the ratio first, then calls WriteToLog only when
 * IsLogginActive is true; the unfactored overload passes 1. The two stresses are shown in
 * DataType.Factored format and the dimensionless ratio is shown plain.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqLimitHSSColumnRatioFyFu : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// Placeholders 8 and 9 are the symbol names for the two stresses, and 10 and 11 are their
        /// values, in the same order as the division.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double F_y, double F_u, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                AddEquationToLog( "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 265 ), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName( 258 ), EquationNomenclatureAISC360.DisplayName( 239 ), F_y.ToSmartString( DataType.Factored ), F_u.ToSmartString( DataType.Factored ), Result.ToSmartString() }, "Table K2.1A" );
            }
            else
            {
                AddEquationToLog( "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 265 ), EquationNomenclatureAISC360.DisplayName( 258 ), EquationNomenclatureAISC360.DisplayName( 239 ), F_y.ToSmartString( DataType.Factored ), F_u.ToSmartString( DataType.Factored ), Result.ToSmartString() }, "Table K2.1A" );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// For example, F_y 50 and F_u 65 give about 0.769; with TimesFactor 1.04 the result is
        /// about 0.8. A zero F_u yields infinity or NaN.
        /// </summary>
        public static double Calc( double TimesFactor, double F_y, double F_u )
        {
            // Call method to perform calculation
            double Result = TimesFactor * ( F_y / F_u );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, F_y, F_u, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// This is the unscaled ratio. Any common stress unit works because it cancels out.
        /// </summary>
        public static double Calc( double F_y, double F_u )
        {
            // Call method to perform calculation
            double Result = F_y / F_u;

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, F_y, F_u, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
