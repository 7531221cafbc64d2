/*
 * Draws the filler plates of a flange-plate connection as a top set and a bottom set. Draw places
 * the top set by shifting it up by half its length plus half the gap; it places the bottom set the
 * same way with its own length, after a 180 degree Z rotation that mirrors it to the other side.
 * Within each set, a pair of outer fillers sits on opposite sides in X. Inner fillers are drawn
 * only when the include flag is set, and that flag is checked for both sets. Every transform runs
 * between a push and a pop, inside try/finally.
 */
using ConnectionGraphics;
using Id3d = SteelFrameConnectionElements.Drawing._3D.Id3d;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class FlangePlateFillersDraw3D
    {
        private readonly Id3d m_d3d;
        /// <summary>
        /// The gap between the two sets; each set is offset from the centre by half of it.
        /// </summary>
        private readonly double m_gap;

        private readonly FillersDrawingInfo m_topInfo;
        private readonly FillersDrawingInfo m_bottomInfo;
        private readonly bool m_includeInnerTopFillers;

        /// <summary>
        /// Width given to every inner filler plate; the Z spacing of each inner pair is derived
        /// from it.
        /// </summary>
        private readonly double m_innerPlateWidth;
        
        public FlangePlateFillersDraw3D(Id3d d3d,
            FillersDrawingInfo bottomMember,
            FillersDrawingInfo topMember,
            bool includeInnerTopFillers,
            double innerPlateWidth,
            double gap)
        {
            m_d3d = d3d;

            m_gap = gap;

            m_includeInnerTopFillers = includeInnerTopFillers;
            m_innerPlateWidth = innerPlateWidth;

            m_bottomInfo = bottomMember;
            m_topInfo = topMember;
        }

        /// <summary>
        /// Each enabled side is drawn as two plates split along Z. The second translation is
        /// relative to the first, so the plates land at +(w/2 + g/2) and -(w/2 + g/2); with w = 4
        /// and g = 0.5 they sit at +2.25 and -2.25.
        /// </summary>
        private void DrawInnerFillers(FillersDrawingInfo info)
        {
            if (info.HasLeftInnerFillers)
            {
                m_d3d.PushMatrix();
                try
                {
                    // The left pair sits at minus the left offset; for an offset of 2 that is -2.
                    m_d3d.Translate(-info.LeftInnerOffset, 0.0);

                    m_d3d.Translate(0.0, 0.0, m_innerPlateWidth / 2.0 + info.InnerFillersGap / 2.0);
                    m_d3d.DrawPlateXZPlane(info.LeftInnerThickness, info.Length, m_innerPlateWidth, PlateTypes.Filler);

                    m_d3d.Translate(0.0, 0.0, -m_innerPlateWidth - info.InnerFillersGap);
                    m_d3d.DrawPlateXZPlane(info.LeftInnerThickness, info.Length, m_innerPlateWidth, PlateTypes.Filler);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }

            if (info.HasRightInnerFillers)
            {
                m_d3d.PushMatrix();
                try
                {
                    // The right pair subtracts its own thickness from the offset; an offset of 2
                    // and a thickness of 0.25 place it at 1.75.
                    m_d3d.Translate(info.RightInnerOffset - info.RightInnerThickness, 0.0);

                    m_d3d.Translate(0.0, 0.0, m_innerPlateWidth / 2.0 + info.InnerFillersGap / 2.0);
                    m_d3d.DrawPlateXZPlane(info.RightInnerThickness, info.Length, m_innerPlateWidth, PlateTypes.Filler);

                    m_d3d.Translate(0.0, 0.0, -m_innerPlateWidth - info.InnerFillersGap);
                    m_d3d.DrawPlateXZPlane(info.RightInnerThickness, info.Length, m_innerPlateWidth, PlateTypes.Filler);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
        }

        private void DrawFillers(FillersDrawingInfo info)
        {
            if (info.HasOuterFillers)
            {
                m_d3d.PushMatrix();
                try
                {
                    // With thickness 0.25 and offset 3, the left filler is placed at -3.25 and the
                    // right one at +3. The left side includes the thickness so the two plates
                    // mirror each other about X = 0.
                    m_d3d.Translate(-info.OuterThickness - info.OuterOffset, 0.0);
                    m_d3d.DrawPlateXZPlane(info.OuterThickness, info.Length, info.Width, PlateTypes.Filler);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }

                m_d3d.PushMatrix();
                try
                {
                    m_d3d.Translate(info.OuterOffset, 0.0);
                    m_d3d.DrawPlateXZPlane(info.OuterThickness, info.Length, info.Width, PlateTypes.Filler);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }

            }

            // The same flag controls inner fillers for the top set and the bottom set.
            if (m_includeInnerTopFillers)
            {
                DrawInnerFillers(info);
            }
        }

        public void Draw()
        {
            m_d3d.PushMatrix();
            try
            {
                // Example: a top length of 10 and a gap of 0.5 shift the top set by 5.25 in Y.
                m_d3d.Translate(0.0, m_topInfo.Length / 2.0 + m_gap / 2.0);
                DrawFillers(m_topInfo);
            }
            finally
            {
                m_d3d.PopMatrix();
            }

            m_d3d.PushMatrix();
            try
            {
                // Rotating 180 degrees about Z first turns the positive Y shift below into a move
                // to the opposite side, and it also mirrors the X placement of the fillers.
                m_d3d.RotateAboutZ(180.0);
                // This uses the bottom length for the bottom set, so each set is placed by its
                // own length.
                m_d3d.Translate(0.0, m_bottomInfo.Length / 2.0 + m_gap / 2.0);
                DrawFillers(m_bottomInfo);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

    }
}
