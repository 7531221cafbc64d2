/*
 * Lays out and draws the DXF views of a beam splice in which each of the two spliced members is
 * drawn as either an I-section or a C-section. The constructor picks one section drawer per side
 * from the joint data. Each view method draws one member directly and the other inside a
 * PushMatrix/FlipHorizontal/PopMatrix block, so the two members are mirrored about the origin. The
 * coordinate methods derive the view frame from the member lengths and the larger section depth or
 * width plus fixed 5 in gaps, and ViewPositionsDXF packs them into one RViewPositionsDXF.
 */
using System;
using ConnectionGraphics;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Drawing;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Joint
{
    public class BeamSplice_I_C_JointDXF : JointTemplateDxf
    {
        /// <summary>
        /// Shared drawing target; every title and view transform is pushed and popped on it, so
        /// each draw call must leave the matrix stack as it found it.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly BeamSpliceMembers_I_C_DataToDraw m_jointData;
        private readonly double m_separation;
        private readonly SectionIBeamDxfDrawing m_leftBeam_I_Drawing;
        private readonly SectionIBeamDxfDrawing m_rightBeam_I_Drawing;
        private readonly SectionCBeamDxfDrawing m_leftBeam_C_Drawing;
        private readonly SectionCBeamDxfDrawing m_rightBeam_C_Drawing;
        /// <summary>
        /// The flip flags are passed only to the C-section drawers; the I-section calls take no
        /// flip argument.
        /// </summary>
        private readonly bool m_flipLeftBeam;
        private readonly bool m_flipRightBeam;

        public RViewPositionsDXF ViewPositionsDXF
        {
            get
            {
                return GetViewPositionDXF();
            }
        }
        
        /// <summary>
        /// Built fresh on each read, so it reflects the current joint data rather than a value
        /// cached at construction.
        /// </summary>
        private RViewPositionsDXF GetViewPositionDXF()
        {
            return new RViewPositionsDXF(GetPositionTop(), GetPositionBottom(), GetPositionLeft(), GetPositionRight(), GetDetailingHorizontalOffset());
        }
        private double GetLeftMemberLength()
        {
            return m_jointData.LeftMemberLength;
        }

        private double GetRightMemberLength()
        {
            return m_jointData.RightMemberLength;
        }
        /// <summary>
        /// Equals -(2·Left + Right + 5 in); e.g. with both member lengths 40 in, GetPositionLeft is
        /// -45 in and the result is -45 - 40 - 40 = -125 in, which places the detailing view to the
        /// left of the front views.
        /// </summary>
        private double GetDetailingHorizontalOffset()
        {
            return GetPositionLeft() - GetLeftMemberLength() - GetRightMemberLength();
        }

        private double GetDistanceBeamTitle()
        {
            return 5.0 * GlobalUnitSystem.Length.In;
        }

        private double GetDistanceVerticalView()
        {
            return 5.0 * GlobalUnitSystem.Length.In;
        }

        private double GetDistanceHorizontalView()
        {
            return 5.0 * GlobalUnitSystem.Length.In;
        }

        private double GetMaxSectionWidth()
        {
            return Math.Max(m_jointData.LeftMemberWidth, m_jointData.RightMemberWidth);
        }

        private double GetMaxSectionDepth()
        {
            return Math.Max(m_jointData.LeftMemberDepth, m_jointData.RightMemberDepth);
        }

        /// <summary>
        /// The top and bottom views show the section width across the sheet, so their titles clear
        /// half the wider section; e.g. widths 8 in and 10 in give 5 + 5 = 10 in.
        /// </summary>
        private double GetTitleTopViewYOffset()
        {
            return GetDistanceBeamTitle() + GetMaxSectionWidth()/2.0;
        }

        /// <summary>
        /// Front and lateral titles clear half the deeper section instead; e.g. depths 12 in and 14
        /// in give 7 + 5 = 12 in.
        /// </summary>
        private double GetTitleLateralViewYOffset()
        {
            return GetMaxSectionDepth() / 2.0 + GetDistanceBeamTitle();
        }

        protected override void InitializeDxf()
        {
        }

        protected override void FinalizeDxf()
        {
        }

        #region customizing title
        /// <summary>
        /// Draws the title for the frontview
        /// </summary>
        /// <param name="Title">The title</param>
        protected override void DrawTitleFrontView(string Title)
        {
            // The translation is undone by the PopMatrix below, so the next view is not shifted by
            // the title offset.
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleLateralViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the title for the lateralview
        /// </summary>
        /// <param name="Title">The title</param>
        protected override void DrawTitleLateralView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleLateralViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the title for the topview
        /// </summary>
        /// <param name="Title">The title</param>
        protected override void DrawTitleTopView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleTopViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        protected override void DrawTitleBottomView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleTopViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The title text is fixed to LanguageDXF.TopConnectorTitle, so this override takes no
        /// title parameter.
        /// </summary>
        protected override void DrawTitleDetailingView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleTopViewYOffset());
            m_dxf.dxfTitleForView(LanguageDXF.TopConnectorTitle);
            m_dxf.PopMatrix();
        }
        #endregion

        #region ViewMethods
        /// <summary>
        /// Draws the topview
        /// </summary>
        protected override void DrawTopView()
        {
            // The right member is drawn in the untransformed frame; the left member is then
            // mirrored so the two meet at the origin across the separation gap.
            if (m_rightBeam_I_Drawing != null)
            {
                m_rightBeam_I_Drawing.DrawDxfTop(m_separation, false);
            }
            else if (m_rightBeam_C_Drawing != null)
            {
                m_rightBeam_C_Drawing.DrawDxfTop(m_separation, false, m_flipRightBeam);
            }

            m_dxf.PushMatrix();
            m_dxf.FlipHorizontal();

            if (m_leftBeam_I_Drawing != null)
            {
                m_leftBeam_I_Drawing.DrawDxfTop(m_separation, false);
            }
            else if (m_leftBeam_C_Drawing != null)
            {
                m_leftBeam_C_Drawing.DrawDxfTop(m_separation, false, m_flipLeftBeam);
            }
            m_dxf.PopMatrix();
        }

        protected override void DrawBottomView()
        {
            // The order is the reverse of the top view: the left member is drawn unflipped and the
            // right one is mirrored, and both calls pass true where the top view passes false.
            if (m_leftBeam_I_Drawing != null)
            {
                m_leftBeam_I_Drawing.DrawDxfBottom(m_separation, true);
            }
            else if (m_leftBeam_C_Drawing != null)
            {
                m_leftBeam_C_Drawing.DrawDxfBottom(m_separation, true, m_flipLeftBeam);
            }

            m_dxf.PushMatrix();
            m_dxf.FlipHorizontal();

            if (m_rightBeam_I_Drawing != null)
            {
                m_rightBeam_I_Drawing.DrawDxfBottom(m_separation, true);
            }
            else if (m_rightBeam_C_Drawing != null)
            {
                m_rightBeam_C_Drawing.DrawDxfBottom(m_separation, true, m_flipRightBeam);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the frontview
        /// </summary>
        protected override void DrawFrontView()
        {
            // The front view applies no flip; both members are drawn in the same frame, the
            // C-section drawers using their own flip flags.
            if (m_rightBeam_I_Drawing != null)
            {
                m_rightBeam_I_Drawing.DrawDXFFront();
            }
            else if (m_rightBeam_C_Drawing != null)
            {
                m_rightBeam_C_Drawing.DrawDXFFront(m_flipRightBeam);
            }
            if (m_leftBeam_I_Drawing != null)
            {
                m_leftBeam_I_Drawing.DrawDXFFront();
            }
            else if (m_leftBeam_C_Drawing != null)
            {
                m_leftBeam_C_Drawing.DrawDXFFront(m_flipLeftBeam);
            }
        }

        /// <summary>
        /// Draws the LateralView
        /// </summary>
        protected override void DrawLateralView()
        {
            if (m_rightBeam_I_Drawing != null)
            {
                // The second argument is a quarter of that member's length, negated; e.g. a 48 in
                // member passes -12 in.
                m_rightBeam_I_Drawing.DrawDXFLateral(m_separation, -m_jointData.RightBeamData.Length / 4);
            }
            else if (m_rightBeam_C_Drawing != null)
            {
                m_rightBeam_C_Drawing.DrawDXFLateral(m_separation, -m_jointData.RightChannelBeamData.Length / 4, m_flipRightBeam);
            }

            // Only the left member is mirrored; without this block it would be drawn over the
            // right one.
            m_dxf.PushMatrix();
            m_dxf.FlipHorizontal();

            if (m_leftBeam_I_Drawing != null)
            {
                m_leftBeam_I_Drawing.DrawDXFLateral(m_separation, -m_jointData.LeftBeamData.Length / 4);
            }
            else if (m_leftBeam_C_Drawing != null)
            {
                m_leftBeam_C_Drawing.DrawDXFLateral(m_separation, -m_jointData.LeftChannelBeamData.Length / 4, m_flipLeftBeam);
            }

            m_dxf.PopMatrix();

        }
        #endregion
        #region CoordinatesMethods
        protected override void DrawDimSetback()
        {
        }
        /// <summary>
        /// Half the larger depth plus the title gap and the vertical view gap; e.g. depths 12 and
        /// 14 give 7 + 5 + 5 = 17 in. GetPositionBottom is the same value negated.
        /// </summary>
        protected override double GetPositionTop()
        {
            return GetMaxSectionDepth() / 2.0 + GetDistanceBeamTitle() + GetDistanceVerticalView();
        }

        protected override double GetPositionBottom()
        {
            return - (GetMaxSectionDepth()/2.0 + GetDistanceBeamTitle() + GetDistanceVerticalView());
        }

        /// <summary>
        /// The left edge lies one left-member length plus 5 in to the left of the origin, and the
        /// right edge mirrors this with the right-member length.
        /// </summary>
        protected override double GetPositionLeft()
        {
            return -(0 + GetLeftMemberLength() + GetDistanceHorizontalView());
        }

        protected override double GetPositionRight()
        {
            return 0 + GetRightMemberLength() + GetDistanceHorizontalView();
        }

        protected override double GetPositionDetailingX()
        {
            return GetDetailingHorizontalOffset();
        }

        /// <summary>
        /// The detailing view shares the top edge of the front views.
        /// </summary>
        protected override double GetPositionDetailingY()
        {
            return GetPositionTop();
        }
        #endregion

        public BeamSplice_I_C_JointDXF(IDxf dxf, BeamSpliceMembers_I_C_DataToDraw jointData, double separation, bool flipLeftBeam, bool flipRightBeam, TOnDxfVariable OnDxfVariable) : base(dxf)
        {
            m_dxf = dxf;
            m_jointData = jointData;
            m_separation = separation;
            m_flipLeftBeam = flipLeftBeam;
            m_flipRightBeam = flipRightBeam;

            if (jointData.LeftBeamIShaped)
            {
                m_leftBeam_I_Drawing = new SectionIBeamDxfDrawing(dxf, jointData.LeftBeamData, OnDxfVariable);
            }
            else if (jointData.LeftBeamCShaped)
            {
                // The C-section drawers get null for their third argument.
                m_leftBeam_C_Drawing = new SectionCBeamDxfDrawing(dxf, jointData.LeftChannelBeamData, null, OnDxfVariable);
            }

            if (jointData.RightBeamIShaped)
            {
                m_rightBeam_I_Drawing = new SectionIBeamDxfDrawing(dxf, jointData.RightBeamData, OnDxfVariable);
            }
            else if (jointData.RightBeamCShaped)
            {
                m_rightBeam_C_Drawing = new SectionCBeamDxfDrawing(dxf, jointData.RightChannelBeamData,null, OnDxfVariable);
            }
        }
    }
}
