/*
 * Computes a maximum thickness as F_uc times t_HSS divided by F_yp, optionally scaled by a factor,
 * and logs the worked equation with an empty reference. Both Calc overloads compute first and call
 * WriteToLog only while IsLogginActive is true; the unfactored overload passes 1. The stress units
 * cancel, so the result is a length in the unit of t_HSS.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqMaxThicknessForSinglePlateToPrecludeWallPunching : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// The two stresses print as DataType.Factored and the thickness and result as large
        /// distances. The last argument is an empty reference text in both branches.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double F_uc, double t_HSS, double F_yp, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                AddEquationToLog( "{6} = {7} * (({8}*{9})/{10}) = {7} * (({11}*{12})/{13}) = {5}{14}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 728 ), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName( 246 ), EquationNomenclatureAISC360.DisplayName( 715 ), EquationNomenclatureAISC360.DisplayName( 264 ), F_uc.ToSmartString( DataType.Factored ), t_HSS.ToSmartString( DataType.DistanceLarge ), F_yp.ToSmartString( DataType.Factored ), Result.ToSmartString( DataType.DistanceLarge ) }, "" );
            }
            else
            {
                AddEquationToLog( "{6} = ({7}*{8})/{9} = ({10}*{11})/{12} = {5}{13}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 728 ), EquationNomenclatureAISC360.DisplayName( 246 ), EquationNomenclatureAISC360.DisplayName( 715 ), EquationNomenclatureAISC360.DisplayName( 264 ), F_uc.ToSmartString( DataType.Factored ), t_HSS.ToSmartString( DataType.DistanceLarge ), F_yp.ToSmartString( DataType.Factored ), Result.ToSmartString( DataType.DistanceLarge ) }, "" );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Multiplication happens before division, matching the log text. For example, F_uc 58,
        /// t_HSS 0.5 and F_yp 36 give 29/36 ≈ 0.806, and TimesFactor 0.9 gives about 0.725.
        /// </summary>
        public static double Calc( double TimesFactor, double F_uc, double t_HSS, double F_yp )
        {
            // Call method to perform calculation
            double Result = TimesFactor * ( F_uc * t_HSS / F_yp );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, F_uc, t_HSS, F_yp, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// This is the unscaled limit. A larger F_yp lowers it, and a zero F_yp yields infinity or
        /// NaN.
        /// </summary>
        public static double Calc( double F_uc, double t_HSS, double F_yp )
        {
            // Call method to perform calculation
            double Result = F_uc * t_HSS / F_yp;

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, F_uc, t_HSS, F_yp, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
