/*
 * Computes the effective section modulus of a compact section as the smaller of S and 1.5 times Z,
 * optionally scaled by a multiplier, and records the substituted formula under Cl. 5.2 when
 * logging is active. Each Calc overload computes the value first, then passes the same inputs and
 * the result to WriteToLog, so the logged numbers match the returned one and logging never changes
 * the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equation 5.2 (1), 5.2 (2)
    /// </summary>
    public class EqEffectiveSectionModulusCompact : EqEquation
    {
        /// <summary>
        /// Chooses one of two templates: when MustApplyTimesFactor accepts TimesFactor, the formula
        /// shows the factor as a leading multiplier; otherwise the factor is left out. The first
        /// six array entries are markup tokens that the templates refer to as {1}, {2} and {5}; {6}
        /// onward are names and then values, so inserting an entry shifts every later index.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double S, double Z, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, 1.5*{9})) = {7} * (Min({10}, 1.5*{11})) = {5}{12}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.AppliedCapacityReductionFactor),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SectionModuls),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.PlasticSectionModuls),
                        S.ToSmartString(DataType.SectionModul, "{2}[", "]{2}"),
                        Z.ToSmartString(DataType.SectionModul, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.SectionModul, "{2}[", "]{2}")
                    },
                    "Cl. 5.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min({7}, 1.5*{8}) = Min({9}, 1.5*{10}) = {5}{11}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.AppliedCapacityReductionFactor),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.SectionModuls),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MembersIndex.PlasticSectionModuls),
                        S.ToSmartString(DataType.SectionModul, "{2}[", "]{2}"),
                        Z.ToSmartString(DataType.SectionModul, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.SectionModul, "{2}[", "]{2}")
                    },
                    "Cl. 5.2", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates Ze
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor used during the calculation. Usually Phi</param>
        /// <param name="S">Section Modulus</param>
        /// <param name="Z">Plastic Section Modulus Z</param>
        public static double Calc(double TimesFactor, double S, double Z)
        {
            // Example: S = 1000 and Z = 600 give 1.5*600 = 900 and min(1000, 900) = 900, and
            // TimesFactor 0.9 turns that into 810.
            double res = TimesFactor * MathEx.Min(S, 1.5 * Z);
            if (IsLogginActive())
                WriteToLog(TimesFactor, S, Z, res);
            return res;
        }

        /// <summary>
        /// Calculates Ze
        /// </summary>
        /// <param name="S">Section Modulus</param>
        /// <param name="Z">Plastic Section Modulus Z</param>
        public static double Calc(double S, double Z)
        {
            double res = MathEx.Min(S, 1.5 * Z);
            // The unscaled overload logs with 1.0, so if the factored template is chosen, its
            // multiplication still gives the same res.
            if (IsLogginActive())
                WriteToLog(1.0, S, Z, res);
            return res;
        }

    }
}
