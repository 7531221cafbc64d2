using ConnectionDesignFramework.Database;
using NZSEquations = NZSConnectionDesign.NZS3404_1997.Equations;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    /// <summary>
    /// Flange plate beam splice members: the outer plate plus doubler tension of the built NZS 3404
    /// equations (same rule) and the bolt grade a slip-critical splice needs.
    /// </summary>
    public partial class DesignCodeAS
    {
        public double OuterPlateGrossNetTension(double phiNgt1, double phiNnti1, double phiNb)
        {
            return NZSEquations.EqOuterPlateGrossNetTension.Calc(phiNgt1, phiNnti1, phiNb);
        }

        public double DoublerPlateGrossNetTension(double phiNgt2, double phiNnti2, double phiNb)
        {
            return NZSEquations.EqDoublerPlateGrossNetTension.Calc(phiNgt2, phiNnti2, phiNb);
        }

        public double TotalPlateGrossNetTension(double phiNti1, double phiNti2)
        {
            return NZSEquations.EqTotalPlateGrossNetTension.Calc(phiNti1, phiNti2);
        }

        public int? CheckBoltGradeForSplicesSlipResistance(BoltGrade grade)
        {
            if (IsHighStrengthBolt(grade)) return null;
            return 58;
        }
    }
}
