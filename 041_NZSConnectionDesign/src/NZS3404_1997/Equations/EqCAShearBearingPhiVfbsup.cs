/*
 * Computes phi_V_fbsup in one of two ways: CalcTrue gives 2·n_p·phi_V_sup_min and CalcFalse gives
 * Z_b·phi_V_sup_min, each optionally scaled by a factor. Condition returns its boolean input
 * unchanged and logs it. Because CalcTrue and CalcFalse are separate methods, the caller chooses
 * between them. Each method computes its result first and writes to the equation log through a
 * writer for its own formula, but only when IsLogginActive() is true; all members are static and
 * share no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCAShearBearingPhiVfbsup : EqEquation
    {
        /// <summary>
        /// Logs Condition's flag and result; the template places the symbol name from slot 6 and
        /// the result from slot 8.
        /// </summary>
        private static void WriteConditionToLog( bool hasDoubleConnector, bool Result )
        {
            EqEquation.AddEquationToLog( "{6}{3} ® {3}{5}{8}{5}",
                                         new string[]
                                         {
                                             "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                             NomenclatureCleatAngle.CAShearBearingPhiVfbsup_hasDoubleConnector.DisplayName(),
                                             hasDoubleConnector.ToString(),
                                             System.Convert.ToString( Result )
                                         } );
        }

        /// <summary>
        /// Renders 2.0 × n_p × phi_V_sup_min symbolically and then numerically; n_p is formatted
        /// with plain ToSmartString() and no data type, while the force and result use
        /// DataType.Force.
        /// </summary>
        private static void WriteCalcTrueToLog( double TimesFactor, double n_p, double phi_V_sup_min, double Result )
        {
            // When the factor is printed, it fills slot 7 and the names and values move to slots 8
            // to 12; the else branch uses slots 7 to 11.
            if (EqEquation.MustApplyTimesFactor( TimesFactor ) )
            {
                EqEquation.AddEquationToLog( "{6} = {7} * (2.0*{8}*{9}) = {7} * (2.0*{10}*{11}) = {5}{12}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CAShearBearingPhiVfbsup_phi_V_fbsup.DisplayName(),
                                                TimesFactor.ToSmartString(),
                                                NomenclatureCleatAngle.CAShearBearingPhiVfbsup_n_p.DisplayName(),
                                                NomenclatureCleatAngle.CAShearBearingPhiVfbsup_phi_V_sup_min.DisplayName(),
                                                n_p.ToSmartString(),
                                                phi_V_sup_min.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                                             } );
            }
            else
            {
                EqEquation.AddEquationToLog( "{6} = 2.0*{7}*{8} = 2.0*{9}*{10} = {5}{11}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CAShearBearingPhiVfbsup_phi_V_fbsup.DisplayName(),
                                                NomenclatureCleatAngle.CAShearBearingPhiVfbsup_n_p.DisplayName(),
                                                NomenclatureCleatAngle.CAShearBearingPhiVfbsup_phi_V_sup_min.DisplayName(),
                                                n_p.ToSmartString(),
                                                phi_V_sup_min.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                                             } );
            }
        }

        /// <summary>
        /// Renders Z_b × phi_V_sup_min; the symbol for Z_b is taken from
        /// NomenclatureCleatAngle.Condition_Z_b, and Z_b itself is formatted without a data type.
        /// </summary>
        private static void WriteCalcFalseToLog( double TimesFactor, double Z_b, double phi_V_sup_min, double Result )
        {
            if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
            {
                EqEquation.AddEquationToLog( "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CAShearBearingPhiVfbsup_phi_V_fbsup.DisplayName(),
                                                TimesFactor.ToSmartString(),
                                                NomenclatureCleatAngle.Condition_Z_b.DisplayName(),
                                                NomenclatureCleatAngle.CAShearBearingPhiVfbsup_phi_V_sup_min.DisplayName(),
                                                Z_b.ToSmartString(),
                                                phi_V_sup_min.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                                             } );
            }
            else
            {
                EqEquation.AddEquationToLog( "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CAShearBearingPhiVfbsup_phi_V_fbsup.DisplayName(),
                                                NomenclatureCleatAngle.Condition_Z_b.DisplayName(),
                                                NomenclatureCleatAngle.CAShearBearingPhiVfbsup_phi_V_sup_min.DisplayName() ,
                                                Z_b.ToSmartString(),
                                                phi_V_sup_min.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                                             } );
            }
        }

        /// <summary>
        /// No state is initialised; the class is used through its static methods.
        /// </summary>
        public EqCAShearBearingPhiVfbsup()
        {
        }

        /// <summary>
        ///     <para>hasDoubleConnector</para>
        /// </summary>
        /// <param name="hasDoubleConnector">Boolean</param>
        /// <returns>Boolean</returns>
        public static bool Condition( bool hasDoubleConnector )
        {
            // The flag is returned as given; the only side effect is the log line.
            bool Result = hasDoubleConnector;
            if (EqEquation.IsLogginActive() ) EqCAShearBearingPhiVfbsup.WriteConditionToLog( hasDoubleConnector, Result );
            return Result;
        }

        /// <summary>
        ///     <para>n_p, phi_V_sup_min</para>
        /// </summary>
        /// <param name="n_p">Double[]</param>
        /// <param name="phi_V_sup_min">Double[kN]</param>
        /// <returns>Double[kN]</returns>
        public static double CalcTrue( double n_p, double phi_V_sup_min )
        {
            // The built-in 2.0 doubles the product: n_p 3 and phi_V_sup_min 50 give 2 × 3 × 50 =
            // 300, and n_p 0 gives 0.
            double Result = ( 2.0 * n_p * phi_V_sup_min );
            if( EqEquation.IsLogginActive() ) EqCAShearBearingPhiVfbsup.WriteCalcTrueToLog( 1, n_p, phi_V_sup_min, Result );
            return Result;
        }

        /// <summary>
        ///     <para>n_p, phi_V_sup_min</para>
        /// </summary>
        /// <param name="TimesFactor">Double[]</param>
        /// <param name="n_p">Double[]</param>
        /// <param name="phi_V_sup_min">Double[kN]</param>
        /// <returns>Double[kN]</returns>
        public static double CalcTrue( double TimesFactor, double n_p, double phi_V_sup_min )
        {
            // The factor scales the same product: factor 0.8, n_p 3 and phi_V_sup_min 50 give 0.8
            // × 300 = 240.
            double Result = (TimesFactor * 2.0 * n_p * phi_V_sup_min);
            if ( EqEquation.IsLogginActive() ) EqCAShearBearingPhiVfbsup.WriteCalcTrueToLog( TimesFactor, n_p, phi_V_sup_min, Result );
            return Result;
        }

        /// <summary>
        ///     <para>Z_b, phi_V_sup_min</para>
        /// </summary>
        /// <param name="Z_b">Double[]</param>
        /// <param name="phi_V_sup_min">Double[kN]</param>
        /// <returns>Double[kN]</returns>
        public static double CalcFalse( double Z_b, double phi_V_sup_min )
        {
            // Z_b 2 and phi_V_sup_min 50 give 100; there is no built-in 2.0 here, so Z_b 6 would
            // match CalcTrue with n_p 3.
            double Result = ( Z_b * phi_V_sup_min );
            if( EqEquation.IsLogginActive() ) EqCAShearBearingPhiVfbsup.WriteCalcFalseToLog( 1, Z_b, phi_V_sup_min, Result );
            return Result;
        }

        /// <summary>
        ///     <para>Z_b, phi_V_sup_min</para>
        /// </summary>
        /// <param name="TimesFactor">Double[]</param>
        /// <param name="Z_b">Double[]</param>
        /// <param name="phi_V_sup_min">Double[kN]</param>
        /// <returns>Double[kN]</returns>
        public static double CalcFalse( double TimesFactor, double Z_b, double phi_V_sup_min )
        {
            // Factor 0.8, Z_b 2 and phi_V_sup_min 50 give 0.8 × 100 = 80.
            double Result = (TimesFactor * Z_b * phi_V_sup_min);
            if ( EqEquation.IsLogginActive() ) EqCAShearBearingPhiVfbsup.WriteCalcFalseToLog( TimesFactor, Z_b, phi_V_sup_min, Result );
            return Result;
        }
    }
}
