/*
 * Computes 0.45·d, optionally multiplied by a factor, and writes the formula with its values to
 * the equation log at Medium priority when logging is active. The two Calc overloads share one
 * private writer, and the overload without a factor passes 1 to it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{

    public class EqCAMinCleatLength : EqEquation
    {
        /// <summary>
        /// Prints the formula symbolically, then with the formatted distance, then the result; both
        /// branches pass an empty string and EQuationPriority.Medium to AddEquationToLog.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double d, double Result )
        {
            // Printing the factor inserts it at slot 7, so the distance and result move to slots 9
            // and 10 instead of 8 and 9.
            if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
            {
                EqEquation.AddEquationToLog( "{6} = {7} * (0.45*{8}) = {7} * (0.45*{9}) = {5}{10}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CAMinCleatLength_l_min.DisplayName(),
                                                TimesFactor.ToSmartString(),
                                                NomenclatureCleatAngle.CAMinCleatLength_d.DisplayName(),
                                                d.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Distance, "{2}[", "]{2}" )
                                             }, "",
                                             EQuationPriority.Medium );
            }
            else
            {
                EqEquation.AddEquationToLog( "{6} = 0.45*{7} = 0.45*{8} = {5}{9}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CAMinCleatLength_l_min.DisplayName(),
                                                NomenclatureCleatAngle.CAMinCleatLength_d.DisplayName(),
                                                d.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Distance, "{2}[", "]{2}" )
                                             }, "",
                                             EQuationPriority.Medium );
            }
        }

        public EqCAMinCleatLength()
        {
        }

        /// <summary>
        ///     <para>d</para>
        /// </summary>
        /// <param name="TimesFactor">Double[]</param>
        /// <param name="d">Double[mm]</param>
        /// <returns>Double[mm]</returns>
        public static double Calc( double TimesFactor, double d )
        {
            // The factor multiplies the whole product: d 360 with factor 2 gives 2 × 162 = 324; d
            // is used as given, so zero gives 0.
            double Result = (TimesFactor * (0.45 * d));
            if ( EqEquation.IsLogginActive() ) EqCAMinCleatLength.WriteToLog( TimesFactor, d, Result );
            return Result;
        }

        /// <summary>
        ///     <para>d</para>
        /// </summary>
        /// <param name="d">Double[mm]</param>
        /// <returns>Double[mm]</returns>
        public static double Calc( double d )
        {
            // d 360 gives 0.45 × 360 = 162.
            double Result = ( 0.45 * d );
            if( EqEquation.IsLogginActive() ) EqCAMinCleatLength.WriteToLog( 1, d, Result );
            return Result;
        }
    }
}
