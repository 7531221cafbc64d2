/*
 * Draws a splice between two HSS beams as DXF top, bottom, front and lateral views with titles,
 * and reports the bounds of its view area. The constructor builds one drawing per beam, each given
 * half the separation and the member length, and these drawings also supply the section sizes used
 * for bounds and titles. In the top, bottom and lateral views one beam is drawn as is and the
 * other through a horizontal flip inside a Push/Pop pair guarded by try/finally, which keeps the
 * matrix stack balanced even if drawing throws. Title heights come from the section sizes until
 * AssignVerticalOffsetForTitles switches them to caller offsets.
 */
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using System;
using System.Linq;

namespace ConnectionDesignFramework.Joint
{
    public class SectionHSSBeamSpliceJointDXF : JointTemplateDxf
    {
        #region FIELDS

        private readonly IDxf m_dxf;
        private readonly double m_separation;
        private readonly double m_memberLength;
        private readonly SectionHSSBeamDxfDrawing m_leftBeamDrawing;
        private readonly SectionHSSBeamDxfDrawing m_rightBeamDrawing;
        private double m_verticalOffsetForLateralTitle;
        private double m_verticalOffsetForTopTitle;
        /// <summary>
        /// False until AssignVerticalOffsetForTitles is called; nothing sets it back, so once set,
        /// every later title uses the custom offsets.
        /// </summary>
        private bool m_useCustomOffsetsForTitles;
        #endregion

        #region VIEW_POSITIONS

        private RViewPositionsDXF GetViewPositionDXF()
        {
            return new RViewPositionsDXF(GetPositionTop(), GetPositionBottom(), GetPositionLeft(), GetPositionRight(), GetDetailingHorizontalOffset());
        }

        private double GetDetailingHorizontalOffset()
        {
            // The detailing view is placed two member lengths left of the left bound; e.g. a 30 in
            // member gives -35 - 60 = -95 in.
            return GetPositionLeft() - 2 * m_memberLength;
        }

