/*
 * Holds the sections of a truss K joint's chord and its right, left and center branches, each with
 * a flag saying whether that member is turned, and reports the depth each member shows in the
 * plane of the truss. All four depth properties apply one rule: zero when the section is missing,
 * the section's d when the member is not rotated, and its b when it is.
 */
using ConnectionDesignFramework.Database;

namespace SteelTrussConnectionElements.Definitions
{
    /// <summary>
    /// Being a struct, a default instance has every section null and every flag false, so all four
    /// depths read zero.
    /// </summary>
    public struct TrussKJointGeometryInfo
    {
        private readonly Section m_chordSection;
        private readonly Section m_rightBranchSection;
        private readonly Section m_leftBranchSection;
        private readonly Section m_centerBranchSection;
        /// <summary>
        /// Each flag pairs with the section of the same member and makes that member's depth
        /// property pick b over d.
        /// </summary>
        private readonly bool m_chordRotated;
        private readonly bool m_rightBranchRotated;
        private readonly bool m_leftBranchRotated;
        private readonly bool m_centerBranchRotated;

        public TrussKJointGeometryInfo(Section chordSection, Section rightBranchSection, Section leftBranchSection, Section centerBranchSection, bool chordRotated, bool rightBranchRotated, bool leftBranchRotated, bool centerBranchRotated)
        {
            m_chordSection = chordSection;
            m_rightBranchSection = rightBranchSection;
            m_leftBranchSection = leftBranchSection;
            m_centerBranchSection = centerBranchSection;
            m_chordRotated = chordRotated;
            m_rightBranchRotated = rightBranchRotated;
            m_leftBranchRotated = leftBranchRotated;
            m_centerBranchRotated = centerBranchRotated;
        }

        /// <summary>
        /// For a chord section with d = 300 and b = 150, this yields 300 when unrotated and 150
        /// when rotated.
        /// </summary>
        public double InPlaneChordDepth
        {
            get
            {
                // A missing chord counts as zero depth instead of failing, so callers can read
                // every property whichever members exist.
                if (m_chordSection == null)
                {
                    return 0;
                }

                if (!m_chordRotated)
                {
                    return m_chordSection.d;
                }
                else
                {
                    return m_chordSection.b;
                }
            }
        }

        public double InPlaneRightBranchDepth
        {
            get
            {
                if (m_rightBranchSection == null)
                {
                    return 0;
                }

                if (!m_rightBranchRotated)
                {
                    return m_rightBranchSection.d;
                }
                else
                {
                    return m_rightBranchSection.b;
                }
            }
        }

        public double InPlaneLeftBranchDepth
        {
            get
            {
                if (m_leftBranchSection == null)
                {
                    return 0;
                }

                if (!m_leftBranchRotated)
                {
                    return m_leftBranchSection.d;
                }
                else
                {
                    return m_leftBranchSection.b;
                }
            }
        }

        public double InPlaneCenterBranchDepth
        {
            get
            {
                if (m_centerBranchSection == null)
                {
                    return 0;
                }

                if (!m_centerBranchRotated)
                {
                    return m_centerBranchSection.d;
                }
                else
                {
                    return m_centerBranchSection.b;
                }
            }
        }
    }
}
