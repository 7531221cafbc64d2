using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// SCNZ X.D.5, equation 2
    /// </summary>
    public class EqEffEdgeDistAdjToWeb : EqEquation
    {
        /// <summary>
        /// Labels come from NomenclatureBEP, with m_1 displayed under CStarConnectingElementThknss.
        /// The 1.25 multiplier in both templates must match Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e, 
            double m_1, double Result)
        {
            // The factored template inserts TimesFactor at {7}, so e and m_1 move one placeholder
            // higher than in the plain template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, 1.25*{9})) = {7} * (min({10}, 1.25*{11})) = {5}{12}{5}", new[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.BearingCapacityReduction),
                            TimesFactor.ToSmartString(),
                            NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.EffectiveEdgeDistanceAdjTo),
                            NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.CStarConnectingElementThknss),
                            e.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                            m_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                        "SCNZ X.D.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = min({7}, 1.25*{8}) = min({9}, 1.25*{10}) = {5}{11}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.BearingCapacityReduction),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.EffectiveEdgeDistanceAdjTo),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.CStarConnectingElementThknss),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                        m_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "SCNZ X.D.5", EQuationPriority.High);
        }


        /// <summary>
        /// Calculates a*_e3
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor used during the calculation. Usually BearingCapacityReductionFactor</param>
        /// <param name="e">Distance from end or edge of an element connected by a bolt or rivet of diameter d measured in the direction of line of force, to the centre of a bolt hole or the centre of a bundle of rivets in that element</param>
        /// <param name="m_1">Centre to centre distance from centre of bolt hole to surface of a connected element, except that it shall not be greater than 50% of the net depth of bearing element</param>
        /// <returns>a*_e3</returns>
        public static double Calc(double TimesFactor, double e, double m_1)
        {
            // The edge distance is capped at 1.25 * m_1. For example, e = 35 and m_1 = 20 give
            // Min(35, 25) = 25, and factor 0.9 gives 22.5. The 50% limit on m_1 in the parameter
            // note is not applied here, so m_1 must arrive already limited. Negative inputs are
            // not rejected.
            double res = TimesFactor * MathEx.Min(e, 1.25 * m_1);
            if (IsLogginActive())
                WriteToLog(TimesFactor, e, m_1, res);
            return res;
        }

        /// <summary>
        /// Calculates a*_e3
        /// </summary>
        /// <param name="e">Distance from end or edge of an element connected by a bolt or rivet of diameter d measured in the direction of line of force, to the centre of a bolt hole or the centre of a bundle of rivets in that element</param>
        /// <param name="m_1">Centre to centre distance from centre of bolt hole to surface of a connected element, except that it shall not be greater than 50% of the net depth of bearing element</param>
        public static double Calc(double e, double m_1)
        {
            // Same cap without the factor. 1.0 is passed to the log in its place.
            double res = MathEx.Min(e, 1.25 * m_1);
            if (IsLogginActive())
                WriteToLog(1.0, e, m_1, res);
            return res;
        }
    }
}