        private double GetDistanceBeamTitle()
        {
            return 8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        private double GetDistanceVerticalView()
        {
            return 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        private double GetDistanceHorizontalView()
        {
            return 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        private double GetMaxSectionWidth()
        {
            return Math.Max(m_leftBeamDrawing.SectionWidth(), m_rightBeamDrawing.SectionWidth());
        }

        private double GetMaxSectionDepth()
        {
            return Math.Max(m_leftBeamDrawing.SectionDepth(), m_rightBeamDrawing.SectionDepth());
        }

        /// <summary>
        /// Default height is the 8 in title gap plus half the wider section, e.g. widths 6 and 8 in
        /// give 8 + 4 = 12 in; custom height is the assigned top offset plus half the gap, e.g. 20
        /// gives 20 + 4 = 24 in.
        /// </summary>
        private double GetTitleTopViewYOffset()
        {
            if (m_useCustomOffsetsForTitles)
                return m_verticalOffsetForTopTitle + GetDistanceBeamTitle() / 2d;
            else
                return GetDistanceBeamTitle() + GetMaxSectionWidth() / 2d;
        }

        /// <summary>
        /// Used by both the front and lateral titles; the default uses the deeper section, the
        /// custom one the assigned lateral offset.
        /// </summary>
        private double GetTitleLateralViewYOffset()
        {
            if (m_useCustomOffsetsForTitles)
                return m_verticalOffsetForLateralTitle + GetDistanceBeamTitle() / 2d;
            else
                return GetMaxSectionDepth() / 2d + GetDistanceBeamTitle();
        }
        #endregion

        #region 2D MODEL - DXF    
        
        #region ABSTRACT_METHODS_JOINTTEMPLATEDXF

        protected override void InitializeDxf()
        {
        }

        protected override void FinalizeDxf()
        {
        }

        protected override void DrawTitleFrontView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleLateralViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        protected override void DrawTitleLateralView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleLateralViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        protected override void DrawTitleTopView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleTopViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The bottom and detailing titles share the top view title height.
        /// </summary>
        protected override void DrawTitleBottomView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleTopViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        protected override void DrawTitleDetailingView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleTopViewYOffset());
            // The detailing title takes no text argument and always uses
            // LanguageDXF.TopConnectorTitle.
            m_dxf.dxfTitleForView(LanguageDXF.TopConnectorTitle);
            m_dxf.PopMatrix();
        }


        protected override void DrawTopView()
        {
            // The right beam is drawn in the plain frame with false and the left beam mirrored
            // with true.
            m_rightBeamDrawing.DrawDxfTop(false);

            m_dxf.PushMatrix();
            try
            {
                m_dxf.FlipHorizontal();
                m_leftBeamDrawing.DrawDxfTop(true);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawBottomView()
        {
            // Here the left beam is the unflipped one, the reverse of the top view.
            m_leftBeamDrawing.DrawDxfBottom(false);

            m_dxf.PushMatrix();
            try
            {
                m_dxf.FlipHorizontal();
                m_rightBeamDrawing.DrawDxfBottom(true);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontView()
        {
            // Front views use no flip, drawing the right beam and then the left.
            m_rightBeamDrawing.DrawDXFFront();
            m_leftBeamDrawing.DrawDXFFront();
        }


        protected override void DrawLateralView()
        {
            m_rightBeamDrawing.DrawDXFLateral(false);

            m_dxf.PushMatrix();
            try
            {
                m_dxf.FlipHorizontal();
                m_leftBeamDrawing.DrawDXFLateral(true);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawDimSetback()
        {
        }

        protected override double GetPositionTop()
        {
            double angle = 0;

            // angle is fixed at 0, so the sine term is 0 and Math.Max keeps it at 0; e.g. a 10 in
            // deep section gives 5 + 8 + 0 + 5 = 18 in.
            return GetMaxSectionDepth() / 2 + GetDistanceBeamTitle() + Math.Max(0, GetMaxSectionDepth() * MathEx.SinDeg(angle)) + GetDistanceVerticalView();
        }

        protected override double GetPositionBottom()
        {
            return -(GetMaxSectionDepth() / 2 + GetDistanceBeamTitle() + GetDistanceVerticalView());
        }

        /// <summary>
        /// Horizontal bounds are symmetric: one member length plus the 5 in view gap on each side.
        /// </summary>
        protected override double GetPositionLeft()
        {
            return -(0 + m_memberLength + GetDistanceHorizontalView());
        }

        protected override double GetPositionRight()
        {
            return 0 + m_memberLength + GetDistanceHorizontalView();
        }

        protected override double GetPositionDetailingX()
        {
            return GetDetailingHorizontalOffset();
        }

        protected override double GetPositionDetailingY()
        {
            return GetPositionTop();
        }
        #endregion

        #endregion

        #region CONSTRUCTORS

        public SectionHSSBeamSpliceJointDXF(IDxf Dxf, SteelFrameConnectionElements.RBeamMemberData LeftBeam,
                                                SteelFrameConnectionElements.RBeamMemberData RightBeam, double MemberLength, double Separation, TOnDxfVariable OnDxfVariable)
            : base(Dxf)
        {
            m_dxf = Dxf;
            m_separation = Separation;
            m_memberLength = MemberLength;
            // Each drawing receives half the separation, so the two halves together equal
            // Separation; a nonzero Rotation on the beam sets the drawing's boolean flag.
            m_leftBeamDrawing = new SectionHSSBeamDxfDrawing(Dxf, LeftBeam.Section, Separation / 2, MemberLength, LeftBeam.Rotation != 0, OnDxfVariable);
            m_rightBeamDrawing = new SectionHSSBeamDxfDrawing(Dxf, RightBeam.Section, Separation / 2, MemberLength, RightBeam.Rotation != 0, OnDxfVariable);
        }
        #endregion

        #region PUBLIC_METHODS
        /// <summary>
        /// Sets both offsets at once and switches all titles to custom mode.
        /// </summary>
        public void AssignVerticalOffsetForTitles(double topTitleOffset, double lateralTitleOffset)
        {
            m_useCustomOffsetsForTitles = true;
            m_verticalOffsetForLateralTitle = lateralTitleOffset;
            m_verticalOffsetForTopTitle = topTitleOffset;
        }
        #endregion

        #region PUBLIC_PROPERTIES   

        public RViewPositionsDXF ViewPositionsDXF
        {
            get { return GetViewPositionDXF(); }
        }
        #endregion
    }
}
