/*
 * Holds the geometry a K joint design needs: the adjacent-branch configuration, gap, overlap and
 * user eccentricity. Any input passed as null becomes zero, so readers always get plain values.
 */
using SteelFrameConnectionElements;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Contains K joint geometry data
    /// </summary>
    internal class KJointData
    {
        public KJointData(AdjacentBranchConfiguration? kConfiguration, double? gap, double? overlap,
            double? userEccentricity)
        {
            // A null configuration becomes the enum member whose value is 0. The three-branch path
            // in the builder passes null here.
            KConfiguration = kConfiguration.HasValue ? kConfiguration.Value : 0;
            Gap = (gap.HasValue) ? gap.Value : 0;
            Overlap = (overlap.HasValue) ? overlap.Value : 0;
            UserEccentricity = (userEccentricity.HasValue) ? userEccentricity.Value : 0;
        }

        public AdjacentBranchConfiguration KConfiguration { get; private set; }
        public double Gap { get; private set; }
        public double Overlap { get; private set; }
        public double UserEccentricity { get; private set; }
    }
}
