/*
 * Computes a dimensionless modified member slenderness from effective length, radius of gyration,
 * a factor k_f and yield stress, scaled by the square root of f_y over 250 MPa, and can record the
 * working in the equation log. Both public Calc overloads compute the value first. Only when
 * IsLogginActive reports true do they pass the inputs and result to the private WriteToLog, which
 * picks one of two templates. The overload without a TimesFactor logs with a factor of 1. The
 * class holds no state of its own, and logging goes through static helpers inherited from
 * EqEquation.
 */
using globals = Bentley.Structural.Units.GlobalUnitSystem;
using NZSConnectionDesign.NZS3404_1997;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberCompressiveModifiedSlenderness: EqEquation
    {
        /// <summary>
        /// Writes one log line that shows the inputs twice, first as symbol names and then as
        /// unit-formatted values, and ends with the result. MustApplyTimesFactor decides whether
        /// the factor is printed as a leading multiplier. The factor is only displayed here,
        /// because Result already includes it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_e, double r, double k_f, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders index the array below. Entries 0 to 5 are fixed markers, of which
                // this template uses {1}, {2} and {5}. Entry 6 is the result symbol, 7 the factor,
                // 8 to 11 the symbol names, 12 to 15 the formatted values and 16 the result.
                AddEquationToLog(
                                 "{6} = {7} * (({8}/{9})*({10}){1}1/2{1}*({11}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * (({12}/{13})*({14}){1}1/2{1}*({15}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{16}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_n),
                                              TimesFactor.ToSmartString(DataType.Decimal),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.l_e),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.r),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.k_f),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),
                                              l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              r.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              k_f.ToSmartString(DataType.Decimal),
                                              f_y.ToSmartString(DataType.StrengthStress, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Decimal)},"Cl. 6.3.3", EQuationPriority.Medium);
            }
            else
            {
                // Same layout without the factor entry, so every index from 7 onward is one lower
                // than in the branch above.
                AddEquationToLog(
                                 "{6} = ({7}/{8})*({9}){1}1/2{1}*({10}/(250 {2}[MPa]{2})){1}1/2{1} = ({11}/{12})*({13}){1}1/2{1}*({14}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{15}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_n),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.l_e),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.r),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.k_f),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),
                                              l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              r.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              k_f.ToSmartString(DataType.Decimal),
                                              f_y.ToSmartString(DataType.StrengthStress, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Decimal)},"Cl. 6.3.3", EQuationPriority.Medium);
            }

        }
        public static double Calc(double TimesFactor, double l_e, double r, double k_f, double f_y)
        {
            // The 250 MPa reference is built from the global force and length units, so f_y must
            // be in those same units for the ratio to be dimensionless, and l_e and r only need to
            // share a unit. For example, l_e 3000 mm, r 50 mm, k_f 1 and f_y 300 MPa give 60 × 1 ×
            // √1.2 ≈ 65.73. An r of zero gives infinity or NaN, and a negative k_f or f_y makes
            // Math.Sqrt return NaN.
            double Result = TimesFactor * (l_e / r * Math.Sqrt(k_f) * Math.Sqrt(f_y / (250 * globals.Force.N / globals.Length.mm / globals.Length.mm)));
            if (IsLogginActive()) WriteToLog(TimesFactor, l_e, r, k_f, f_y, Result);
            return Result;
        }
        /// <summary>
        /// Logs with a factor of 1, so the log shows whichever branch MustApplyTimesFactor selects
        /// for that value.
        /// </summary>
        public static double Calc(double l_e, double r, double k_f, double f_y)
        {
            double Result = l_e / r * Math.Sqrt(k_f) * Math.Sqrt(f_y / (250 * globals.Force.N / globals.Length.mm / globals.Length.mm));
            if (IsLogginActive()) WriteToLog(1, l_e, r, k_f, f_y, Result);
            return Result;
        }
    }
}
