/*
 * Computes shear rupture strength as PhiOmega × 0.60 × F_u × A_nv, optionally multiplied by a
 * factor, for AISC Eq. J4-4. Each Calc overload computes the value and then, if logging is active,
 * passes all inputs and the result to WriteToLog. WriteToLog builds the logged expression twice,
 * first with display symbols and then with the formatted numbers, and tags it as high priority.
 * The factor appears in the log only when MustApplyTimesFactor accepts it.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using ConnectionDesignFramework;
    using General.Core;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// The 0.60 coefficient is a literal in both the calculation and the log templates, so a change
    /// to it must be made in all four places.
    /// </summary>
    public class EqShearRupture : EqEquation
    {
        /// <summary>
        /// Equation J4-4
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="PhiOmega"></param>
        /// <param name="F_u"></param>
        /// <param name="A_nv"></param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_u, double A_nv, double Result)
        {

            // Both branches log the same formula; only the leading factor multiplication differs.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8}, {9} and {10} are the symbols for the resistance factor, tensile strength
                // and net shear area, and {11} to {13} are their values in the same order, with
                // the stress formatted as pressure and the area as area.
                AddEquationToLog(@"{6} = {7} * ({8}*0.60*{9}*{10}) = {7} * ({11}*0.60*{12}*{13}) = {5}{14}{5}",
                                               new string[]
                                               { 
                                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      EquationNomenclatureAISC360.DisplayName(582), //6
                                                      TimesFactor.ToSmartString(DataType.UNITLESS),   //7
                                                      EquationNomenclatureAISC360.DisplayName(568), //8
                                                      EquationNomenclatureAISC360.DisplayName(239), //9
                                                      EquationNomenclatureAISC360.DisplayName(29), //10
                                                      PhiOmega.ToSmartString(DataType.UNITLESS),    //11
                                                      F_u.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),         //12
                                                      A_nv.ToSmartString(DataType.AREA, "{2}[", "]{2}"),           //13
                                                      Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),     //14
                                               },
                                                "Eq. J4-4",
                                                 EQuationPriority.High
                                               );
            }
            else
            {
                // Without the factor the indices shift down by one, so {7} to {9} are the symbols
                // and {10} to {12} the values.
                AddEquationToLog(@"{6} = {7}*0.60*{8}*{9} = {10}*0.60*{11}*{12} = {5}{13}{5}",
														   new string[]
											   { 
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(582), //6
                EquationNomenclatureAISC360.DisplayName(568), //7
                EquationNomenclatureAISC360.DisplayName(239), //8
                EquationNomenclatureAISC360.DisplayName(29), //9
                PhiOmega.ToSmartString(DataType.UNITLESS),    //10
                F_u.ToSmartString(DataType.PRESSURE, "{2}[", "]{2}"),         //11
                A_nv.ToSmartString(DataType.AREA, "{2}[", "]{2}"),           //12
                Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),     //13
                                               },
                                                "Eq. J4-4",
                                                 EQuationPriority.High
                                               );
            }
        }

        /// <summary>
        /// Equation J4-4
        /// Rupture strength (kips, N)
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="PhiOmega">Resistance safety factor - Shear</param>
        /// <param name="F_u">Specified minimum tensile strength (ksi, MPa)</param>
        /// <param name="A_nv">The net area subjected to shear (in2,mm2).</param>
        public static double Calc(double TimesFactor, double PhiOmega, double F_u, double A_nv)
        {
            // The multiplication is plain, so zero area or zero strength gives zero; with PhiOmega
            // = 0.75, F_u = 58 and A_nv = 2 the result is 0.75 × 0.6 × 58 × 2 = 52.2, and
            // TimesFactor = 2 doubles it to 104.4.
            var result = TimesFactor * (PhiOmega * 0.6 * F_u * A_nv);

            // Logging follows the calculation and does not change the returned value.
            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_u, A_nv, result);

            return result;
        }

        /// <summary>
        /// Equation J4-4
        /// Rupture strength (kips, N)
        /// </summary>
        /// <param name="PhiOmega">Resistance safety factor - Shear</param>
        /// <param name="F_u">Specified minimum tensile strength (ksi, MPa)</param>
        /// <param name="A_nv">The net area subjected to shear (in2,mm2).</param>
        public static double Calc(double PhiOmega, double F_u, double A_nv)
        {
            // The factor of 1 serves only the logger; the formula below omits it.
            var dTimesFactor = 1;
            // PhiOmega is used exactly as passed, so the caller decides whether it is a resistance
            // factor or a reciprocal safety factor.
            var result = PhiOmega * 0.6 * F_u * A_nv;

            // If logging is inactive the log is left untouched and only the number is returned.
            if (IsLogginActive()) WriteToLog(dTimesFactor, PhiOmega, F_u, A_nv, result);

            return result;
        }
    }
}
