using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// SCNZ X.D.5, equation 2 for web of I-section
    /// </summary>
    public class EqEffEdgeDistInEPExtWithoutGusset : EqEquation
    {
        /// <summary>
        /// Labels come from NomenclatureBEP, with a_e1 under A_e1 and m_3 under
        /// DistanceToEdgeOfExtendedPart. Both templates must keep the 1.25 used in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e1, double m_3, double Result)
        {
            // Only the factored template carries TimesFactor, at {7}, which shifts the value
            // placeholders up by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, 1.25*{9})) = {7} * (min({10}, 1.25*{11})) = {5}{12}{5}", new[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.BearingCapacityReduction),
                            TimesFactor.ToSmartString(),
                            NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.A_e1),
                            NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.DistanceToEdgeOfExtendedPart),
                            a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            m_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                        "SCNZ X.D.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = min({7}, 1.25*{8}) = min({9}, 1.25*{10}) = {5}{11}{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.BearingCapacityReduction),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.A_e1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.MembersIndex.DistanceToEdgeOfExtendedPart),
                        a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        m_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "SCNZ X.D.5", EQuationPriority.High);
        }


        /// <summary>
        /// Calculates a*_e/w
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor used during the calculation. Usually Phi</param>
        /// <param name="a_e1">Element edge or end distance</param>
        /// <param name="m_3">Centre to centre distance from bolt hole to end or edge of an extended part in tension</param>
        /// <returns>a*_e/w</returns>
        public static double Calc(double TimesFactor, double a_e1, double m_3)
        {
            // a_e1 is capped at 1.25 * m_3. For example, a_e1 = 50 and m_3 = 32 give Min(50, 40) =
            // 40, and factor 0.8 gives 32. A smaller a_e1 passes through unchanged. Zero or
            // negative inputs are not rejected.
            double res = TimesFactor * MathEx.Min(a_e1, 1.25 * m_3);
            if (IsLogginActive())
                WriteToLog(TimesFactor, a_e1, m_3, res);
            return res;
        }

        /// <summary>
        /// Calculates a*_e/w
        /// </summary>
        /// <param name="a_e1">Element edge or end distance</param>
        /// <param name="m_3">Centre to centre distance from bolt hole to end or edge of an extended part in tension</param>
        public static double Calc(double a_e1, double m_3)
        {
            // Unfactored form of the same cap. 1.0 goes to the log in place of the factor.
            double res = MathEx.Min(a_e1, 1.25 * m_3);
            if (IsLogginActive())
                WriteToLog(1.0, a_e1, m_3, res);
            return res;
        }
    }
}
