/*
 * Returns the smallest of three resistances, phi_V_fsup, phi_V_bsupi and phi_V_bsup, optionally
 * scaled by a factor. When logging is active, the formula is logged at High priority. Both Calc
 * overloads take MathEx.Min over the three arguments, then hand the inputs and result to one
 * shared writer, with the plain overload passing 1 as the factor. The three inputs are treated
 * alike, so their order does not change the result, and every member is static, so no state is
 * held.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCAMinimumShearAndBearingSupportSide : EqEquation
    {
        /// <summary>
        /// Formats every force with DataType.Force inside the slot-2 brackets and places the result
        /// symbol in slot 6, with the numeric result last.
        /// </summary>
        private static void WriteToLog( double TimesFactor,
                                        double phi_V_fsup,
                                        double phi_V_bsupi,
                                        double phi_V_bsup,
                                        double Result )
        {
            // The factor branch puts the factor at slot 7 and prints it twice, so its value slots
            // run from 11 to 14, while the else branch uses 10 to 13.
            if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
            {
                EqEquation.AddEquationToLog( "{6} = {7} * (Min({8}, {9}, {10})) = {7} * (Min({11}, {12}, {13})) = {5}{14}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CAMinimumShearAndBearingSupportSide_phi_V_nsup.DisplayName(),
                                                TimesFactor.ToSmartString(),
                                                NomenclatureCleatAngle.CAMinimumShearAndBearingSupportSide_phi_V_fsup.DisplayName(),
                                                NomenclatureCleatAngle.CAMinimumShearAndBearingSupportSide_phi_V_bsupi.DisplayName(),
                                                NomenclatureCleatAngle.CAMinimumShearAndBearingSupportSide_phi_V_bsup.DisplayName(),
                                                phi_V_fsup.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                phi_V_bsupi.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                phi_V_bsup.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                                             },
                                             "", EQuationPriority.High );
            }
            else
            {
                EqEquation.AddEquationToLog( "{6} = Min({7}, {8}, {9}) = Min({10}, {11}, {12}) = {5}{13}{5}",
                                             new string[]
                                             {
                                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureCleatAngle.CAMinimumShearAndBearingSupportSide_phi_V_nsup.DisplayName(),
                                                NomenclatureCleatAngle.CAMinimumShearAndBearingSupportSide_phi_V_fsup.DisplayName(),
                                                NomenclatureCleatAngle.CAMinimumShearAndBearingSupportSide_phi_V_bsupi.DisplayName(),
                                                NomenclatureCleatAngle.CAMinimumShearAndBearingSupportSide_phi_V_bsup.DisplayName(),
                                                phi_V_fsup.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                phi_V_bsupi.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                phi_V_bsup.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                Result.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                                             },
                                             "", EQuationPriority.High );
            }
        }

        /// <summary>
        /// Sets nothing; the class is used only through its static methods.
        /// </summary>
        public EqCAMinimumShearAndBearingSupportSide()
        {
        }

        /// <summary>
        ///     <para>phi_V_fsup, phi_V_bsupi, phi_V_bsup</para>
        /// </summary>
        /// <param name="TimesFactor">Double[]</param>
        /// <param name="phi_V_fsup">Double[kN]</param>
        /// <param name="phi_V_bsupi">Double[kN]</param>
        /// <param name="phi_V_bsup">Double[kN]</param>
        /// <returns>Double[kN]</returns>
        public static double Calc( double TimesFactor, double phi_V_fsup, double phi_V_bsupi, double phi_V_bsup )
        {
            // The factor applies after the minimum: inputs 120, 95 and 140 with factor 0.9 give
            // 0.9 × 95 = 85.5.
            double Result = TimesFactor * MathEx.Min( phi_V_fsup, phi_V_bsupi, phi_V_bsup );
            if ( EqEquation.IsLogginActive() ) EqCAMinimumShearAndBearingSupportSide.WriteToLog( TimesFactor, phi_V_fsup, phi_V_bsupi, phi_V_bsup, Result );
            return Result;
        }

        /// <summary>
        ///     <para>phi_V_fsup, phi_V_bsupi, phi_V_bsup</para>
        /// </summary>
        /// <param name="phi_V_fsup">Double[kN]</param>
        /// <param name="phi_V_bsupi">Double[kN]</param>
        /// <param name="phi_V_bsup">Double[kN]</param>
        /// <returns>Double[kN]</returns>
        public static double Calc( double phi_V_fsup, double phi_V_bsupi, double phi_V_bsup )
        {
            // Inputs 120, 95 and 140 give 95; when two inputs tie, the result is that shared
            // value.
            double Result = (MathEx.Min( phi_V_fsup, phi_V_bsupi, phi_V_bsup ));
            if ( EqEquation.IsLogginActive() ) EqCAMinimumShearAndBearingSupportSide.WriteToLog( 1, phi_V_fsup, phi_V_bsupi, phi_V_bsup, Result );
            return Result;
        }

    }
}
