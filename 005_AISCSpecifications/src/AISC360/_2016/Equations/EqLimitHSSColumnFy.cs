/*
 * Returns a fixed limiting stress of 52 ksi, converted into the program's internal units through
 * GlobalUnitSystem, optionally scaled by a factor, and logs it. The Calc overloads build the value
 * first and call WriteToLog only while IsLogginActive is true. The parameterless overload passes
 * 1.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqLimitHSSColumnFy : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// The unfactored branch prints only the constant with its unit, not Result, since the two
        /// hold the same value. The factored branch shows Result formatted as DataType.Factored.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                AddEquationToLog( "{6} = {7} * (52 {2}[ksi]{2}) = {7} * (52 {2}[ksi]{2}) = {5}{8}{5}", 
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 263 ), TimesFactor.ToSmartString(), Result.ToSmartString( DataType.Factored ) }, "Table K2.1A" );
            }
            else
            {
                AddEquationToLog( "{6} = 52 {2}[ksi]{2}", 
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 263 ) }, "Table K2.1A" );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Kip divided by inch twice gives a stress, so the value is in whatever force and length
        /// units GlobalUnitSystem holds. With kips and inches it is 52, and TimesFactor 0.9 makes
        /// it 46.8.
        /// </summary>
        public static double Calc( double TimesFactor )
        {
            // Call method to perform calculation
            double Result = TimesFactor * ( 52 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// This returns the unscaled 52 ksi in internal units.
        /// </summary>
        public static double Calc()
        {
            // Call method to perform calculation
            double Result = 52 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In;

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
