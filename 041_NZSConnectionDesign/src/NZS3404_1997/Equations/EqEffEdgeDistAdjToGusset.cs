using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// SCNZ X.D.5, equation 3
    /// </summary>
    public class EqEffEdgeDistAdjToGusset : EqEquation
    {
        /// <summary>
        /// Labels come from NomenclatureBEP. The factor appears as BearingCapacityReduction and m_4
        /// as DistanceFromToe. The 1.25 in both templates must match Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e, 
            double m_4, double Result)
        {
            // Only the factored template carries TimesFactor, at {7}, shifting the e and m_4
            // placeholders up by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, 1.25*{9})) = {7} * (min({10}, 1.25*{11})) = {5}{12}{5}", new[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.BearingCapacityReduction),
                            TimesFactor.ToSmartString(),
                            NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.EffectiveEdgeDistanceAdjTo),
                            NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.DistanceFromToe),
                            e.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                            m_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                        "SCNZ X.D.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = min({7}, 1.25*{8}) = min({9}, 1.25*{10}) = {5}{11}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.BearingCapacityReduction),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.EffectiveEdgeDistanceAdjTo),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.DistanceFromToe),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                        m_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "SCNZ X.D.5", EQuationPriority.High);
        }


        /// <summary>
        /// Calculates a*_e3
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor used during the calculation. Usually BearingCapacityReductionFactor</param>
        /// <param name="e">Distance from end or edge of an element connected by a bolt or rivet of diameter d measured in the direction of line of force, to the centre of a bolt hole or the centre of a bundle of rivets in that element</param>
        /// <param name="m_4">Centre to centre distance from centre of bolt hole to centre of gusset plate thickness</param>
        /// <returns>a*_e3</returns>
        public static double Calc(double TimesFactor, double e, double m_4)
        {
            // The edge distance is capped at 1.25 * m_4. For example, e = 40 and m_4 = 30 give
            // Min(40, 37.5) = 37.5, and factor 0.9 gives 33.75. When e is the smaller value it
            // governs unchanged. There is no lower bound, so zero or negative inputs pass straight
            // through.
            double res = TimesFactor * MathEx.Min(e, 1.25 * m_4);
            if (IsLogginActive())
                WriteToLog(TimesFactor, e, m_4, res);
            return res;
        }

        /// <summary>
        /// Calculates a*_e3
        /// </summary>
        /// <param name="e">Distance from end or edge of an element connected by a bolt or rivet of diameter d measured in the direction of line of force, to the centre of a bolt hole or the centre of a bundle of rivets in that element</param>
        /// <param name="m_4">Centre to centre distance from centre of bolt hole to centre of gusset plate thickness</param>
        public static double Calc(double e, double m_4)
        {
            // Unfactored form. 1.0 is logged in place of the factor so the report prints the plain
            // template.
            double res = MathEx.Min(e, 1.25 * m_4);
            if (IsLogginActive())
                WriteToLog(1.0, e, m_4, res);
            return res;
        }
    }
}
