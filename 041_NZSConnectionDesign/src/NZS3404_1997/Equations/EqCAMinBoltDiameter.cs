/*
 * Computes two alternative values from a web thickness and a ply thickness, plus a boolean
 * Condition that passes a flag through. The true case is min(t_web, 2·t_i) and the false case is
 * min(2·t_web, 2·t_i). Every public method first computes its result, and only when
 * EqEquation.IsLogginActive() is true does it pass the inputs and result to a private writer. That
 * writer renders the formula into the equation log, first with symbol names and then with values.
 * Overloads with a TimesFactor scale the result, while the overloads without one pass 1 to the
 * writer; all members are static, so no state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{

    public class EqCAMinBoltDiameter : EqEquation
    {
        /// <summary>
        /// Writes the flag and Condition's result as one log line; format slots 0 to 5 are the six
        /// fixed tokens, the template places the symbol name from slot 6 and the result from slot
        /// 8.
        /// </summary>
        private static void WriteConditionToLog( bool hasDoubleConnector, bool Result )
        {
            EqEquation.AddEquationToLog( "{6}{3} ® {3}{5}{8}{5}",
                                         new string[]
                                         {
                                             "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                             NomenclatureCleatAngle.CAMinBoltDiameter_hasDoubleConnector.DisplayName(),
                                             hasDoubleConnector.ToString(),
                                             System.Convert.ToString( Result )
                                         } );
        }

        /// <summary>
        /// Prints the true-case formula twice, symbolically and then with numbers, followed by the
        /// result; each distance is formatted with DataType.Distance and wrapped between the slot-2
        /// token in brackets.
        /// </summary>
        private static void WriteCalcTrueToLog( double TimesFactor, double t_web, double t_i, double Result )
        {
            // MustApplyTimesFactor decides whether the factor is printed; when it is, it takes
            // slot 7 and every later slot moves up by one compared with the else branch, so a
            // template and its array must always be edited together.
            if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
            {
                EqEquation.AddEquationToLog( "{6} = {7} * (min({8}, 2*{9})) = {7} * (min({10}, 2*{11})) = {5}{12}{5}",
                                             new string[]
                                             {
                                                 "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_d_f.DisplayName(),
                                                 TimesFactor.ToSmartString(),
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_t_web.DisplayName(),
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_t_i.DisplayName(),
                                                 t_web.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                 t_i.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                 Result.ToSmartString( DataType.Distance, "{2}[", "]{2}" )
                                             } );
            }
            else
            {
                EqEquation.AddEquationToLog( "{6} = min({7}, 2*{8}) = min({9}, 2*{10}) = {5}{11}{5}",
                                             new string[]
                                             {
                                                 "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_d_f.DisplayName(),
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_t_web.DisplayName(),
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_t_i.DisplayName(),
                                                 t_web.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                 t_i.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                 Result.ToSmartString( DataType.Distance, "{2}[", "]{2}" )
                                             } );
            }
        }

        /// <summary>
        /// Same layout as WriteCalcTrueToLog, except that the template also doubles the web
        /// thickness, matching the formula in CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog( double TimesFactor, double t_web, double t_i, double Result )
        {
            if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
            {
                EqEquation.AddEquationToLog( "{6} = {7} * (min(2*{8}, 2*{9})) = {7} * (min(2*{10}, 2*{11})) = {5}{12}{5}",
                                             new string[]
                                             {
                                                 "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_d_f.DisplayName(),
                                                 TimesFactor.ToSmartString(),
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_t_web.DisplayName(),
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_t_i.DisplayName(),
                                                 t_web.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                 t_i.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                 Result.ToSmartString( DataType.Distance, "{2}[", "]{2}" )
                                             } );
            }
            else
            {
                EqEquation.AddEquationToLog( "{6} = min(2*{7}, 2*{8}) = min(2*{9}, 2*{10}) = {5}{11}{5}",
                                             new string[]
                                             {
                                                 "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_d_f.DisplayName(),
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_t_web.DisplayName(),
                                                 NomenclatureCleatAngle.CAMinBoltDiameter_t_i.DisplayName(),
                                                 t_web.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                 t_i.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                 Result.ToSmartString( DataType.Distance, "{2}[", "]{2}" )
                                             } );
            }
        }

        /// <summary>
        /// Sets no fields; all work is done in static methods, so an instance carries nothing.
        /// </summary>
        public EqCAMinBoltDiameter()
        {
        }

        /// <summary>
        ///     <para>hasDoubleConnector</para>
        /// </summary>
        /// <param name="hasDoubleConnector">Boolean</param>
        /// <returns>Boolean</returns>
        public static bool Condition( bool hasDoubleConnector )
        {
            // The flag is returned exactly as given; the only added effect is the log line.
            bool Result = hasDoubleConnector;
            if ( EqEquation.IsLogginActive() ) EqCAMinBoltDiameter.WriteConditionToLog( hasDoubleConnector, Result );
            return Result;
        }

        /// <summary>
        ///     <para>t_web, t_i</para>
        /// </summary>
        /// <param name="t_web">Double[mm]</param>
        /// <param name="t_i">Double[mm]</param>
        /// <returns>Double[mm]</returns>
        public static double CalcTrue( double t_web, double t_i )
        {
            // Only the ply thickness is doubled: t_web 8 and t_i 6 give min(8, 12) = 8, while t_i
            // 3 gives min(8, 6) = 6.
            double Result = (MathEx.Min( t_web, 2.0 * t_i ));
            // Literal 1 means no scaling; whether any factor is printed is decided inside the
            // writer by MustApplyTimesFactor.
            if ( EqEquation.IsLogginActive() ) EqCAMinBoltDiameter.WriteCalcTrueToLog( 1, t_web, t_i, Result );
            return Result;
        }

        /// <summary>
        ///     <para>t_web, t_i</para>
        /// </summary>
        /// <param name="TimesFactor">Double[]</param>
        /// <param name="t_web">Double[mm]</param>
        /// <param name="t_i">Double[mm]</param>
        /// <returns>Double[mm]</returns>
        public static double CalcTrue( double TimesFactor, double t_web, double t_i )
        {
            // The factor scales the minimum after it is taken: factor 1.5, t_web 8 and t_i 6 give
            // 1.5 × 8 = 12.
            double Result = (TimesFactor * MathEx.Min( t_web, 2.0 * t_i ));
            if ( EqEquation.IsLogginActive() ) 
                EqCAMinBoltDiameter.WriteCalcTrueToLog( TimesFactor, t_web, t_i, Result );
            return Result;
        }

        /// <summary>
        ///     <para>t_web, t_i</para>
        /// </summary>
        /// <param name="t_web">Double[mm]</param>
        /// <param name="t_i">Double[mm]</param>
        /// <returns>Double[mm]</returns>
        public static double CalcFalse( double t_web, double t_i )
        {
            // Both thicknesses are doubled, so the thinner one governs: t_web 8 and t_i 6 give
            // min(16, 12) = 12, where CalcTrue would give 8.
            double Result = (MathEx.Min( 2.0 * t_web, 2.0 * t_i ));
            if ( EqEquation.IsLogginActive() ) EqCAMinBoltDiameter.WriteCalcFalseToLog( 1, t_web, t_i, Result );
            return Result;
        }

        /// <summary>
        ///     <para>t_web, t_i</para>
        /// </summary>
        /// <param name="TimesFactor">Double[]</param>
        /// <param name="t_web">Double[mm]</param>
        /// <param name="t_i">Double[mm]</param>
        /// <returns>Double[mm]</returns>
        public static double CalcFalse( double TimesFactor, double t_web, double t_i )
        {
            // Scaling again follows the minimum: factor 0.5, t_web 8 and t_i 6 give 0.5 × 12 = 6.
            double Result = (TimesFactor * MathEx.Min( 2.0 * t_web, 2.0 * t_i ));
            if ( EqEquation.IsLogginActive() )
                EqCAMinBoltDiameter.WriteCalcFalseToLog( TimesFactor, t_web, t_i, Result );
            return Result;
        }
    }
}
