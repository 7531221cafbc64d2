/*
 * Computes the natural logarithm of the ratio r_2/r_3, optionally multiplies it by a factor, and
 * logs the working as k_1plate when logging is active. Both inputs are lengths, so the ratio and
 * the result are unitless, which is why the result is formatted with DataType.Unitless.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateCSCHSk1Factor : EqEquation
    {
        private static void WriteToLog( double TimesFactor, double r_2,
                                      double r_3,
                                      double Result )
        {
            if(MustApplyTimesFactor( TimesFactor))
            {
                // The template is split across two string literals joined with +, but it forms one
                // format string, so placeholder numbering runs continuously from {6} to {12}.
                AddEquationToLog("{6} = {7} * (ln({8}/{9})) = " +
                                 "{7} * (ln({10}/{11})) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 "k_1plate",
                                 TimesFactor.ToSmartString( DataType.Unitless ),
                                 "r_2",
                                 "r_3",
                                 r_2.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 r_3.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString( DataType.Unitless ) },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                 );
            }
            else
            {
                AddEquationToLog("{6} = ln({7}/{8}) = ln({9}/{10}) = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 "k_1plate",
                                 "r_2",
                                 "r_3",
                                  r_2.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 r_3.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString( DataType.Unitless ) },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                );
            }
        }

        public static double Calc( double TimesFactor, double r_2, double r_3)
        {
            // Math.Log is the natural logarithm, so r_2 = 60 and r_3 = 40 give ln 1.5 ≈ 0.405.
            // Equal radii give 0 and r_2 smaller than r_3 gives a negative value. A zero r_2 gives
            // negative infinity, and a negative ratio gives NaN; none of these cases throws.
            double dRes = TimesFactor * ( Math.Log( r_2 / r_3) );
            if(IsLogginActive())
                WriteToLog( TimesFactor, r_2, r_3, dRes );
            return dRes;
        }

        public static double Calc( double r_2, double r_3 )
        {
            // Same logarithm without scaling; the logger receives a factor of 1.
            double dRes = ( Math.Log( r_2 / r_3 ) );
            if(IsLogginActive())
                WriteToLog( 1, r_2, r_3, dRes );
            return dRes;
        }

    }
}
