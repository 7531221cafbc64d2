/*
 * Computes the plate element slenderness b/t × √(f_y / 250 MPa) and can write the working to the
 * equation log. Both Calc overloads evaluate the formula first and call WriteToLog only when
 * IsLogginActive is true, so logging never alters the returned value. The overload without
 * TimesFactor logs with 1, while the other scales the whole expression. The formula matches the
 * modified slenderness class but has no k_f term.
 */
using globals = Bentley.Structural.Units.GlobalUnitSystem;
using NZSConnectionDesign.NZS3404_1997;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberCompressivePlateSlenderness: EqEquation
    {
        /// <summary>
        /// Chooses between a template with the factor as a leading multiplier and one without,
        /// based on MustApplyTimesFactor. Result is printed as it was computed and is not
        /// recomputed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double t, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is the result symbol and 7 the factor. Indices 8 to 10 are the symbol
                // names of b, t and f_y, 11 to 13 their formatted values and 14 the result.
                AddEquationToLog(
                                 "{6} = {7} * ({8}/{9}*({10}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * ({11}/{12}*({13}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{14}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_e),
                                              TimesFactor.ToSmartString(DataType.Decimal),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.b),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.t),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),
                                              b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              f_y.ToSmartString(DataType.StrengthStress, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Decimal)},"Cl. 6.3.3", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor entry, the names sit at 7 to 9, the values at 10 to 12 and
                // the result at 13.
                AddEquationToLog(
                                 "{6} = {7}/{8}*({9}/(250 {2}[MPa]{2})){1}1/2{1} = {10}/{11}*({12}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{13}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_e),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.b),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.t),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),
                                              b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              f_y.ToSmartString(DataType.StrengthStress, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.Decimal)},"Cl. 6.3.3", EQuationPriority.Medium);
            }

        }
        public static double Calc(double TimesFactor, double b, double t, double f_y)
        {
            // b and t must share a length unit, and f_y must be in the global stress unit used to
            // build 250 MPa. For example, b 200 mm, t 10 mm and f_y 350 MPa give 20 × √1.4 ≈
            // 23.66, and a TimesFactor of 2 doubles that to about 47.33. A t of zero gives
            // infinity or NaN, and a negative f_y gives NaN.
            double Result = TimesFactor * (b / t * Math.Sqrt(f_y / (250 * globals.Force.N / globals.Length.mm / globals.Length.mm)));
            if (IsLogginActive()) WriteToLog(TimesFactor, b, t, f_y, Result);
            return Result;
        }
        public static double Calc(double b, double t, double f_y)
        {
            double Result = b / t * Math.Sqrt(f_y / (250 * globals.Force.N / globals.Length.mm / globals.Length.mm));
            if (IsLogginActive()) WriteToLog(1, b, t, f_y, Result);
            return Result;
        }
    }
}
