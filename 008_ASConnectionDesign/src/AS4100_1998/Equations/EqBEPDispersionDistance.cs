namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.DataRepository;



    /// <summary>
    /// Longitudinal dispersion distance from the bolt line.
    /// </summary>
    public class EqBEPDispersionDistance : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Writes the actual calculation to the log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="b_sc">The b sc.</param>
        /// <param name="t_i">The t i.</param>
        /// <param name="t_fc">The t FC.</param>
        /// <param name="d_5">The d 5.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog( double TimesFactor, double b_sc, double t_i, double t_fc, double d_5, double Result )
        {

            // There are two report layouts, and both share the same array prefix. The six token
            // strings fill {0}–{5`, and symbols and values start at {6}. The factor branch inserts
            // the factor at {7}, so every later index is one higher than in the else branch. If
            // you edit either format string, renumber its array to match.
            if ( MustApplyTimesFactor( TimesFactor ) )
            {

                // Log the message to print
                AddEquationToLog( "{6} = {7} * ({8} + 5.0*{9} + 5.0*{10} + {11}) = {7} * ({12} + 5.0*{13} + 5.0*{14} + {15}) = {5}{16}{5}",
                             new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        Nomenclature.DisplayName( Nomenclature.Items._13b_row2 ),  // {6} symbol or description of the result {13b (row 2)}
                                        TimesFactor.ToSmartString( DataType.IntegerPositive ),  // {7}
                                        Nomenclature.DisplayName( Nomenclature.Items.b ),  // {8} width of bolted PFC {b}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_i ),  // {9} thickness of PFC of seated beam connection (it is assumed equals to the t_f of beam) {$t_{i}$}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_f_col ),  // {10} Flange thickness of column {$t_{fc}$}
                                        Nomenclature.DisplayName( Nomenclature.Items._13a_row1 ), // {11} 13a (row 1)
                                        
                                        b_sc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {12}
                                        t_i.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {13}
                                        t_fc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {14}
                                        d_5.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {15} fastener diameter
                                        
                                        Result.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ) }, // {16}

                                "DG. 12 p. 49",
                                EQuationPriority.Low );

            }
            else
            {

                // Log the message to print
                AddEquationToLog( "{6} = {7} + 5.0*{8} + 5.0*{9} + {10} = {11} + 5.0*{12} + 5.0*{13} + {14} = {5}{15}{5}",
                             new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        Nomenclature.DisplayName( Nomenclature.Items._13b_row2 ),  // {6} symbol or description of the result {13b (row 2)}
                                        Nomenclature.DisplayName( Nomenclature.Items.b ),  // {7} width of bolted PFC {b}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_i ),  // {8} thickness of PFC of seated beam connection (it is assumed equals to the t_f of beam) {$t_{i}$}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_f_col ),  // {9} Flange thickness of column {$t_{fc}$}
                                        Nomenclature.DisplayName( Nomenclature.Items._13a_row1 ), // {10} 13a (row 1)
                                        
                                        b_sc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {11}
                                        t_i.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {12}
                                        t_fc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {13}
                                        d_5.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {14} fastener diameter
                                        
                                        Result.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ) }, // {15}

                                "DG. 12 p. 49",
                                EQuationPriority.Low );
            };


        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Calculates the dispersion distance.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="b_sc">The width of bolted PFC.</param>
        /// <param name="t_i">The thickness of PFC of seated beam connection (it is assumed equals to the t_f of beam).</param>
        /// <param name="t_fc">Flange thickness of column.</param>
        /// <param name="d_5">The fastener diameter.</param>
        /// <returns></returns>
        public static double Calc( double TimesFactor, double b_sc, double t_i, double t_fc, double d_5 )
        {

            // Calculate the value here
            double Result = TimesFactor * ( b_sc + ( 5 * t_i ) + ( 5 * t_fc ) + d_5 );

            // If logging is active, add the procedure to the log
            if ( IsLogginActive() )
            {
                // Logging runs after Result is computed and receives it unchanged. The report
                // therefore shows exactly the value returned, and switching logging off does not
                // alter the result.
                WriteToLog( TimesFactor, b_sc, t_i, t_fc, d_5, Result );
            }

            // Example: b_sc = 100, t_i = 10, t_fc = 12 and d_5 = 20 give 100 + 50 + 60 + 20 = 230.
            // With TimesFactor = 2 it returns 460. No input is checked, so zero or negative
            // dimensions pass straight through.
            return Result;

        }

        /// <summary>
        /// Calculates the dispersion distance.
        /// </summary>
        /// <param name="b_sc">The width of bolted PFC.</param>
        /// <param name="t_i">The thickness of PFC of seated beam connection (it is assumed equals to the t_f of beam).</param>
        /// <param name="t_fc">Flange thickness of column.</param>
        /// <param name="d_5">The fastener diameter.</param>
        /// <returns></returns>
        public static double Calc( double b_sc, double t_i, double t_fc, double d_5 )
        {

            // Calculate the value here
            double Result = b_sc + ( 5 * t_i ) + ( 5 * t_fc ) + d_5;

            // If logging is active, add the procedure to the log
            if ( IsLogginActive() )
            {
                // This overload always passes a factor of 1 and leaves MustApplyTimesFactor to
                // pick the layout. Its formula is the factored one with the factor removed, so the
                // two overloads agree when TimesFactor is 1.
                WriteToLog( 1, b_sc, t_i, t_fc, d_5, Result );
            }

            // This is the same sum as the factored overload, giving 230 for the example inputs
            // above.
            return Result;

        }
        #endregion

    }
}
