/*
 * Computes the ratio h_o over t_w, optionally scaled by a factor, and writes the worked equation
 * to the log with high priority. Both Calc overloads compute before logging, and WriteToLog runs
 * only while IsLogginActive is true. The overload without a factor passes 1, which leaves the
 * value as is. Both lengths are formatted as large distances, and the ratio, having no units, is
 * shown plain.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqLambdaFlexuralBuckling : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// The bold marker {5} wraps only the final ratio; placeholders 10 and 11 hold the numeric
        /// inputs in division order.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double h_o, double t_w, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                AddEquationToLog( "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 415 ), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName( 303 ), EquationNomenclatureAISC360.DisplayName( 741 ), h_o.ToSmartString( DataType.DistanceLarge ), t_w.ToSmartString( DataType.DistanceLarge ), Result.ToSmartString() }, "Eq. 9-11", EQuationPriority.High );
            }
            else
            {
                AddEquationToLog( "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 415 ), EquationNomenclatureAISC360.DisplayName( 303 ), EquationNomenclatureAISC360.DisplayName( 741 ), h_o.ToSmartString( DataType.DistanceLarge ), t_w.ToSmartString( DataType.DistanceLarge ), Result.ToSmartString() }, "Eq. 9-11", EQuationPriority.High );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// For example, h_o 12 and t_w 0.5 give 24, and TimesFactor 2 doubles it to 48. A zero t_w
        /// gives infinity or NaN from double division.
        /// </summary>
        public static double Calc( double TimesFactor, double h_o, double t_w )
        {
            // Call method to perform calculation
            double Result = TimesFactor * ( h_o / t_w );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, h_o, t_w, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// This is the unscaled ratio. h_o and t_w must share a length unit for the result to be
        /// dimensionless.
        /// </summary>
        public static double Calc( double h_o, double t_w )
        {
            // Call method to perform calculation
            double Result = h_o / t_w;

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, h_o, t_w, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
