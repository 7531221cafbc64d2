/*
 * Computes a thickness limit as b_HSS divided by 1.40, times the square root of F_y over E,
 * optionally scaled by a factor, and logs the worked equation. Each Calc overload calculates
 * first. Only then, when IsLogginActive is true, does it hand inputs and result to WriteToLog; the
 * unfactored overload passes 1. System is imported for Math.Pow.
 */
using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqLimitThicknessForSinglePlateWithRectangularHSS : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// The superscript marker {1} wraps the 0.5 exponent in the log text. Stresses use
        /// DataType.Factored, while the width and the result use the large-distance format.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double b_HSS, double F_y, double E, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                AddEquationToLog( "{6} = {7} * (({8}/1.40)*({9}/{10}){1}0.5{1}) = {7} * (({11}/1.40)*({12}/{13}){1}0.5{1}) = {5}{14}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 717 ), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName( 77 ), EquationNomenclatureAISC360.DisplayName( 258 ), EquationNomenclatureAISC360.DisplayName( 189 ), b_HSS.ToSmartString( DataType.DistanceLarge ), F_y.ToSmartString( DataType.Factored ), E.ToSmartString( DataType.Factored ), Result.ToSmartString( DataType.DistanceLarge ) }, "p. 10-153, p. 10-154" );
            }
            else
            {
                AddEquationToLog( "{6} = ({7}/1.40)*({8}/{9}){1}0.5{1} = ({10}/1.40)*({11}/{12}){1}0.5{1} = {5}{13}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 717 ), EquationNomenclatureAISC360.DisplayName( 77 ), EquationNomenclatureAISC360.DisplayName( 258 ), EquationNomenclatureAISC360.DisplayName( 189 ), b_HSS.ToSmartString( DataType.DistanceLarge ), F_y.ToSmartString( DataType.Factored ), E.ToSmartString( DataType.Factored ), Result.ToSmartString( DataType.DistanceLarge ) }, "p. 10-153, p. 10-154" );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Math.Pow with exponent 0.5 takes the square root, so a negative F_y/E returns NaN. For
        /// example, b_HSS 8, F_y 50 and E 29000 give 5.714 * 0.04152 ≈ 0.237, and TimesFactor 2
        /// makes it about 0.475.
        /// </summary>
        public static double Calc( double TimesFactor, double b_HSS, double F_y, double E )
        {
            // Call method to perform calculation
            double Result = TimesFactor * ( ( b_HSS / 1.40 ) * Math.Pow( ( F_y / E ), 0.5 ) );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, b_HSS, F_y, E, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// This is the unscaled limit. F_y and E must share a unit so their ratio is dimensionless
        /// and the result takes the length unit of b_HSS.
        /// </summary>
        public static double Calc( double b_HSS, double F_y, double E )
        {
            // Call method to perform calculation
            double Result = ( b_HSS / 1.40 ) * Math.Pow( ( F_y / E ), 0.5 );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, b_HSS, F_y, E, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
