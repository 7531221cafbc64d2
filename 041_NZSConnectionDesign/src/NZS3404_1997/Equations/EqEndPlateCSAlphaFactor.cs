/*
 * Computes a unitless alpha factor for an end plate from bolt, edge and plate geometry, yield
 * stress and a tension shared among the bolts, with the bracket clamped so it never drops below
 * zero. Each Calc overload evaluates the same expression and then, only when IsLogginActive() is
 * true, passes the inputs and the result to WriteToLog. WriteToLog writes the formula to the
 * equation log twice: once with nomenclature display names and once with the numbers. The overload
 * without a scaling factor logs a factor of 1.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateCSAlphaFactor : EqEquation
    {
        /// <summary>
        /// Indices 0 to 5 of the format string point at the fixed marker tokens at the head of the
        /// array, where {1} wraps each exponent and {5} wraps the result. Values that carry units
        /// are wrapped in {2}[ and ]{2} by ToSmartString. The array order must match the numbered
        /// slots, so adding a parameter means shifting every later index in both branches.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double e_1, double d_b, double t, double f_yp, double p,
                                      double T_b, double N_bolts, double t_p,
                                      double Result)
        {
            // The branches differ only in whether the factor appears as a leading multiplier: here
            // {7} holds the factor, and every later slot is one higher than in the other branch.
            if(MustApplyTimesFactor( TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max(((4.0*({8} - ({9}/2.0) + {10})/({11}*{12}))*({13}/{14}))/{15}{1}2{1} - 1, 0.0)) = " +
                                 "{7} * (Max(((4.0*({16} - ({17}/2.0) + {18})/({19}*{20}))*({21}/{22}))/{23}{1}2{1} - 1, 0.0))" +
                                 " = {5}{24}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.ALPHA),
                                 TimesFactor.ToSmartString( DataType.Unitless ),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.e),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.db),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.t),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.F_YIELD),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.p),
                                 NomenclatureEPSplice.DisplayName(9),
                                 NomenclatureEPSplice.DisplayName(77),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.T_PLATE),
                                 e_1.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 d_b.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 t.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 f_yp.ToSmartString( DataType.Stress, "{2}[", "]{2}"),
                                 p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 T_b.ToSmartString( DataType.Force, "{2}[", "]{2}"),
                                 N_bolts.ToSmartString( DataType.Unitless ),
                                 t_p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString( DataType.Unitless ) },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                );
            }
            else
            {
                AddEquationToLog("{6} = Max(((4.0*({7} - ({8}/2.0) + {9})/({10}*{11}))*({12}/{13}))/{14}{1}2{1} - 1, 0.0)" +
                                 " = Max(((4.0*({15} - ({16}/2.0) + {17})/({18}*{19}))*({20}/{21}))/{22}{1}2{1} - 1, 0.0) = {5}{23}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.ALPHA),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.e),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.db),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.t),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.F_YIELD),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.p),
                                 NomenclatureEPSplice.DisplayName(9),
                                 NomenclatureEPSplice.DisplayName(77),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.T_PLATE),
                                 e_1.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 d_b.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 t.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 f_yp.ToSmartString( DataType.Stress, "{2}[", "]{2}"),
                                 p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 T_b.ToSmartString( DataType.Force, "{2}[", "]{2}"),
                                 N_bolts.ToSmartString( DataType.Unitless ),
                                 t_p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString( DataType.Unitless ) },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                );
            }
        }

        /// <summary>
        /// The factor multiplies outside Max, so a factor below zero yields a negative alpha even
        /// though the clamped bracket is at least zero.
        /// </summary>
        public static double Calc( double TimesFactor, double e_1, double d_b, double t, double f_yp, double p,
                                   double T_b, double N_bolts, double t_p )
        {
            // Example: e_1 = 40, d_b = 20 and t = 6 give 4*(40 - 10 + 6) = 144, and over f_yp*p =
            // 250*100 this is 0.00576. T_b = 200000 over N_bolts = 4 gives 50000, so the product
            // is 288. Dividing by t_p² = 144 (t_p = 12) gives 2, minus 1 leaves alpha = 1. With
            // t_p = 20 the quotient is 0.72, and Max turns -0.28 into 0.
            double dRes = TimesFactor * MathEx.Max( ( 4.0 * ( e_1 - ( d_b / 2.0 ) + t ) / ( f_yp * p ) ) * ( T_b / N_bolts ) / Math.Pow( t_p, 2.0 ) - 1.0, 0.0 ) ;
            if(IsLogginActive())
                WriteToLog( TimesFactor, e_1, d_b, t, f_yp, p, T_b, N_bolts, t_p, dRes );
            return dRes;
        }

        public static double Calc( double e_1, double d_b, double t, double f_yp, double p,
                                   double T_b, double N_bolts, double t_p )
        {
            // Doubles follow IEEE rules, so a zero N_bolts, f_yp*p or t_p gives an infinite or NaN
            // quotient rather than an exception.
            double dRes = MathEx.Max( ( 4.0 * ( e_1 - ( d_b / 2.0 ) + t ) / ( f_yp * p ) ) * ( T_b / N_bolts ) / Math.Pow( t_p, 2.0 ) - 1.0, 0.0 ) ;
            if(IsLogginActive())
                WriteToLog( 1, e_1, d_b, t, f_yp, p, T_b, N_bolts, t_p, dRes );
            return dRes;
        }

    }
}
