using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equation 5.2.4 (3)
    /// </summary>
    public class EqEffectiveSectionModulusNonCompact : EqEquation
    {
        /// <summary>
        /// Writes the interpolation step to the report. The factored template carries TimesFactor
        /// at {7}, so its value placeholders sit one higher than in the plain template. Each array
        /// must be kept in step with its own template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Z,  double lambda_sy, double lambda_s, double lambda_sp, double Z_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + ((({9} - {10})/({9} - {11}))*({12} - {8}))) = {7} * ({13} + ((({14} - {15})/({14} - {16}))*({17} - {13}))) = {5}{18}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.AppliedCapacityReductionFactor),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.PlasticSectionModuls), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SlendernessOfSectionPhy_sy), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SlendernessOfSectionPhy_s), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SlendernessOfSectionPhy_sp), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.MinimumSectionModul),
                        Z.ToSmartString(DataType.SectionModul, "{2}[", "]{2}"),
                        lambda_sy.ToSmartString(),
                        lambda_s.ToSmartString(),
                        lambda_sp.ToSmartString(),
                        Z_c.ToSmartString(DataType.SectionModul, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.SectionModul, "{2}[", "]{2}")
                    },
                    "Cl. 5.2.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + ((({8} - {9})/({8} - {10}))*({11} - {7})) = {12} + ((({13} - {14})/({13} - {15}))*({16} - {12})) = {5}{17}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.AppliedCapacityReductionFactor),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.PlasticSectionModuls), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SlendernessOfSectionPhy_sy), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SlendernessOfSectionPhy_s), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SlendernessOfSectionPhy_sp), 
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.MinimumSectionModul),
                        Z.ToSmartString(DataType.SectionModul, "{2}[", "]{2}"),
                        lambda_sy.ToSmartString(),
                        lambda_s.ToSmartString(),
                        lambda_sp.ToSmartString(),
                        Z_c.ToSmartString(DataType.SectionModul, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.SectionModul, "{2}[", "]{2}")
                    },
                    "Cl. 5.2.4", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates Ze
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor used during the calculation. Usually Phi</param>
        /// <param name="Z">Plastic Section Modulus Z</param>
        /// <param name="lambda_sy">λ - Slenderness of a section for local buckling (Table 4.6)</param>
        /// <param name="lambda_s">Actual slenderness</param>
        /// <param name="lambda_sp">Limiting slenderness for a plastic section (Table 4.6)</param>
        /// <param name="Z_c">Minimum section modulus determined on the basis of linear elastic action</param>
        public static double Calc(double TimesFactor, double Z, double lambda_sy, double lambda_s, 
            double lambda_sp, double Z_c)
        {
            // Linear interpolation between Z and Z_c. The result equals Z when lambda_s equals
            // lambda_sy, and Z_c when lambda_s equals lambda_sp. For example, Z = 100, Z_c = 80,
            // lambda_sy = 40, lambda_sp = 30 and lambda_s = 35 give a fraction of 5/10 = 0.5, so
            // 100 + 0.5 * (80 - 100) = 90. With factor 0.9 the result is 81. A lambda_s outside
            // the two limits extrapolates, because nothing clamps it. Equal lambda_sy and
            // lambda_sp divide by zero, which yields Infinity or NaN rather than throwing.
            double res = TimesFactor *
                         (Z + (lambda_sy - lambda_s)/(lambda_sy - lambda_sp)*(Z_c - Z));

            // The log receives the finished result, so the report and the return value agree.
            if (IsLogginActive())
                WriteToLog(TimesFactor, Z, lambda_sy, lambda_s, lambda_sp, Z_c, res);
            return res;
        }

        /// <summary>
        /// Calculates Ze
        /// </summary>
        /// <param name="Z">Plastic Section Modulus Z</param>
        /// <param name="lambda_sy">λ - Slenderness of a section for local buckling (Table 4.6)</param>
        /// <param name="lambda_s">Actual slenderness</param>
        /// <param name="lambda_sp">Limiting slenderness for a plastic section (Table 4.6)</param>
        /// <param name="Z_c">Minimum section modulus determined on the basis of linear elastic action</param>
        public static double Calc(double Z, double lambda_sy, double lambda_s,
            double lambda_sp, double Z_c)
        {
            // Same interpolation without the factor, with the same divide-by-zero behaviour when
            // lambda_sy equals lambda_sp. 1.0 stands in for the factor in the log.
            double res = Z + (lambda_sy - lambda_s) / (lambda_sy - lambda_sp) * (Z_c - Z);

            if (IsLogginActive())
                WriteToLog(1.0, Z, lambda_sy, lambda_s, lambda_sp, Z_c, res);
            return res;
        }
    }
}
