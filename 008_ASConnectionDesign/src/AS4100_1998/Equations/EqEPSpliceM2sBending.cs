/*
 * Computes a bending moment capacity from bolt, plate and section dimensions and, when logging is
 * on, records the equation with symbols and substituted values. Each Calc overload evaluates the
 * same expression. The overload with TimesFactor scales the whole result by it; the other passes
 * 1.0 to the log. WriteToLog is called only after the result exists, because the log prints that
 * result. Both Calc overloads are static and keep no state of their own; logging goes through
 * inherited static members of EqEquation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEPSpliceM2sBending : EqEquation
    {
        /// <summary>
        /// Builds one log entry from a composite-format template and a string array. Each {n} in
        /// the template is element n of the array. Elements 0 to 5 are six fixed tokens and are
        /// used only as markers, such as {1} around exponents and {5} around the final value. The
        /// trailing "// k" numbers count from 1 starting at element 6, so {n} is the element marked
        /// n - 5.
        /// </summary>
        private static void WriteToLog( double TimesFactor,  double phi,  double n_t,  double d_f,  double f_yb,  double d_prima,  double t_p,  double f_pl,  double w_eq,  double e_1prima,  double d_h,  double d,  double t,  double Result)
        {
            // The inherited MustApplyTimesFactor check picks the template. In the first branch
            // every index after {6} is one higher than in the second, because element 7 holds the
            // formatted TimesFactor. Editing a template or array in one branch needs the matching
            // edit in the other.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols come first: {8} phi, {9} n_t, {10} d_f, {11} f_yb, {12} d_prima, {13}
                // t_pl, {14} f_pl, {15} w_eq, {16} e_1prima, {17} d_h, {18} d and {19} t. Values
                // {20} to {31} follow in the same order, with the result at {32}. Adding or
                // removing an array element shifts every later index.
                AddEquationToLog("{6} = {7} * ({8}*((({9}*(π*{10}{1}3{1}*{11}/8)*{12}) + {13}{1}2{1}*{14}*" +
                                "({15}*({12} + 2.0*{16}) + ({15} - {9}*{17})*{12}))/(4*{16}*{12}))*({18} - {19}))" +
                                " = {7} * ({20}*((({21}*(π*{22}{1}3{1}*{23}/8)*{24}) + {25}{1}2{1}*{26}*({27}*" +
                                "({24} + 2.0*{28}) + ({27} - {21}*{29})*{24}))/(4*{28}*{24}))*({30} - {31})) = {5}" +
                                 "{32}" +
                                 "{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
                                         Nomenclature.DisplayName( 730 /*e_r1*/), // 1
                                         TimesFactor.ToSmartString( DataType.FACTOR/*f_1*/), // 2
                                         Nomenclature.DisplayName( 412 /*phi*/), // 3
                                         Nomenclature.DisplayName( 714 /*n_t*/), // 4
                                         Nomenclature.DisplayName(137 /*d_f*/), // 5
                                         Nomenclature.DisplayName( 216 /*f_yb*/), // 6
                                         Nomenclature.DisplayName( 717 /*d_prima*/), // 7
                                         Nomenclature.DisplayName( 593 /*t_pl*/), // 8
                                         Nomenclature.DisplayName( 720 /*f_pl*/), // 9
                                         Nomenclature.DisplayName( 718 /*w_eq*/), // 10
                                         Nomenclature.DisplayName( 719 /*e_1prima*/), // 11
                                         Nomenclature.DisplayName( 138 /*d_h*/), // 12
                                         Nomenclature.DisplayName( 114 /*d*/), // 13
                                         Nomenclature.DisplayName( 564 /*t*/), // 14
                                         phi.ToSmartString( DataType.FACTOR/*f_1*/), // 15
                                         n_t.ToSmartString( DataType.FACTOR/*f_1*/), // 16
                                         d_f.ToSmartString( DataType.Meters2/*LENGTH02 d_f*/, "{2}[", "]{2}"), // 17
                                         f_yb.ToSmartString( DataType.STRESS2/*MPa f_yb*/, "{2}[", "]{2}"), // 18
                                         d_prima.ToSmartString(DataType.Meters2/*LENGTH02 d_prima*/, "{2}[", "]{2}"), // 19
                                         t_p.ToSmartString( DataType.Meters2/*LENGTH02 t_p*/, "{2}[", "]{2}"), // 20
                                         f_pl.ToSmartString( DataType.STRESS2/*MPa f_pl*/, "{2}[", "]{2}"), // 21
                                         w_eq.ToSmartString( DataType.Meters2/*LENGTH02 w_eq*/, "{2}[", "]{2}"), // 22
                                         e_1prima.ToSmartString( DataType.Meters2/*LENGTH02 e_1prima*/, "{2}[", "]{2}"), // 23
                                         d_h.ToSmartString( DataType.Meters2/*LENGTH02 d_h*/, "{2}[", "]{2}"), // 24
                                         d.ToSmartString(DataType.Meters2/*LENGTH02 d*/, "{2}[", "]{2}"), // 25
                                         t.ToSmartString(DataType.Meters2/*LENGTH02 t*/, "{2}[", "]{2}"), // 26
                                         Result.ToSmartString( DataType.MOMENT07/*MOMENT07 M_s*/, "{2}[", "]{2}") }, // 27  VALUES
                                 "DG24 Sec. 4.11.5", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, symbols run from {7} phi to {18} t, values from {19} to
                // {30}, and the result is at {31}.
                AddEquationToLog("{6} = {7}*((({8}*(π*{9}{1}3{1}*{10}/8)*{11}) + {12}{1}2{1}*{13}*({14}" +
                                 "*({11} + 2.0*{15}) + ({14} - {8}*{16})*{11}))/(4*{15}*{11}))*({17} - {18})"+
                                 " = {19}*((({20}*(π*{21}{1}3{1}*{22}/8)*{23}) + {24}{1}2{1}*{25}*({26}*" +
                                 "({23} + 2.0*{27}) + ({26} - {20}*{28})*{23}))/(4*{27}*{23}))*({29} - {30}) = {5}"+
                                 "{31}" +
                                 "{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
 Nomenclature.DisplayName( 730 /*e_r1*/), // 1
 Nomenclature.DisplayName( 412 /*phi*/), // 2
 Nomenclature.DisplayName( 714 /*n_t*/), // 3
 Nomenclature.DisplayName(137 /*d_f*/), // 4
 Nomenclature.DisplayName( 216 /*f_yb*/), // 5
 Nomenclature.DisplayName( 717 /*d_prima*/), // 6
 Nomenclature.DisplayName( 593 /*t_pl*/), // 7
 Nomenclature.DisplayName( 720 /*f_pl*/), // 8
 Nomenclature.DisplayName( 718 /*w_eq*/), // 9
 Nomenclature.DisplayName( 719 /*e_1prima*/), // 10
 Nomenclature.DisplayName( 138 /*d_h*/), // 11
 Nomenclature.DisplayName( 114 /*d*/), // 12
 Nomenclature.DisplayName( 564 /*t*/), // 13
 phi.ToSmartString( DataType.FACTOR/*f_1*/), // 14
 n_t.ToSmartString( DataType.FACTOR/*f_1*/), // 15
 d_f.ToSmartString( DataType.Meters2/*LENGTH02 d_f*/, "{2}[", "]{2}"), // 16
 f_yb.ToSmartString( DataType.STRESS2/*MPa f_yb*/, "{2}[", "]{2}"), // 17
 d_prima.ToSmartString(DataType.Meters2/*LENGTH02 d_prima*/, "{2}[", "]{2}"), // 18
 t_p.ToSmartString( DataType.Meters2/*LENGTH02 t_p*/, "{2}[", "]{2}"), // 19
 f_pl.ToSmartString( DataType.STRESS2/*MPa f_pl*/, "{2}[", "]{2}"), // 20
 w_eq.ToSmartString( DataType.Meters2/*LENGTH02 w_eq*/, "{2}[", "]{2}"), // 21
 e_1prima.ToSmartString( DataType.Meters2/*LENGTH02 e_1prima*/, "{2}[", "]{2}"), // 22
 d_h.ToSmartString( DataType.Meters2/*LENGTH02 d_h*/, "{2}[", "]{2}"), // 23
 d.ToSmartString(DataType.Meters2/*LENGTH02 d*/, "{2}[", "]{2}"), // 24
 t.ToSmartString(DataType.Meters2/*LENGTH02 t*/, "{2}[", "]{2}"), // 25
 Result.ToSmartString( DataType.MOMENT07/*MOMENT07 M_s*/, "{2}[", "]{2}") }, // 26  VALUES
                                 "DG24 Sec. 4.11.5", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Multiplies TimesFactor into the already computed moment. A factor of 1.0 gives the same
        /// value as the second overload.
        /// </summary>
        public static double Calc( double TimesFactor,  double phi,  double n_t,  double d_f,  double f_yb,  double d_prima,  double t_p,  double f_pl,  double w_eq,  double e_1prima,  double d_h,  double d,  double t)
        {
            // The numerator adds a bolt term, n_t * (π d_f³ f_yb / 8) * d_prima, to a plate term,
            // t_p² f_pl (w_eq (d_prima + 2 e_1prima) + (w_eq - n_t d_h) d_prima). That sum is
            // divided by 4 e_1prima d_prima, multiplied by phi, then by the lever arm d - t (for
            // example 500 - 20 = 480). A zero e_1prima or d_prima gives Infinity or NaN rather
            // than an exception.
            var M_s = TimesFactor * ( phi * (( n_t * ( System.Math.PI * System.Math.Pow( d_f,3 ) * f_yb/8 ) * d_prima + System.Math.Pow( t_p,2 ) * f_pl * ( w_eq * (d_prima + 2 * e_1prima) + ( w_eq - n_t * d_h ) * d_prima ) )/(4 * e_1prima * d_prima )) * (d - t));

            // The check skips building about thirty formatted strings when logging is off.
            if(IsLogginActive())
                WriteToLog(TimesFactor,phi,n_t,d_f,f_yb,d_prima,t_p,f_pl,w_eq,e_1prima,d_h,d,t,M_s);
            return M_s;
        }

        /// <summary>
        /// Same expression without scaling. It logs with TimesFactor 1.0 so that
        /// MustApplyTimesFactor can select the shorter template.
        /// </summary>
        public static double Calc( double phi,  double n_t,  double d_f,  double f_yb,  double d_prima,  double t_p,  double f_pl,  double w_eq,  double e_1prima,  double d_h,  double d,  double t)
        {
            double M_s = phi * (( n_t * ( System.Math.PI * System.Math.Pow( d_f,3 ) * f_yb/8 ) * d_prima + System.Math.Pow( t_p,2 ) * f_pl * ( w_eq * (d_prima + 2 * e_1prima) + ( w_eq - n_t * d_h ) * d_prima ) )/(4 * e_1prima * d_prima )) * (d - t);
            if(IsLogginActive())
                WriteToLog(1.0,phi,n_t,d_f,f_yb,d_prima,t_p,f_pl,w_eq,e_1prima,d_h,d,t,M_s);
            return M_s;
        }
    }
}
