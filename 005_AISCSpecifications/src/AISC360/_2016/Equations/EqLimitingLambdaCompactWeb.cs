/*
 * Computes 0.475 times the square root of k_1 times E over F_y, optionally scaled by a factor, and
 * logs the worked equation with high priority. The Calc overloads evaluate first and call
 * WriteToLog only while IsLogginActive is true; the overload without a factor passes 1. The log
 * writes the root as a superscript 1/2.
 */
using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqLimitingLambdaCompactWeb : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// k_1 is logged plain while E and F_y use DataType.Factored. The dimensionless result is
        /// shown plain in bold.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double k_1, double E, double F_y, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                AddEquationToLog( "{6} = {7} * (0.475*(({8}*{9})/{10}){1}1/2{1}) = {7} * (0.475*(({11}*{12})/{13}){1}1/2{1}) = {5}{14}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 831 ), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName( 336 ), EquationNomenclatureAISC360.DisplayName( 189 ), EquationNomenclatureAISC360.DisplayName( 258 ), k_1.ToSmartString(), E.ToSmartString( DataType.Factored ), F_y.ToSmartString( DataType.Factored ), Result.ToSmartString() }, "Eq. 9-12", EQuationPriority.High );
            }
            else
            {
                AddEquationToLog( "{6} = 0.475*(({7}*{8})/{9}){1}1/2{1} = 0.475*(({10}*{11})/{12}){1}1/2{1} = {5}{13}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 831 ), EquationNomenclatureAISC360.DisplayName( 336 ), EquationNomenclatureAISC360.DisplayName( 189 ), EquationNomenclatureAISC360.DisplayName( 258 ), k_1.ToSmartString(), E.ToSmartString( DataType.Factored ), F_y.ToSmartString( DataType.Factored ), Result.ToSmartString() }, "Eq. 9-12", EQuationPriority.High );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// For example, k_1 1.61, E 29000 and F_y 50 give 1.61*29000/50 = 933.8, whose root is
        /// 30.56, times 0.475 ≈ 14.52. A negative value under the root makes Math.Sqrt return NaN,
        /// and a zero F_y gives infinity.
        /// </summary>
        public static double Calc( double TimesFactor, double k_1, double E, double F_y )
        {
            // Call method to perform calculation
            double Result = TimesFactor * ( 0.475 * Math.Sqrt( ( k_1 * E / F_y ) ) );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, k_1, E, F_y, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// This is the unscaled limit. A larger F_y lowers it, since F_y sits in the denominator
        /// under the root.
        /// </summary>
        public static double Calc( double k_1, double E, double F_y )
        {
            // Call method to perform calculation
            double Result = 0.475 * Math.Sqrt( ( k_1 * E / F_y ) );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, k_1, E, F_y, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
