/*
 * Draws a hollow structural section beam, rectangular or circular, into a DXF drawing for top,
 * bottom, lateral and front views. The section's Shape picks the circular or rectangular drawing
 * call, and m_rotated swaps the rectangular a and b dimensions between depth and width. The
 * lateral view also places a section/material text leader through the m_onDxfVariable callback.
 * Each view restores the drawing state it changed with Push/Pop calls in try/finally.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using DxfDrawing;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public class SectionHSSBeamDxfDrawing
    {
        #region Private Variables
        private readonly IDxf m_dxf;
        private readonly Section m_section;
        private readonly double m_setback;
        private readonly double m_memberLength;
        private readonly bool m_rotated;
        private readonly TOnDxfVariable m_onDxfVariable;
        #endregion

        #region Private methods
        /// <summary>
        /// Both casts yield null for the other section type, so callers check IsSectionRound first.
        /// Any non-circular section must be a SectionHSSRect.
        /// </summary>
        private SectionHSSRect SectionRect()
        {
            return m_section as SectionHSSRect;
        }

        private SectionHSSCirc SectionRound()
        {
            return m_section as SectionHSSCirc;
        }

        private bool IsSectionRound()
        {
            return m_section.Shape == SectionShapes.HSS_CIRC;
        }

        #region DXF bindings
        /// <summary>
        /// Rectangular example: a = 8, b = 4 gives depth 8 unrotated and depth 4 when rotated;
        /// SectionWidth gives the other value.
        /// </summary>
        public double SectionDepth()
        {
            if (IsSectionRound()) return SectionRound().Depth;
            return m_rotated ? SectionRect().b : SectionRect().a;
        }

        public double SectionWidth()
        {
            // For a round section, width is the diameter d, while SectionDepth reads Depth.
            if (IsSectionRound()) return SectionRound().d;
            return m_rotated ? SectionRect().a : SectionRect().b;
        }

        private double SectionWallThickness()
        {
            return IsSectionRound() ? SectionRound().T : SectionRect().T;
        }
        #endregion

        #endregion

        private int GetCompleteDimensionID(int Id)
        {
            return (Id);
        }

        #region Lateral section info
        /// <summary>
        /// Sets downward stacked text, centred at the top, inside its own attribute scope. The
        /// variable drawer then adds semibold italic inside a nested scope, so both are undone
        /// afterward.
        /// </summary>
        private void cdxfLeaderSectionMaterial()
        {
            m_dxf.PushAttrib();
            try
            {
                m_dxf.TextDirection( EStackedTextDirection.Downwards);
                m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Top);
                DrawLeaderSectionMaterialVariablesSectionMaterial(GetLeaderSectionMaterialInitialPoint(), new int[2] {0, 0}, new[] {15, 16});
            }
            finally
            {
                m_dxf.PopAttrib();
            }
        }

        private xyz GetLeaderSectionMaterialInitialPoint()
        {
            // Anchors the leader at the bottom-right corner of the member box, its length by its
            // section depth, in the caller's translated frame.
            return m_dxf.cdxfGetBottomRightPointForSlantedBox(m_memberLength, SectionDepth(), 0);
        }
        private void DrawLeaderSectionMaterialVariablesSectionMaterial(xyz StartPos, int[] Location, int[] VarsName)
        {
            m_dxf.PushAttrib();
            try
            {
                m_dxf.FontWeights(FontWeights.SemiBold);
                m_dxf.FontStyle(FontStyles.Italic);
                m_dxf.cdxfVariables(StartPos, m_onDxfVariable, Location, VarsName);
            }
            finally
            {
                m_dxf.PopAttrib();
            }
        }
        #endregion

        #region Top and Bottom Views

        public void DrawDxfTop(bool flipBeam)
        {
            // PushAll restores every drawing state, including the setback translation and any
            // flip, after the member is drawn.
            m_dxf.PushAll();
            try
            {
                m_dxf.MemberGeometry();
                m_dxf.Translate(m_setback, 0);
                if (flipBeam) m_dxf.FlipVertical();

                if (!IsSectionRound())
                {
                    m_dxf.dxfMemberHSSRectangular(m_memberLength, SectionWidth(), SectionWallThickness());
                }
                else
                {
                    m_dxf.dxfMemberHSSCircular(m_memberLength, SectionWidth(), SectionWallThickness());
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        public void DrawDxfBottom(bool flipBeam)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.MemberGeometry();
                // Unlike the top view, no setback translation is applied here.
                if (flipBeam) m_dxf.FlipVertical();

                if (!IsSectionRound())
                {
                    m_dxf.dxfMemberHSSRectangular(m_memberLength, SectionWidth(), SectionWallThickness());
                }
                else
                {
                    m_dxf.dxfMemberHSSCircular(m_memberLength, SectionWidth(), SectionWallThickness());
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        #endregion

        #region Lateral and Front Views
        public void DrawDXFLateral(bool flipBeam, bool doubleBrokenLine)
        {
            m_dxf.PushMatrix();
            try
            {
                // The setback translation covers both the member geometry and the leader, so the
                // two stay aligned.
                m_dxf.Translate(m_setback, 0);

                // Geometry and dimension styles get separate attribute scopes, so the leader text
                // never inherits the member line style.
                m_dxf.PushAttrib();
                try
                {
                    m_dxf.MemberGeometry();
                    if (!IsSectionRound())
                    {
                        // The lateral view uses depth rather than width, so rotation changes the
                        // drawn height here.
                        m_dxf.dxfMemberHSSRectangular(m_memberLength, SectionDepth(), SectionWallThickness(), doubleBrokenLine);
                    }
                    else
                    {
                        m_dxf.dxfMemberHSSCircular(m_memberLength, SectionDepth(), SectionWallThickness(), doubleBrokenLine);
                    }
                }
                finally
                {
                    m_dxf.PopAttrib();
                }

                m_dxf.PushAttrib();
                try
                {
                    m_dxf.MemberDimension();
                    cdxfLeaderSectionMaterial();
                }
                finally
                {
                    m_dxf.PopAttrib();
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        public void DrawDXFLateral(bool flipBeam)
        {
            DrawDXFLateral(flipBeam, false);
        }

        public void DrawDXFFront()
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.MemberGeometry();
                if (IsSectionRound())
                {
                    // A round cross-section needs only its diameter and wall thickness.
                    m_dxf.dxfHssRound(SectionWidth(), SectionWallThickness());
                }
                else
                {
                    m_dxf.dxfSectionHSS(SectionDepth(), SectionWidth(), SectionWallThickness());
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Stores the arguments as given, without checks. The section type is tested each time a
        /// view is drawn.
        /// </summary>
        public SectionHSSBeamDxfDrawing(IDxf dxf, Section Section, double Setback, double MemberLength, bool Rotated, TOnDxfVariable onDxfVariable)
        {
            m_dxf = dxf;
            m_onDxfVariable = onDxfVariable;
            m_section = Section;
            m_memberLength = MemberLength;
            m_setback = Setback;
            m_rotated = Rotated;
        }
        #endregion
    }
}
