/*
 * Holds the K-joint geometry inputs for a chord with adjacent branches. Missing inputs are
 * replaced with fixed defaults when the object is built, and the values cannot be changed
 * afterwards.
 */
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.TubularChordBranches
{
    internal class KJointData
    {
        /// <summary>
        /// A null configuration becomes the enum's default value. A null gap, overlap or
        /// eccentricity becomes 0.0.
        /// </summary>
        public KJointData(AdjacentBranchConfiguration? kConfiguration, double? gap, double? overlap, double? userEccentricity)
        {
            KConfiguration = kConfiguration ?? default(AdjacentBranchConfiguration);
            Gap = gap ?? 0.0;
            Overlap = overlap ?? 0.0;
            UserEccentricity = userEccentricity ?? 0.0;
        }

        #region Public Properties

        public AdjacentBranchConfiguration KConfiguration { get; private set; }

        public double Gap { get; private set; }

        public double Overlap { get; private set; }

        public double UserEccentricity { get; private set; }

        #endregion
    }
}
