using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equation 5.2.5.2 (13)
    /// </summary>
    public class EqEffectiveSectionModulusSlender : EqEquation
    {
        /// <summary>
        /// Writes the squared-ratio step to the report. The exponent 2 in both templates must stay
        /// in step with the Math.Pow call in Calc. Otherwise the report shows a different formula
        /// from the one evaluated.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Z, double lambda_sy, double lambda_s, double Result)
        {
            // Only the factored template carries TimesFactor, at {7}, which moves Z and the
            // slendernesses one placeholder higher.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10}){1}2{1}) = {7} * ({11}*({12}/{13}){1}2{1}) = {5}{14}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.AppliedCapacityReductionFactor),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.PlasticSectionModuls), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SlendernessOfSectionPhy_sy), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SlendernessOfSectionPhy_s), 
                        Z.ToSmartString(DataType.SectionModul, "{2}[", "]{2}"),
                        lambda_sy.ToSmartString(),
                        lambda_s.ToSmartString(),
                        Result.ToSmartString(DataType.SectionModul, "{2}[", "]{2}")
                    },
                    "Cl. 5.2.5.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}/{9}){1}2{1} = {10}*({11}/{12}){1}2{1} = {5}{13}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.AppliedCapacityReductionFactor),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.PlasticSectionModuls), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SlendernessOfSectionPhy_sy), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SlendernessOfSectionPhy_s), 
                        Z.ToSmartString(DataType.SectionModul, "{2}[", "]{2}"),
                        lambda_sy.ToSmartString(),
                        lambda_s.ToSmartString(),
                        Result.ToSmartString(DataType.SectionModul, "{2}[", "]{2}")
                    },
                    "Cl. 5.2.5.2", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates Ze'
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor used during the calculation. Usually Phi</param>
        /// <param name="Z">Plastic Section Modulus Z</param>
        /// <param name="lambda_sy">λ - Slenderness of a section for local buckling (Table 4.6)</param>
        /// <param name="lambda_s">Slenderness of the slender element in the section Clause 5.2.5.2(13)</param>
        public static double Calc(double TimesFactor, double Z, double lambda_sy, double lambda_s)
        {
            // Z is scaled by the square of lambda_sy / lambda_s. For example, Z = 100, lambda_sy =
            // 40 and lambda_s = 50 give 0.8^2 = 0.64, so 64. With factor 0.9 the result is 57.6.
            // The result falls below Z only when lambda_s exceeds lambda_sy in magnitude. A
            // lambda_s of zero gives Infinity, or NaN when lambda_sy is also zero.
            double res = TimesFactor * (Z * (Math.Pow(lambda_sy / lambda_s, 2)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, Z, lambda_sy, lambda_s, res);
            return res;
        }

        /// <summary>
        /// Calculates Ze'
        /// </summary>
        /// <param name="Z">Plastic Section Modulus Z</param>
        /// <param name="lambda_sy">λ - Slenderness of a section for local buckling (Table 4.6)</param>
        /// <param name="lambda_s">Slenderness of the slender element in the section Clause 5.2.5.2(13)</param>
        public static double Calc(double Z, double lambda_sy, double lambda_s)
        {
            // Same formula without the factor. 1.0 is passed to the log in its place.
            double res = Z * (Math.Pow(lambda_sy / lambda_s, 2));

            if (IsLogginActive())
                WriteToLog(1.0, Z, lambda_sy, lambda_s, res);
            return res;
        }
    }
}
