/*
 * Computes a moment capacity as phi × phi_m × f_y × Z_e and can write the working to the equation
 * log, using symbols from NomenclatureHSSMitredKnee rather than NomenclatureMembers. The two Calc
 * overloads compute the product first and call WriteToLog only when IsLogginActive is true, and
 * the overload without a factor logs with 1. Units come from the inputs: a stress times a section
 * modulus in the global unit system gives a moment in that system, which the log formats as a
 * moment.
 */
using globals = Bentley.Structural.Units.GlobalUnitSystem;
using NZSConnectionDesign.NZS3404_1997;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberMomentCapacity: EqEquation
    {
        /// <summary>
        /// phi and phi_m are shown as decimals, f_y as a stress, Z_e as a section modulus and the
        /// result as a moment. MustApplyTimesFactor decides whether the factor is printed as a
        /// leading multiplier.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y, double Z_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is the phiM_s symbol and 7 the factor. Indices 8 to 11 are the input
                // symbols, 12 to 15 their values and 16 the result. The parentheses around phi_m ×
                // f_y mirror the grouping in Calc.
                AddEquationToLog(
                                 "{6} = {7} * ({8}*({9}*{10})*{11}) = {7} * ({12}*({13}*{14})*{15}) = {5}{16}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.phiM_s),
                                              TimesFactor.ToSmartString(DataType.Decimal),
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.phi),
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.phi_m),
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.f_y),
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Z_e),
                                              phi.ToSmartString(DataType.Decimal),
                                              phi_m.ToSmartString(DataType.Decimal),
                                              f_y.ToSmartString(DataType.StrengthStress, "{2}[", "]{2}"),
                                              Z_e.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},"Eq. 5.2.1", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor entry, the symbols shift to 7 to 10, the values to 11 to 14
                // and the result to 15.
                AddEquationToLog(
                                 "{6} = {7}*({8}*{9})*{10} = {11}*({12}*{13})*{14} = {5}{15}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.phiM_s),
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.phi),
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.phi_m),
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.f_y),
                                              NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Z_e),
                                              phi.ToSmartString(DataType.Decimal),
                                              phi_m.ToSmartString(DataType.Decimal),
                                              f_y.ToSmartString(DataType.StrengthStress, "{2}[", "]{2}"),
                                              Z_e.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},"Eq. 5.2.1", EQuationPriority.Medium);
            }

        }
        public static double Calc(double TimesFactor, double phi, double phi_m, double f_y, double Z_e)
        {
            // The terms are only multiplied, so the grouping does not change the value. For
            // example, phi 0.9, phi_m 1.0, f_y 350 MPa and Z_e 100 000 mm³ give 0.9 × 350 × 100
            // 000 = 31 500 000 N·mm, which is 31.5 kNm. A zero in any input gives zero.
            double Result = TimesFactor * (phi * (phi_m * f_y) * Z_e);
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, phi_m, f_y, Z_e, Result);
            return Result;
        }
        public static double Calc(double phi, double phi_m, double f_y, double Z_e)
        {
            // Logs with a factor of 1 and returns the bare product.
            double Result = phi * (phi_m * f_y) * Z_e;
            if (IsLogginActive()) WriteToLog(1, phi, phi_m, f_y, Z_e, Result);
            return Result;
        }
    }
}
