/*
 * Adds 2 to k_1plate to give k_3plate, optionally scaled by a TimesFactor, and logs the worked
 * sum. Both overloads share WriteToLog, and the unfactored one passes 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Feeds the f_3 step. The +2 offset keeps k3^2 - 4*k1 equal to k1^2 + 4 there, so changing it
    /// can make that square root go negative.
    /// </summary>
    public class EqEndPlateCSCHSk3Factor : EqEquation
    {
        /// <summary>
        /// The templates print a literal 2.0 rather than a formatted value, so they must be changed
        /// together with the constant in Calc.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double k_1plate,
                                      double Result )
        {
            // MustApplyTimesFactor chooses between the factored template, which repeats {7} for
            // the factor, and the plain one.
            if(MustApplyTimesFactor( TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + 2.0) = " +
                                 "{7} * ({9} + 2.0) = {5}{10}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 "k_3plate",
                                 TimesFactor.ToSmartString( DataType.Unitless ),
                                 "k_1plate",
                                 k_1plate.ToSmartString( DataType.Unitless ),
                                 Result.ToSmartString( DataType.Unitless ) },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                 );
            }
            else
            {
                AddEquationToLog("{6} = {7} + 2.0 = {8} + 2.0 = {5}{9}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 "k_3plate",
                                 "k_1plate",
                                 k_1plate.ToSmartString( DataType.Unitless ),
                                 Result.ToSmartString( DataType.Unitless ) },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.High
                                );
            }
        }

        /// <summary>
        /// With a factor other than 1, k3 no longer equals k1 + 2. The f_3 discriminant is then no
        /// longer guaranteed to be k1^2 + 4.
        /// </summary>
        public static double Calc( double TimesFactor, double k_1plate)
        {
            // TimesFactor scales the whole sum, not only k_1plate. For example, k1=0.388 with a
            // factor of 1 gives 2.388.
            double dRes = TimesFactor * ( k_1plate + 2.0 );
            // The log receives the returned value, which is computed before logging is checked.
            if(IsLogginActive())
                WriteToLog( TimesFactor, k_1plate, dRes );
            return dRes;
        }

        public static double Calc( double k_1plate )
        {
            // The identity also holds for negative k1: k1=-3 gives k3=-1 and a discriminant of 1 +
            // 12 = 13, which equals 9 + 4.
            double dRes = ( k_1plate + 2.0 );
            if(IsLogginActive())
                WriteToLog( 1, k_1plate, dRes );
            return dRes;
        }

    }
}
