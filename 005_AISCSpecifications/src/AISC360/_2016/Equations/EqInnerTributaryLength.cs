/*
 * Computes a tributary length as the smallest of pPrying, spa_V and 3.5 times b, optionally scaled
 * by a factor, and records the worked equation in the shared equation log. Each Calc overload
 * evaluates the formula first. Only then, and only if IsLogginActive reports logging on, does it
 * hand the inputs and result to WriteToLog, so the returned value does not depend on logging. The
 * unfactored overload passes 1 as the factor, which leaves the result unchanged. Both log forms
 * cite the same reference text.
 */
using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqInnerTributaryLength : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// Placeholders 0 to 5 are the style markers, so the bold marker {5} wraps the final value.
        /// Placeholders 6 onward are the symbol names, then the input values formatted as large
        /// distances.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double pPrying, double spa_V, double b, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                // The factored form shows the factor {7} in both the symbolic and the numeric
                // half, so the reader sees it applied outside the min.
                AddEquationToLog( "{6} = {7} * (min({8}, {9}, 3.5*{10})) = {7} * (min({11}, {12}, 3.5*{13})) = {5}{14}{5}", 
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 606 ), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName( 610 ), EquationNomenclatureAISC360.DisplayName( 690 ), EquationNomenclatureAISC360.DisplayName( 57 ), pPrying.ToSmartString( DataType.DistanceLarge ), spa_V.ToSmartString( DataType.DistanceLarge ), b.ToSmartString( DataType.DistanceLarge ), Result.ToSmartString( DataType.DistanceLarge ) }, "p. 9-12" );
            }
            else
            {
                AddEquationToLog( "{6} = min({7}, {8}, 3.5*{9}) = min({10}, {11}, 3.5*{12}) = {5}{13}{5}", 
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 606 ), EquationNomenclatureAISC360.DisplayName( 610 ), EquationNomenclatureAISC360.DisplayName( 690 ), EquationNomenclatureAISC360.DisplayName( 57 ), pPrying.ToSmartString( DataType.DistanceLarge ), spa_V.ToSmartString( DataType.DistanceLarge ), b.ToSmartString( DataType.DistanceLarge ), Result.ToSmartString( DataType.DistanceLarge ) }, "p. 9-12" );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// The factor multiplies after the minimum is taken, so it scales whichever term wins. For
        /// example, pPrying 4, spa_V 3 and b 1.5 give min(4, 3, 5.25) = 3, and TimesFactor 2
        /// returns 6.
        /// </summary>
        public static double Calc( double TimesFactor, double pPrying, double spa_V, double b )
        {
            // Call method to perform calculation
            double Result = TimesFactor * MathEx.Min( pPrying, spa_V, ( 3.5 * b ) );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, pPrying, spa_V, b, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// This is the same minimum without scaling. For example, pPrying 6, spa_V 7 and b 1.5 give
        /// min(6, 7, 5.25) = 5.25, so the 3.5*b cap governs.
        /// </summary>
        public static double Calc( double pPrying, double spa_V, double b )
        {
            // Call method to perform calculation
            double Result = MathEx.Min( pPrying, spa_V, ( 3.5 * b ) );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, pPrying, spa_V, b, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
