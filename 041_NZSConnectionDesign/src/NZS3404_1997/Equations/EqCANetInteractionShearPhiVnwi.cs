/*
 * Takes the smaller of two resistances, phi_V_nfwi and phi_V_nswi, and optionally multiplies it by
 * a factor. The formula is logged at High priority when logging is active. Each Calc overload
 * computes first and then calls the shared private writer, with the overload without a factor
 * passing 1. All members are static and no state is kept.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCANetInteractionShearPhiVnwi : EqEquation
    {
        /// <summary>
        /// Writes the min expression in symbolic form and then in numeric form, followed by the
        /// result; both force values and the result use DataType.Force formatting.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double phi_V_nfwi, double phi_V_nswi, double Result )
        {
            // Printing the factor adds slot 7, which shifts the value slots by one; the templates
            // and arrays of both branches must stay aligned.
            if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
            {
                EqEquation.AddEquationToLog( "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CANetInteractionShearPhiVnwi_phi_V_nwi.DisplayName(),
                                                TimesFactor.ToSmartString(),
                                                NomenclatureCleatAngle.CANetInteractionShearPhiVnwi_phi_V_nfwi.DisplayName(),
                                                NomenclatureCleatAngle.CANetInteractionShearPhiVnwi_phi_V_nswi.DisplayName(),
                                                phi_V_nfwi.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                phi_V_nswi.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                                             },
                                             "", EQuationPriority.High );
            }
            else
            {
                EqEquation.AddEquationToLog( "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CANetInteractionShearPhiVnwi_phi_V_nwi.DisplayName(),
                                                NomenclatureCleatAngle.CANetInteractionShearPhiVnwi_phi_V_nfwi.DisplayName(),
                                                NomenclatureCleatAngle.CANetInteractionShearPhiVnwi_phi_V_nswi.DisplayName(),
                                                phi_V_nfwi.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                phi_V_nswi.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                                             },
                                             "", EQuationPriority.High );
            }
        }

        /// <summary>
        /// No state is set up; callers use the static Calc methods.
        /// </summary>
        public EqCANetInteractionShearPhiVnwi()
        {
        }

        /// <summary>
        ///     <para>phi_V_nfwi, phi_V_nswi</para>
        /// </summary>
        /// <param name="TimesFactor">Double[]</param>
        /// <param name="phi_V_nfwi">Double[kN]</param>
        /// <param name="phi_V_nswi">Double[kN]</param>
        /// <returns>Double[kN]</returns>
        public static double Calc( double TimesFactor, double phi_V_nfwi, double phi_V_nswi )
        {
            // Factor 2 with inputs 210 and 180 gives 2 × 180 = 360; a factor of 0 gives 0 whatever
            // the inputs.
            double Result = TimesFactor * MathEx.Min( phi_V_nfwi, phi_V_nswi );
            if ( EqEquation.IsLogginActive() ) EqCANetInteractionShearPhiVnwi.WriteToLog( TimesFactor, phi_V_nfwi, phi_V_nswi, Result );
            return Result;
        }

        /// <summary>
        ///     <para>phi_V_nfwi, phi_V_nswi</para>
        /// </summary>
        /// <param name="phi_V_nfwi">Double[kN]</param>
        /// <param name="phi_V_nswi">Double[kN]</param>
        /// <returns>Double[kN]</returns>
        public static double Calc( double phi_V_nfwi, double phi_V_nswi )
        {
            // Inputs 210 and 180 give 180, and swapping them gives the same value.
            double Result = (MathEx.Min( phi_V_nfwi, phi_V_nswi ));
            if ( EqEquation.IsLogginActive() ) EqCANetInteractionShearPhiVnwi.WriteToLog( 1, phi_V_nfwi, phi_V_nswi, Result );
            return Result;
        }
    }
}
