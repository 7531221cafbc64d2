/*
 * Computes a flexural capacity as a plain product of two counts, a modulus-like factor, a bolt
 * design value and an eccentricity. When logging is active it records the working with a reference
 * label and EQuationPriority.High. Both Calc overloads share one writer, and the unfactored one
 * passes 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPBoltGroupFlexureStrength: EqEquation
    {
        /// <summary>
        /// Formats n_c, n_p and Z_e as plain numbers, phi_V_f as Kfactor74, e as LengthS and the
        /// result as Moment. The six style slots come first, so arguments start at {6}.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double n_c, double n_p, double Z_e, double phi_V_f, double e, double Result)
        {
            // The factored format prints {7} twice. Every index after the factor is one higher
            // than in the plain format, which ends at {17} instead of {18}.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}*{9}*{10}*{11}*{12}) = {7} * ({13}*{14}*{15}*{16}*{17}) = {5}{18}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.phi_Mbu), TimesFactor.ToSmartString(),
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.n_c),
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.n_p),
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.Z_e),
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.phi_V_f),
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.e),
                                                n_c.ToSmartString(), 
                                                n_p.ToSmartString(),
                                                Z_e.ToSmartString(),
                                                phi_V_f.ToSmartString(DataType.Kfactor74, "{2}[", "]{2}"),
                                                e.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                                 "SCNZ VI.D.4", EQuationPriority.High);
            else
                AddEquationToLog(@"{6} = {7}*{8}*{9}*{10}*{11} = {12}*{13}*{14}*{15}*{16} = {5}{17}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.phi_Mbu),
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.n_c),
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.n_p),
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.Z_e),
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.phi_V_f),
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.e),
                                               n_c.ToSmartString(), 
                                               n_p.ToSmartString(),
                                               Z_e.ToSmartString(),
                                               phi_V_f.ToSmartString(DataType.Kfactor74, "{2}[", "]{2}"),
                                               e.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                                 "SCNZ VI.D.4", EQuationPriority.High);
        }


        #region Calculation
        public static double Calc(double TimesFactor, double n_c, double n_p, double Z_e, double phi_V_f, double e)
        {
            // Example: TimesFactor = 1, n_c = 2, n_p = 3, Z_e = 1.5, phi_V_f = 100, e = 50 gives 2
            // * 3 * 1.5 * 100 * 50 = 45000. Any zero input makes the result zero.
            double result = TimesFactor*( n_c*n_p*Z_e*phi_V_f*e);

            if (IsLogginActive())
                WriteToLog(TimesFactor, n_c, n_p, Z_e, phi_V_f, e, result);

            return result;
        }

        /// <summary>
        /// Differs from the factored overload only by having five arguments instead of six, so an
        /// extra leading value is taken as the factor.
        /// </summary>
        public static double Calc(double n_c, double n_p, double Z_e, double phi_V_f, double e)
        {
            // Since the product has no other terms, doubling any one input doubles the result.
            double result = n_c*n_p*Z_e*phi_V_f*e;

            if (IsLogginActive())
                WriteToLog(1.0, n_c, n_p, Z_e, phi_V_f, e, result);

            return result;
        }
        #endregion
    }

}
