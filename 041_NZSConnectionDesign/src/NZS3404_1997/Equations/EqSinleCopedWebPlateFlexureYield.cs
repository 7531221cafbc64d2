/*
 * Computes a flexural yield capacity for a coped web plate from a reduction factor, a plastic
 * section modulus, an eccentricity and a yield strength, optionally scaled by a times factor. Each
 * Calc overload evaluates the expression, then calls WriteToLog only when logging is active.
 * WriteToLog renders a factored or plain template citing Cl. 5.2.1, using names from
 * NomenclatureMembers, and formats the result as a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Static-only class with no fields of its own. Logging goes through helpers inherited from
    /// EqEquation.
    /// </summary>
    public class EqSinleCopedWebPlateFlexureYield : EqEquation
    {
        /// <summary>
        /// Both templates print the formula as phi*Z_ec/e_v*f_yw, in the same left-to-right order
        /// as the C# expression. If the code or the template is reordered without the other, the
        /// printed working no longer matches the number. f_yw is formatted with PressureStr and e_v
        /// as a length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double Z_ec, double e_v, double f_yw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}*{11}) = {7} * ({12}*{13}/{14}*{15}) = {5}{16}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.FlexuralYieldCapacityOfCopedWebPlate_phiR_n)
                                                , TimesFactor.ToSmartString(DataType.Real)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.CapacityReductionFactor_phi_5959b8f2)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.PlasticSectionModulus_Zec_c59131ef)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.PlasticEccentricity_ev_8d12db62)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.SpecifiedMinimumYieldStrength_fyw_3967090a)
                                                , phi.ToSmartString(DataType.Real)
                                                , Z_ec.ToSmartString(DataType.Section_Modulus, "{2}[", "]{2}")
                                                , e_v.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , f_yw.ToSmartString(DataType.PressureStr, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                            }
                                            , "Cl. 5.2.1"
                                            , EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}/{9}*{10} = {11}*{12}/{13}*{14} = {5}{15}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.FlexuralYieldCapacityOfCopedWebPlate_phiR_n)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.CapacityReductionFactor_phi_5959b8f2)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.PlasticSectionModulus_Zec_c59131ef)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.PlasticEccentricity_ev_8d12db62)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.SpecifiedMinimumYieldStrength_fyw_3967090a)
                                                , phi.ToSmartString(DataType.Real)
                                                , Z_ec.ToSmartString(DataType.Section_Modulus, "{2}[", "]{2}")
                                                , e_v.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , f_yw.ToSmartString(DataType.PressureStr, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                            }
                                            , "Cl. 5.2.1"
                                            , EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double phi, double Z_ec, double e_v, double f_yw)
        {
            // C# evaluates phi * Z_ec / e_v * f_yw left to right as ((phi * Z_ec) / e_v) * f_yw,
            // so f_yw multiplies rather than divides. Example: phi 0.9, Z_ec 50,000, e_v 100, f_yw
            // 300 give 45,000, then 450, then 135,000, before the factor. An e_v of zero gives an
            // infinity or NaN instead of an exception.
            var result = TimesFactor * (phi * Z_ec / e_v * f_yw);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, Z_ec, e_v, f_yw, result);
            return result;
        }

        public static double Calc(double phi, double Z_ec, double e_v, double f_yw)
        {
            // Same expression without scaling. The log call passes 1 as the factor, which matches
            // the unscaled arithmetic.
            var result = phi * Z_ec / e_v * f_yw;
            if (IsLogginActive())
                WriteToLog(1, phi, Z_ec, e_v, f_yw, result);
            return result;    
        }
    }
}
