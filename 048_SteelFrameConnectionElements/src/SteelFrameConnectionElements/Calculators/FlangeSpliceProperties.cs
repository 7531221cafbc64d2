/*
 * Works out how two girder sections, with possibly different depths and flange thicknesses, line
 * up at a flange splice. From that it derives filler thicknesses and centers, bolt grip lengths,
 * and splice plate levels at top and bottom, outer and inner. Each section is centered at y = 0
 * and then shifted vertically by its delta so that the face chosen by the alignment mode coincides
 * for both. UpdateDeltaAlignment computes both deltas lazily on first use, and every getter that
 * reads them calls it first. Each filler comes from comparing one section's face with the matching
 * face of the other section.
 */
using System;
using System.Linq;

using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Calculators
{
    public class FlangeSpliceProperties
    {
        /* Girder positions */
        private readonly SpliceGirderAlignment m_girderAlignment;

        /* Plate Properties */
        private readonly bool m_hasInterorPlates;

        private readonly double m_outerTopThickness;
        private readonly double m_innerTopThickness;
        private readonly double m_outerBottomThickness;
        private readonly double m_innerBottomThickness;

        /* Girder Properties */
        private readonly BeamSpliceGeometryInfo m_beamGeometry;

        /// <summary>
        /// Vertical shifts for the left and right sections, valid once m_deltaCalculated is set.
        /// Because every input is readonly, the cached values cannot go stale.
        /// </summary>
        private double m_leftDelta;
        private double m_rightDelta;
        private bool m_deltaCalculated = false;

        /// <summary>
        /// Each case stores how far the reference face lies from each section's own center and
        /// takes the outermost of the two as maxY: the higher one for top faces, the lower one for
        /// bottom faces. Setting delta to maxY minus that distance moves each reference face onto
        /// maxY. An undefined alignment throws ArgumentException here, on the first property read
        /// rather than in the constructor.
        /// </summary>
        private void UpdateDeltaAlignment()
        {
            if (m_deltaCalculated) return;

            double maxY;

            switch (m_girderAlignment)
            {
                case SpliceGirderAlignment.Centered:
                    {
                        // Centered keeps both mid-depths at y = 0 with no shift.
                        m_leftDelta = 0;
                        m_rightDelta = 0;
                        maxY = 0;
                    }
                    break;
                case SpliceGirderAlignment.OutsideTopFlange:
                    {
                        // Example: left depth 600 and right depth 400 give 300 and 200, so maxY is
                        // 300. Left delta becomes 0 and right delta 100, putting both top faces at
                        // 300.
                        m_leftDelta = (m_beamGeometry.LeftSectionDepth / 2.0);
                        m_rightDelta = (m_beamGeometry.RightSectionDepth / 2.0);
                        maxY = Math.Max(m_leftDelta, m_rightDelta);
                    }
                    break;
                case SpliceGirderAlignment.InsideTopFlange:
                    {
                        m_leftDelta = (m_beamGeometry.LeftSectionDepth / 2.0 - m_beamGeometry.LeftSectionTfTop);
                        m_rightDelta = (m_beamGeometry.RightSectionDepth / 2.0 - m_beamGeometry.RightSectionTfTop);
                        maxY = Math.Max(m_leftDelta, m_rightDelta);
                    }
                    break;
                case SpliceGirderAlignment.InsideBottomFlange:
                    {
                        m_rightDelta = -m_beamGeometry.RightSectionDepth / 2.0 + m_beamGeometry.RightSectionTfBot;
                        m_leftDelta = -m_beamGeometry.LeftSectionDepth / 2.0 + m_beamGeometry.LeftSectionTfBot;
                        maxY = Math.Min(m_leftDelta, m_rightDelta);
                    }
                    break;
                case SpliceGirderAlignment.OutsideBottomFlange:
                    {
                        // With the same depths, the bottom faces sit at -200 and -300 and maxY is
                        // -300. Right delta becomes -100 and left delta 0, putting both bottom
                        // faces at -300.
                        m_rightDelta = -m_beamGeometry.RightSectionDepth / 2.0;
                        m_leftDelta = -m_beamGeometry.LeftSectionDepth / 2.0;
                        maxY = Math.Min(m_leftDelta, m_rightDelta);
                    }
                    break;
                default:
                    throw new ArgumentException("Invalid beam splice alignment.");
            }

            m_rightDelta = maxY - m_rightDelta;
            m_leftDelta = maxY - m_leftDelta;

            m_deltaCalculated = true;
        }

        /// <summary>
        /// Returns the gap from face y1 to face y2 only when y2 lies outward from y1, meaning above
        /// it for positive y2 and below it for negative y2; otherwise it returns 0. When y2 is
        /// exactly 0 the test passes and the absolute gap is returned. Example: y1 = -100 and y2 =
        /// -300 give thickness -200, sign -1 and product 200, so 200 is returned; swapped, they
        /// give 0.
        /// </summary>
        private double GetFillerThickess(double y1, double y2)
        {
            double thickness = y2 - y1;

            if (Math.Sign(y2) * thickness < 0.0)
            {
                return 0.0;
            }

            return Math.Abs(thickness);
        }

        /// <summary>
        /// This helper, GetLeftInnerTopY, GetRightOuterBottomY and GetLeftInnerBottomY read the
        /// left section's depth, flanges and delta. The four helpers from GetLeftOuterTopY on read
        /// the right section's.
        /// </summary>
        private double GetRightOuterTopY()
        {
            return m_beamGeometry.LeftSectionDepth / 2.0 + m_leftDelta;
        }

        private double GetLeftInnerTopY()
        {
            return m_beamGeometry.LeftSectionDepth / 2.0 - m_beamGeometry.LeftSectionTfTop + m_leftDelta;
        }

        private double GetRightOuterBottomY()
        {
            return -m_beamGeometry.LeftSectionDepth / 2.0 + m_leftDelta;
        }

        private double GetLeftInnerBottomY()
        {
            return -m_beamGeometry.LeftSectionDepth / 2.0 + m_beamGeometry.LeftSectionTfBot + m_leftDelta;
        }

        /// <summary>
        /// Shifted top face of the right section; the next three give its top-flange underside, its
        /// bottom face and the top of its bottom flange.
        /// </summary>
        private double GetLeftOuterTopY()
        {
            return m_beamGeometry.RightSectionDepth / 2.0 + m_rightDelta;
        }

        private double GetRightInnerTopY()
        {
            return m_beamGeometry.RightSectionDepth / 2.0 - m_beamGeometry.RightSectionTfTop + m_rightDelta;
        }

        private double GetLeftOuterBottomY()
        {
            return -m_beamGeometry.RightSectionDepth / 2.0 + m_rightDelta;
        }

        private double GetRightInnerBottomY()
        {
            return -m_beamGeometry.RightSectionDepth / 2.0 + m_beamGeometry.RightSectionTfBot + m_rightDelta;
        }

        /// <summary>
        /// Only stores inputs; nothing is computed or checked until a property is read.
        /// </summary>
        public FlangeSpliceProperties(SpliceGirderAlignment girderAlignment, bool hasInterorPlates,
            double outerTopThickness,
            double innerTopThickness,
            double outerBottomThickness,
            double innerBottomThickness,
            BeamSpliceGeometryInfo beamGeometry)
        {
            m_girderAlignment = girderAlignment;

            m_hasInterorPlates = hasInterorPlates;
            m_outerTopThickness = outerTopThickness;
            m_innerTopThickness = innerTopThickness;
            m_outerBottomThickness = outerBottomThickness;
            m_innerBottomThickness = innerBottomThickness;

            m_beamGeometry = beamGeometry;
        }

        public double LeftDelta
        {
            get
            {
                UpdateDeltaAlignment();
                return m_leftDelta;
            }
        }

        public double RightDelta
        {
            get
            {
                UpdateDeltaAlignment();
                return m_rightDelta;
            }
        }

        /// <summary>
        /// Compares the right section's top face with the left one's, taken through
        /// GetRightOuterTopY. The result is positive only when the left top face is higher. In the
        /// OutsideTopFlange example both sit at 300, so it is 0.
        /// </summary>
        public double RightOuterTopFillerThickness
        {
            get
            {
                UpdateDeltaAlignment();
                return GetFillerThickess(m_beamGeometry.RightSectionDepth / 2.0 + m_rightDelta, GetRightOuterTopY());
            }
        }

        public double LeftInnerTopFillerThickness
        {
            get
            {
                // Inner fillers return 0 without interior plates, before any delta is computed.
                if (!m_hasInterorPlates)
                {
                    return 0.0;
                }

                UpdateDeltaAlignment();
                return GetFillerThickess(m_beamGeometry.RightSectionDepth / 2.0 - m_beamGeometry.RightSectionTfTop + m_rightDelta, GetLeftInnerTopY());
            }
        }

        public double RightOuterBottomFillerThickness
        {
            get
            {
                // In the OutsideTopFlange example (left 600, right 400), the right bottom face is
                // at -100 and the left one at -300. So this filler is 200 thick, while
                // LeftOuterBottomFillerThickness is 0.
                UpdateDeltaAlignment();
                return GetFillerThickess(-m_beamGeometry.RightSectionDepth / 2.0 + m_rightDelta, GetRightOuterBottomY());
            }
        }

        public double LeftInnerBottomFillerThickness
        {
            get
            {
                if (!m_hasInterorPlates)
                {
                    return 0.0;
                }

                UpdateDeltaAlignment();
                return GetFillerThickess(-m_beamGeometry.RightSectionDepth / 2.0 + m_beamGeometry.RightSectionTfBot + m_rightDelta, GetLeftInnerBottomY());
            }
        }

        public double LeftOuterTopFillerThickness
        {
            get
            {
                // Mirror of RightOuterTopFillerThickness: the left top face against the right one,
                // positive only when the right top face is higher.
                UpdateDeltaAlignment();
                return GetFillerThickess(m_beamGeometry.LeftSectionDepth / 2.0 + m_leftDelta, GetLeftOuterTopY());
            }
        }

        public double RightInnerTopFillerThickness
        {
            get
            {
                if (!m_hasInterorPlates)
                {
                    return 0.0;
                }

                UpdateDeltaAlignment();
                return GetFillerThickess(m_beamGeometry.LeftSectionDepth / 2.0 - m_beamGeometry.LeftSectionTfTop + m_leftDelta, GetRightInnerTopY());
            }
        }

        public double LeftOuterBottomFillerThickness
        {
            get
            {
                UpdateDeltaAlignment();
                return GetFillerThickess(-m_beamGeometry.LeftSectionDepth / 2.0 + m_leftDelta, GetLeftOuterBottomY());
            }
        }

        public double RightInnerBottomFillerThickness
        {
            get
            {
                if (!m_hasInterorPlates)
                {
                    return 0.0;
                }

                UpdateDeltaAlignment();
                return GetFillerThickess(-m_beamGeometry.LeftSectionDepth / 2.0 + m_beamGeometry.LeftSectionTfBot + m_leftDelta, GetRightInnerBottomY());
            }
        }

        /// <summary>
        /// Filler centers start at the face the filler touches, taken from the other section's
        /// helper. They move half a thickness inward: down for top fillers, up for bottom fillers.
        /// A zero thickness leaves the center on that face.
        /// </summary>
        public double RightOuterTopFillerY
        {
            get
            {
                UpdateDeltaAlignment();
                return GetRightOuterTopY() - RightOuterTopFillerThickness / 2.0;
            }
        }  
        
        public double LeftInnerTopFillerY 
        {
            get
            {
                UpdateDeltaAlignment();
                return GetLeftInnerTopY() - LeftInnerTopFillerThickness / 2.0;
            }
        }  
        
        public double RightOuterBottomFillerY 
        {
            get
            {
                UpdateDeltaAlignment();
                // For the 200 filler in the example this gives -300 + 100 = -200. The filler then
                // spans -300 to -100, filling the gap between the plate level and the right bottom
                // face.
                return GetRightOuterBottomY() + RightOuterBottomFillerThickness / 2.0;
            }
        }  
        
        public double LeftInnerBottomFillerY 
        {
            get
            {
                UpdateDeltaAlignment();
                return GetLeftInnerBottomY() + LeftInnerBottomFillerThickness / 2.0;
            }
        }  

        public double LeftOuterTopFillerY 
        {
            get
            {
                UpdateDeltaAlignment();
                return GetLeftOuterTopY() - LeftOuterTopFillerThickness / 2.0;
            }
        }  
        
        public double RightInnerTopFillerY 
        {
            get
            {
                UpdateDeltaAlignment();
                return GetRightInnerTopY() - RightInnerTopFillerThickness / 2.0;
            }
        }  
        
        public double LeftOuterBottomFillerY 
        {
            get
            {
                UpdateDeltaAlignment();
                return GetLeftOuterBottomY() + LeftOuterBottomFillerThickness / 2.0;
            }
        }  
        
        public double RightInnerBottomFillerY 
        {
            get
            {
                UpdateDeltaAlignment();
                return GetRightInnerBottomY() + RightInnerBottomFillerThickness / 2.0;
            }
        }  

        public double RightTopBoltLength
        {
            get
            {
                // Grip for bolts through one side's top flange: both fillers on that side, both
                // top plate thicknesses and that side's flange thickness. The filler getters run
                // UpdateDeltaAlignment, so no direct call is needed here.
                return RightOuterTopFillerThickness + RightInnerTopFillerThickness + m_outerTopThickness + m_innerTopThickness + m_beamGeometry.RightSectionTfTop;
            }
        }

        public double RightBottomBoltLength
        {
            get
            {
                return RightOuterBottomFillerThickness + RightInnerBottomFillerThickness + m_outerBottomThickness + m_innerBottomThickness + m_beamGeometry.RightSectionTfBot;
            }
        }

        public double LeftTopBoltLength
        {
            get
            {
                return LeftOuterTopFillerThickness + LeftInnerTopFillerThickness + m_outerTopThickness + m_innerTopThickness + m_beamGeometry.LeftSectionTfTop;
            }
        }

        public double LeftBottomBoltLength
        {
            get
            {
                return LeftOuterBottomFillerThickness + LeftInnerBottomFillerThickness + m_outerBottomThickness + m_innerBottomThickness + m_beamGeometry.LeftSectionTfBot;
            }
        }

        public double OuterTopPlateY
        {
            get
            {
                // The outer top plate lies on the higher of the two shifted top faces, which is
                // why only the lower section gets an outer top filler.
                UpdateDeltaAlignment();
                return Math.Max(
                    m_beamGeometry.RightSectionDepth / 2.0 + m_rightDelta,
                    m_beamGeometry.LeftSectionDepth / 2.0 + m_leftDelta);
            }
        }

        public double OuterBottomPlateY
        {
            get
            {
                UpdateDeltaAlignment();
                // Written as minus the larger distance, this equals the lower of the two shifted
                // bottom faces. In the example it is -max(200 - 100, 300 - 0) = -300.
                return -Math.Max(
                    (m_beamGeometry.RightSectionDepth / 2.0 - m_rightDelta),
                    (m_beamGeometry.LeftSectionDepth / 2.0 - m_leftDelta));
            }
        }

        public double InnerTopPlateY
        {
            get
            {
                // The inner top plate goes under the lower of the two top-flange undersides.
                UpdateDeltaAlignment();
                return Math.Min(
                    m_beamGeometry.RightSectionDepth / 2.0 - m_beamGeometry.RightSectionTfTop + m_rightDelta,
                    m_beamGeometry.LeftSectionDepth / 2.0 - m_beamGeometry.LeftSectionTfTop + m_leftDelta);
            }
        }

        public double InnerBottomPlateY
        {
            get
            {
                // Sign mirror of InnerTopPlateY: the higher of the two tops of the bottom flanges.
                UpdateDeltaAlignment();
                return -Math.Min(
                    m_beamGeometry.RightSectionDepth / 2.0 - m_beamGeometry.RightSectionTfBot - m_rightDelta,
                    m_beamGeometry.LeftSectionDepth / 2.0 - m_beamGeometry.LeftSectionTfBot - m_leftDelta);
            }
        }
    }
}
