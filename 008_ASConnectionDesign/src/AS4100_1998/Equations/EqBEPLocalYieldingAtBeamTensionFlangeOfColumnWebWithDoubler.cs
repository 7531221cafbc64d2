namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.DataRepository;



    /// <summary>
    /// EqBEPLocalYieldingAtBeamTensionFlangeOfColumnWebWithDoubler
    /// Local yielding at beam tension flange of column web with doubler
    /// </summary>
    /// <seealso cref="ConnectionDesignFramework.Design.EqEquation" />
    public class EqBEPLocalYieldingAtBeamTensionFlangeOfColumnWebWithDoubler : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Writes the actual calculation to the log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="phi">The phi.</param>
        /// <param name="b_sc">The b sc.</param>
        /// <param name="t_i">The t i.</param>
        /// <param name="c_t">Ct.</param>
        /// <param name="k_c">The k c.</param>
        /// <param name="t_wc">The t wc.</param>
        /// <param name="f_ycw">The f ycw.</param>
        /// <param name="n_d">The n d.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog( double TimesFactor, double phi, double b_sc, double t_i, double c_t,
                                                                        double k_c, double t_wc,
                                                                        double f_ycw, double n_d, double Result )
        {

            // This uses the same index scheme as the other equations. The factor branch inserts
            // TimesFactor at {7}, shifting every later placeholder by one against the else branch,
            // so the string and array must change together.
            if ( MustApplyTimesFactor( TimesFactor ) )
            {

                // Unlike the compression flange check, this one uses 2·t_i and 6·k_c and puts no
                // 1.25 on f_ycw. Those literals in the string must match Calc. k_c is displayed
                // with the symbol k.
                AddEquationToLog( "{6} = {7} * ({8}*({9} + 2.0*{10}*{11} + 6.0*{12}*{11})*({13}*{14}*(1 + {15}))) = {7} * ({16}*({17} + 2.0*{18}*{19} + 6.0*{20}*{19})*({21}*{22}*(1 + {23}))) = {5}{24}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        Nomenclature.DisplayName( Nomenclature.Items.R_pu3 ), // {6}
                                        TimesFactor.ToSmartString( DataType.IntegerPositive ), // {7}
                                        Nomenclature.DisplayName( Nomenclature.Items.phi ), // {8}
                                        Nomenclature.DisplayName( Nomenclature.Items.b ), // {9}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_i ),  // {10}
                                        Nomenclature.DisplayName( Nomenclature.Items.c_t ),  // {11}
                                        Nomenclature.DisplayName( Nomenclature.Items.k ), // {12}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_w_col ), // {13}
                                        Nomenclature.DisplayName( Nomenclature.Items._f_y_cw ),  // {14}
                                        Nomenclature.DisplayName( Nomenclature.Items.n_d ), // {15}
                                        phi.ToSmartString( DataType.IntegerPositive ), // {16}
                                        b_sc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {17}
                                        t_i.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ),  // {18}
                                        c_t.ToSmartString( DataType.IntegerPositive ), // {19}
                                        k_c.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {20}
                                        t_wc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {21}
                                        f_ycw.ToSmartString( DataType.Stress, "{2}[", "]{2}" ), // {22}
                                        n_d.ToSmartString( DataType.IntegerPositive ), // {23}
                                        Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) }, // {24}

                                "DG. 12 p. 52",
                                EQuationPriority.Medium );



            }
            else
            {

                // c_t is listed once ({10} in the symbols, {18} in the values) but referenced
                // twice, because it multiplies both the t_i term and the k_c term.
                AddEquationToLog( "{6} = {7}*({8} + 2.0*{9}*{10} + 6.0*{11}*{10})*({12}*{13}*(1 + {14})) = {15}*({16} + 2.0*{17}*{18} + 6.0*{19}*{18})*({20}*{21}*(1 + {22})) = {5}{23}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        Nomenclature.DisplayName( Nomenclature.Items.R_pu3 ), // {6}
                                        Nomenclature.DisplayName( Nomenclature.Items.phi ), // {7}
                                        Nomenclature.DisplayName( Nomenclature.Items.b ), // {8}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_i ),  // {9}
                                        Nomenclature.DisplayName( Nomenclature.Items.c_t ),  // {10}
                                        Nomenclature.DisplayName( Nomenclature.Items.k ), // {11}
                                        Nomenclature.DisplayName( Nomenclature.Items._t_w_col ), // {12}
                                        Nomenclature.DisplayName( Nomenclature.Items._f_y_cw ),  // {13}
                                        Nomenclature.DisplayName( Nomenclature.Items.n_d ), // {14}
                                        phi.ToSmartString( DataType.IntegerPositive ), // {15}
                                        b_sc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {16}
                                        t_i.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ),  // {17}
                                        c_t.ToSmartString( DataType.IntegerPositive ), // {18}
                                        k_c.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {19}
                                        t_wc.ToSmartString( DataType.DistanceLarge, "{2}[", "]{2}" ), // {20}
                                        f_ycw.ToSmartString( DataType.Stress, "{2}[", "]{2}" ), // {21}
                                        n_d.ToSmartString( DataType.IntegerPositive ), // {22}
                                        Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) }, // {23}

                                "DG. 12 p. 52",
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
        /// <param name="k_c">The k c.</param>
        /// <param name="t_wc">The t wc.</param>
        /// <param name="f_ycw">The f ycw.</param>
        /// <param name="n_d">The n d.</param>
        /// <returns></returns>
        public static double Calc( double TimesFactor, double phi, double b_sc, double t_i, double c_t, double k_c, double t_wc,
                                                       double f_ycw,
                                                       double n_d )
        {

            // Calculate the value here
            double Result = TimesFactor * ( phi * ( b_sc + ( 2 * t_i * c_t ) + ( 6 * k_c * c_t ) ) * ( t_wc * f_ycw * ( 1 + n_d ) ) );

            // If logging is active, add the procedure to the log
            if ( IsLogginActive() )
            {
                // Logging follows the calculation and takes Result as it is, so the report and the
                // return value cannot differ.
                WriteToLog( TimesFactor, phi, b_sc, t_i, c_t, k_c, t_wc, f_ycw, n_d, Result );
            }

            // Example: phi = 0.9, b_sc = 100, t_i = 10, c_t = 1, k_c = 30, t_wc = 8, f_ycw = 300,
            // n_d = 1. The length is 100 + 20 + 180 = 300, then 0.9 × 300 × 8 × 300 × 2 = 1 296
            // 000 (N when lengths are mm and stress is MPa). TimesFactor scales the whole product.
            return Result;

        }


        /// <summary>
        /// Calc method
        /// </summary>
        /// <param name="phi">The phi.</param>
        /// <param name="b_sc">The b sc.</param>
        /// <param name="t_i">The t i.</param>
        /// <param name="c_t">The c t.</param>
        /// <param name="k_c">The k c.</param>
        /// <param name="t_wc">The t wc.</param>
        /// <param name="f_ycw">The f ycw.</param>
        /// <param name="n_d">The n d.</param>
        /// <returns></returns>
        public static double Calc( double phi, double b_sc, double t_i, double c_t, double k_c, double t_wc,
                                                       double f_ycw,
                                                       double n_d )
        {
            // Calculate the value here
            double Result = phi * ( b_sc + ( 2 * t_i * c_t ) + ( 6 * k_c * c_t ) ) * ( t_wc * f_ycw * ( 1 + n_d ) );

            // If logging is active, add the procedure to the log
            if ( IsLogginActive() )
            {
                // This overload reports with a factor of 1, so it matches the factored overload at
                // TimesFactor = 1.
                WriteToLog( 1, phi, b_sc, t_i, c_t, k_c, t_wc, f_ycw, n_d, Result );
            }

            // With c_t = 0 the length is b_sc alone, and n_d = 0 leaves the capacity unscaled. A
            // zero phi, t_wc or f_ycw gives zero, and no input is checked.
            return Result;

        }

        #endregion


    }
}
