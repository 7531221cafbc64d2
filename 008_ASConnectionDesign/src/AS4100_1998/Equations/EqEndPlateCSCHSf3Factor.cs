/*
 * Computes f_3 as the larger root of the quadratic, optionally scaled by a TimesFactor, and writes
 * the worked formula to the log. Both overloads evaluate the same expression and call WriteToLog
 * only when logging is active. The unfactored overload passes 1, and WriteToLog asks
 * MustApplyTimesFactor whether to show the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Solves k1*f^2 - k3*f + 1 = 0 for its larger root. When k3 comes from EqEndPlateCSCHSk3Factor
    /// as k1 + 2, the discriminant is k1^2 + 4, which is always positive, so the square root stays
    /// real.
    /// </summary>
    public class EqEndPlateCSCHSf3Factor : EqEquation
    {
        /// <summary>
        /// Takes the result that was already computed, so the log shows exactly the value that is
        /// returned.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double k_1plate,
                                      double k_3plate,
                                      double Result )
        {
            // The factored template repeats {7} on both sides, so the factor appears in the
            // symbolic line and the numeric line. The {1} marker pairs surround the exponents 2
            // and 0.5.
            if(MustApplyTimesFactor( TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1.0/(2.0*{8}))*({9} + (({9}){1}2{1} - 4.0*{8}){1}0.5{1})) = " +
                                 "{7} * ((1.0/(2.0*{10}))*({11} + (({11}){1}2{1} - 4.0*{10}){1}0.5{1})) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 "f_3",
                                 TimesFactor.ToSmartString( DataType.Unitless ),
                                 "k_1plate",
                                 "k_3plate",
                                 k_1plate.ToSmartString( DataType.Unitless ),
                                 k_3plate.ToSmartString( DataType.Unitless ),
                                 Result.ToSmartString( DataType.Unitless ) },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                 );
            }
            else
            {
                // This is the same formula without the factor, so every later index is one lower
                // than in the factored template.
                AddEquationToLog("{6} = (1.0/(2.0*{7}))*({8} + (({8}){1}2{1} - 4.0*{7}){1}0.5{1}) = (1.0/(2.0*{9}))*({10} + (({10}){1}2{1} - 4.0*{9}){1}0.5{1})" +
                                 " = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 "f_3",
                                 "k_1plate",
                                 "k_3plate",
                                 k_1plate.ToSmartString( DataType.Unitless ),
                                 k_3plate.ToSmartString( DataType.Unitless ),
                                 Result.ToSmartString( DataType.Unitless ) },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                );
            }
        }

        public static double Calc( double TimesFactor, double k_1plate, double k_3plate)
        {
            // Worked example: k1=1 and k3=3 give (3 + sqrt(5))/2 = 2.618. A k1 of zero divides by
            // zero. A negative discriminant from other inputs makes Math.Pow return NaN, and that
            // NaN is returned unchanged.
            double dRes = TimesFactor * (( 1.0 / ( 2.0 * k_1plate ) ) * ( k_3plate + Math.Pow( Math.Pow( k_3plate, 2.0 ) - 4.0 * k_1plate, 0.5 ) ) );
            // Logging runs after the value is computed, so the returned value is the same whether
            // or not logging is on.
            if(IsLogginActive())
                WriteToLog( TimesFactor, k_1plate, k_3plate, dRes );
            return dRes;
        }

        public static double Calc( double k_1plate, double k_3plate )
        {
            // Math.Pow with 0.5 gives the square root. With k3 from the k3 step, k1=0.388 and
            // k3=2.388 give (2.388 + 2.037)/0.776 = 5.70.
            double dRes = ( 1.0 / ( 2.0 * k_1plate ) ) * ( k_3plate + Math.Pow( Math.Pow( k_3plate, 2.0 ) - 4.0 * k_1plate, 0.5 ) );
            if(IsLogginActive())
                WriteToLog( 1, k_1plate, k_3plate, dRes );
            return dRes;
        }

    }
}
