namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.DataRepository;



    /// <summary>
    /// EqBEPLocalYieldingAtBeamCompressionFlangeOfColumnWebWithDoubler
    /// Local yielding at beam compression flange of column web with doubler
    /// </summary>
    public class EqBEPLocalYieldingAtBeamCompressionFlangeOfColumnWebWithDoubler : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Writes the actual calculation to the log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="phi">The phi.</param>
        /// <param name="b_sc">The b SC.</param>
        /// <param name="t_i">The t i.</param>
        /// <param name="c_t">Ct.</param>
        /// <param name="t_fc">The t FC.</param>
        /// <param name="t_wc">The t wc.</param>
        /// <param name="f_ycw">The f ycw.</param>
        /// <param name="n_d">The n d.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog( double TimesFactor, double phi, double b_sc, double t_i, double c_t,
                                                                        double t_fc, double t_wc,
                                                                        double f_ycw, double n_d, double Result )
        {

            // As in the other equations, the factor branch adds TimesFactor at {7}. Its symbol and
            // value indexes therefore run one higher than the else branch ({6}–{24} against
            // {6}–{23}). Edit the format string and the array together.
            if ( MustApplyTimesFactor( TimesFactor ) )
            {

                // c_t appears once in the symbol list ({11}) and once in the values ({19}). It is
                // referenced twice in each half of the string because it multiplies both the t_i
                // term and the t_fc term.
                AddEquationToLog( "{6} = {7} * ({8}*({9} + 5.0*{10}*{11} + 5.0*{12}*{11})*{13}*(1.25*{14})*(1 + {15})) = {7} * ({16}*({17} + 5.0*{18}*{19} + 5.0*{20}*{19})*{21}*(1.25*{22})*(1 + {23})) = {5}{24}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        Nomenclature.DisplayName( Nomenclature.Items.R_pu1 ), // {6}
                                        TimesFactor.ToSmartString( DataType.IntegerPositive ), // {7}
                                        Nomenclature.DisplayName( Nomenclature.Items.phi ), // {8}
                                        Nomenclature.DisplayName( Nomenclature.Items.b ), // {9}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_i ),  // {10}
                                        Nomenclature.DisplayName( Nomenclature.Items.c_t ),  // {11}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_f_col ), // {12}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_w_col ), // {13}
                                        Nomenclature.DisplayName( Nomenclature.Items._f_y_cw ),  // {14}
                                        Nomenclature.DisplayName( Nomenclature.Items.n_d ), // {15}
                                        phi.ToSmartString( DataType.IntegerPositive ), // {16}
                                        b_sc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {17}
                                        t_i.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ),  // {18}
                                        c_t.ToSmartString( DataType.IntegerPositive ), // {19}
                                        t_fc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {20}
                                        t_wc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {21}
                                        f_ycw.ToSmartString( DataType.Stress, "{2}[", "]{2}" ), // {22}
                                        n_d.ToSmartString( DataType.IntegerPositive ), // {23}
                                        Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) }, // {24}

                                "DG. 12 p. 54",
                                EQuationPriority.Medium );


            }
            else
            {

                // The 1.25 on f_ycw is written literally into the string rather than passed as a
                // value. It must stay matched to the 1.25 in Calc, or the report will not
                // reproduce the result.
                AddEquationToLog( "{6} = {7}*({8} + 5.0*{9}*{10} + 5.0*{11}*{10})*{12}*(1.25*{13})*(1 + {14}) = {15}*({16} + 5.0*{17}*{18} + 5.0*{19}*{18})*{20}*(1.25*{21})*(1 + {22}) = {5}{23}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        Nomenclature.DisplayName( Nomenclature.Items.R_pu1 ), // {6}
                                        Nomenclature.DisplayName( Nomenclature.Items.phi ), // {7}
                                        Nomenclature.DisplayName( Nomenclature.Items.b ), // {8}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_i ),  // {9}
                                        Nomenclature.DisplayName( Nomenclature.Items.c_t ),  // {10}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_f_col ), // {11}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_w_col ), // {12}
                                        Nomenclature.DisplayName( Nomenclature.Items._f_y_cw ),  // {13}
                                        Nomenclature.DisplayName( Nomenclature.Items.n_d ), // {14}
                                        phi.ToSmartString( DataType.IntegerPositive ), // {15}
                                         b_sc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {16}
                                        t_i.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ),  // {17}
                                        c_t.ToSmartString( DataType.IntegerPositive ), // {18}
                                        t_fc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {19}
                                        t_wc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {20}
                                        f_ycw.ToSmartString( DataType.Stress, "{2}[", "]{2}" ), // {21}
                                        n_d.ToSmartString( DataType.IntegerPositive ), // {22}
                                        Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) }, // {23}

                                "DG. 12 p. 54",
                                EQuationPriority.Medium );

            };

        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Calc method
        /// </summary>
        /// <param name="TimesFactor">The factor by which the uls is multiplied for.</param>
        /// <param name="phi">The phi.</param>
        /// <param name="b_sc">The b sc.</param>
        /// <param name="t_i">The t i.</param>
        /// <param name="c_t">The c t.</param>
        /// <param name="t_fc">The t FC.</param>
        /// <param name="t_wc">The t wc.</param>
        /// <param name="f_ycw">The f ycw.</param>
        /// <param name="n_d">The n d.</param>
        /// <returns></returns>
        public static double Calc( double TimesFactor, double phi, double b_sc, double t_i, double c_t, double t_fc, double t_wc,
                                                       double f_ycw,
                                                       double n_d )
        {
            // Calculate the value here
            double Result = TimesFactor * ( phi *
                                            ( b_sc + ( 5 * t_i * c_t ) + ( 5 * t_fc * c_t ) )
                                            * t_wc * ( 1.25 * f_ycw ) * ( 1 + n_d ) );

            // If logging is active, add the procedure to the log
            if ( IsLogginActive() )
            {
                // The log is written only after Result is fixed, so the report carries the
                // returned value.
                WriteToLog( TimesFactor, phi, b_sc, t_i, c_t, t_fc, t_wc, f_ycw, n_d, Result );
            }

            // Example: phi = 0.9, b_sc = 100, t_i = 10, c_t = 1, t_fc = 12, t_wc = 8, f_ycw = 300,
            // n_d = 1. The length is 100 + 50 + 60 = 210, then 0.9 × 210 × 8 × 375 × 2 = 1 134 000
            // (N when lengths are mm and stress is MPa). TimesFactor multiplies the whole product.
            return Result;

        }


        /// <summary>
        /// Calc method
        /// </summary>
        /// <param name="phi">The phi.</param>
        /// <param name="b_sc">The b sc.</param>
        /// <param name="t_i">The t i.</param>
        /// <param name="c_t">The c t.</param>
        /// <param name="t_fc">The t FC.</param>
        /// <param name="t_wc">The t wc.</param>
        /// <param name="f_ycw">The f ycw.</param>
        /// <param name="n_d">The n d.</param>
        /// <returns></returns>
        public static double Calc( double phi, double b_sc, double t_i, double c_t, double t_fc, double t_wc,
                                                       double f_ycw,
                                                       double n_d )
        {
            // Calculate the value here
            double Result = phi *
                            ( b_sc + ( 5 * t_i * c_t ) + ( 5 * t_fc * c_t ) )
                            * t_wc * ( 1.25 * f_ycw ) * ( 1 + n_d );

            // If logging is active, add the procedure to the log
            if ( IsLogginActive() )
            {
                // Passing 1 keeps this overload's result and report equal to the factored overload
                // with TimesFactor = 1.
                WriteToLog( 1, phi, b_sc, t_i, c_t, t_fc, t_wc, f_ycw, n_d, Result );
            }

            // c_t scales only the thickness terms, so c_t = 0 leaves the length as b_sc alone. n_d
            // enters as (1 + n_d), so n_d = 0 leaves the capacity unscaled. A zero phi, t_wc or
            // f_ycw gives zero capacity, and no input is checked.
            return Result;

        }

        #endregion


    }
}
