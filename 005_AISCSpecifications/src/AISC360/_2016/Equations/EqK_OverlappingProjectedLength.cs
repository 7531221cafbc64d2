/*
 * Divides H_bi by the value MathEx.SinDeg returns for theta_i to get a projected length,
 * optionally scaled by a factor, and logs it with high priority. Each Calc overload evaluates the
 * expression first. Only then, when IsLogginActive is true, does it pass inputs and result to
 * WriteToLog; the unfactored overload passes 1. The angle is logged with plain ToSmartString,
 * while H_bi and the result use the large-distance format.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqK_OverlappingProjectedLength : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// Symbol names come from the truss nomenclature. The log text spells the divisor as
        /// SinDeg, matching the call in Calc.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double H_bi, double theta_i, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                AddEquationToLog( "{6} = {7} * ({8}/SinDeg({9})) = {7} * ({10}/SinDeg({11})) = {5}{12}{5}", 
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360Truss.DisplayName( 93 ),  TimesFactor.ToSmartString(), EquationNomenclatureAISC360Truss.DisplayName( 75 ), EquationNomenclatureAISC360Truss.DisplayName( 178 ), H_bi.ToSmartString( DataType.DistanceLarge ), theta_i.ToSmartString(), Result.ToSmartString( DataType.DistanceLarge ) }, "Table K3.1A, K3.2A", EQuationPriority.High );
            }
            else
            {
                AddEquationToLog( "{6} = {7}/SinDeg({8}) = {9}/SinDeg({10}) = {5}{11}{5}", 
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360Truss.DisplayName( 93 ), EquationNomenclatureAISC360Truss.DisplayName( 75 ), EquationNomenclatureAISC360Truss.DisplayName( 178 ), H_bi.ToSmartString( DataType.DistanceLarge ), theta_i.ToSmartString(), Result.ToSmartString( DataType.DistanceLarge ) }, "Table K3.1A, K3.2A", EQuationPriority.High );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// For example, H_bi 10 with SinDeg(theta_i) equal to 0.5 gives 20, and TimesFactor 1.5
        /// returns 30. A sine of zero makes the double division produce infinity or NaN, not an
        /// exception.
        /// </summary>
        public static double Calc( double TimesFactor, double H_bi, double theta_i )
        {
            // Call method to perform calculation
            double Result = TimesFactor * ( H_bi / MathEx.SinDeg( theta_i ) );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, H_bi, theta_i, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// This is the unfactored form. As the sine falls toward zero the result grows without
        /// bound, and a sine of 1 returns H_bi unchanged.
        /// </summary>
        public static double Calc( double H_bi, double theta_i )
        {
            // Call method to perform calculation
            double Result = H_bi / MathEx.SinDeg( theta_i );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, H_bi, theta_i, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
