/*
 * Computes an area as (a_e6 + (n_psup − 1)·s_psup)·t_i, that is a_e6 plus one s_psup for each of
 * the n_psup − 1 gaps, all times t_i, optionally scaled by a factor. Both Calc overloads compute
 * first and then, when logging is active, call one writer that prints the formula symbolically and
 * numerically at High priority. The overload without a factor passes 1. All members are static and
 * no state is kept.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{

    public class EqCASupportLegBlockGrossShearAreaAgsi : EqEquation
    {
        /// <summary>
        /// Lengths are formatted with DataType.Distance, the count n_psup with plain
        /// ToSmartString(), and the result with DataType.Area, so the log shows lengths in and an
        /// area out.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double a_e6,
            double n_psup,
            double s_psup,
            double t_i,
            double Result
        )
        {
            // When the factor is printed, slot 7 holds it and every later slot is one higher than
            // in the else branch.
            if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
            {
                EqEquation.AddEquationToLog( "{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CASupportLegBlockGrossShearAreaAgsi_gsi.DisplayName(),
                                                TimesFactor.ToSmartString(),
                                                NomenclatureCleatAngle.CASupportLegBlockGrossShearAreaAgsi_a_e6.DisplayName(),
                                                NomenclatureCleatAngle.CASupportLegBlockGrossShearAreaAgsi_n_psup.DisplayName(),
                                                NomenclatureCleatAngle.CASupportLegBlockGrossShearAreaAgsi_s_psup.DisplayName(),
                                                NomenclatureCleatAngle.CASupportLegBlockGrossShearAreaAgsi_t_i.DisplayName(),
                                                a_e6.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                n_psup.ToSmartString(),
                                                s_psup.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                t_i.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Area, "{2}[", "]{2}" )
                                             },
                                             "", EQuationPriority.High );
            }
            else
            {
                EqEquation.AddEquationToLog( "{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CASupportLegBlockGrossShearAreaAgsi_gsi.DisplayName(),
                                                NomenclatureCleatAngle.CASupportLegBlockGrossShearAreaAgsi_a_e6.DisplayName(),
                                                NomenclatureCleatAngle.CASupportLegBlockGrossShearAreaAgsi_n_psup.DisplayName(),
                                                NomenclatureCleatAngle.CASupportLegBlockGrossShearAreaAgsi_s_psup.DisplayName(),
                                                NomenclatureCleatAngle.CASupportLegBlockGrossShearAreaAgsi_t_i.DisplayName(),
                                                a_e6.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                n_psup.ToSmartString(),
                                                s_psup.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                t_i.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Area, "{2}[", "]{2}" )
                                             },
                                             "", EQuationPriority.High );
            }
        }

        /// <summary>
        /// No state is initialised; callers use the static Calc methods.
        /// </summary>
        public EqCASupportLegBlockGrossShearAreaAgsi()
        {
        }

        /// <summary>
        ///     <para>a_e6, n_psup, s_psup, t_i</para>
        /// </summary>
        /// <param name="TimesFactor">Double[]</param>
        /// <param name="a_e6">Double[mm]</param>
        /// <param name="n_psup">Double[]</param>
        /// <param name="s_psup">Double[mm]</param>
        /// <param name="t_i">Double[mm]</param>
        /// <returns>Double[mm2]</returns>
        public static double Calc( double TimesFactor, double a_e6, double n_psup, double s_psup, double t_i )
        {
            // a_e6 35, n_psup 3, s_psup 70 and t_i 8 give (35 + 2 × 70) × 8 = 1400; factor 0.5
            // then gives 700.
            double Result = TimesFactor * ((a_e6 + (n_psup - 1) * s_psup) * t_i);
            if ( EqEquation.IsLogginActive() ) EqCASupportLegBlockGrossShearAreaAgsi.WriteToLog( TimesFactor, a_e6, n_psup, s_psup, t_i, Result );
            return Result;
        }

        /// <summary>
        ///     <para>a_e6, n_psup, s_psup, t_i</para>
        /// </summary>
        /// <param name="a_e6">Double[mm]</param>
        /// <param name="n_psup">Double[]</param>
        /// <param name="s_psup">Double[mm]</param>
        /// <param name="t_i">Double[mm]</param>
        /// <returns>Double[mm2]</returns>
        public static double Calc( double a_e6, double n_psup, double s_psup, double t_i )
        {
            // n_psup 1 drops the spacing term, leaving a_e6 × t_i (35 × 8 = 280); n_psup 0
            // subtracts one spacing, giving (35 − 70) × 8 = −280, since the arithmetic is applied
            // as written, and fractional counts pass through unchanged because n_psup is a double.
            double Result = ( a_e6 + ( n_psup - 1 ) * s_psup ) * t_i;
            if ( EqEquation.IsLogginActive() ) EqCASupportLegBlockGrossShearAreaAgsi.WriteToLog( 1, a_e6, n_psup, s_psup, t_i, Result );
            return Result;
        }
    }
}
