/*
 * Expresses L_ov as a percentage of L_ovp, optionally scaled by a factor, and logs the worked
 * equation with high priority. Both Calc overloads compute first and call WriteToLog only while
 * IsLogginActive is true; the unfactored one passes 1. The two lengths share units, so the result
 * is a plain number and is logged without a DataType.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqK_OverlapPercentage : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// Symbols come from the truss nomenclature rather than the general one. Both branches use
        /// the same reference text and priority.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double L_ov, double L_ovp, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                AddEquationToLog( "{6} = {7} * (({8}/{9})*100) = {7} * (({10}/{11})*100) = {5}{12}{5}", 
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360Truss.DisplayName( 112 ), TimesFactor.ToSmartString(), EquationNomenclatureAISC360Truss.DisplayName( 92 ), EquationNomenclatureAISC360Truss.DisplayName( 93 ), L_ov.ToSmartString( DataType.DistanceLarge ), L_ovp.ToSmartString( DataType.DistanceLarge ), Result.ToSmartString() }, "Table K3.1A, K3.2A", EQuationPriority.High );
            }
            else
            {
                AddEquationToLog( "{6} = ({7}/{8})*100 = ({9}/{10})*100 = {5}{11}{5}", 
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360Truss.DisplayName( 112 ), EquationNomenclatureAISC360Truss.DisplayName( 92 ), EquationNomenclatureAISC360Truss.DisplayName( 93 ), L_ov.ToSmartString( DataType.DistanceLarge ), L_ovp.ToSmartString( DataType.DistanceLarge ), Result.ToSmartString() }, "Table K3.1A, K3.2A", EQuationPriority.High );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// For example, L_ov 2 and L_ovp 8 give (2/8)*100 = 25, and TimesFactor 1.2 makes it 30.
        /// Because this is double division, an L_ovp of zero yields infinity or NaN rather than an
        /// exception.
        /// </summary>
        public static double Calc( double TimesFactor, double L_ov, double L_ovp )
        {
            // Call method to perform calculation
            double Result = TimesFactor * ( ( L_ov / L_ovp ) * 100 );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, L_ov, L_ovp, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// This is the unfactored percentage; an L_ov equal to L_ovp gives exactly 100.
        /// </summary>
        public static double Calc( double L_ov, double L_ovp )
        {
            // Call method to perform calculation
            double Result = ( L_ov / L_ovp ) * 100;

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, L_ov, L_ovp, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
