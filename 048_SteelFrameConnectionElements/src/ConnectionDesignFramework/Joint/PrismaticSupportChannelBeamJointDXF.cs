/*
 * Lays out a DXF drawing of a channel beam framing into a support that is a column flange, a
 * column web or a girder, filling in the steps of JointTemplateDxf. The constructor builds a beam
 * drawer and a support drawer from the member data, and each view override calls both, passing the
 * flip flag to the beam. Title positions and the four view extents are chosen by joint type from
 * support and beam sizes plus fixed inch offsets scaled through GlobalUnitSystem; unlisted joint
 * types fall back to zero. The extents are exposed through ViewPositionsDXF so later drawings can
 * place themselves against them.
 */
using System;
using SteelFrameConnectionElements.Definitions.Graphics;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Joint
{

    public class PrismaticSupportChannelBeamJointDXF : JointTemplateDxf
    {

        #region Fields

        private readonly IDxf m_dxf;
        private readonly SupportChannelBeamMembersDataToDraw m_data;
        private readonly SectionCBeamDxfDrawing m_beamDrawing;
        private readonly TSupportDxfDrawing m_supportDrawing;
        /// <summary>
        /// Passed to every beam view call; the support drawing does not receive it.
        /// </summary>
        private readonly bool m_flipBeam;

        #endregion

        private JointType GetJointType()
        {
            return m_data.JointType;
        }

        /// <summary>
        /// Bundles the four extents in top, bottom, left, right order, recomputed on every call.
        /// </summary>
        private RViewPositionsDXF GetViewPositionDXF()
        {
            return new RViewPositionsDXF(GetPositionTop(), GetPositionBottom(), GetPositionLeft(), GetPositionRight());
        }

        /// <summary>
        /// X distance from the drawing origin to where the support starts: the support depth for a
        /// column flange, the start-to-web distance for a column web or girder, and zero otherwise.
        /// </summary>
        private double GetDistanceInitialPointXToStartSupport()
        {
            switch (GetJointType())
            {
            case JointType.BeamToColumnFlange:
                return m_data.Support.SectionDepth;
            case JointType.BeamToColumnWeb:
            case JointType.BeamToGirder:
                return GetDistanceStartSupportToWebSupport();
            }
            return 0;
        }

        /// <summary>
        /// Gap between a view and its title, 5 inches in the current length unit.
        /// </summary>
        private double GetOffsetDistanceTitle()
        {
            return 5 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Spacing between vertically stacked views: 20 inches for either column case, 10 for a
        /// girder, zero for any other type. Only half of it is added to each of the top and bottom
        /// extents.
        /// </summary>
        private double GetOffsetDistanceVerticalView()
        {
            var Offset = 0.0;
            switch (GetJointType())
            {
            case JointType.BeamToColumnFlange:
                Offset = 20 * GlobalUnitSystem.Length.In;
                break;
            case JointType.BeamToColumnWeb:
                Offset = 20 * GlobalUnitSystem.Length.In;
                break;
            case JointType.BeamToGirder:
                Offset = 10 * GlobalUnitSystem.Length.In;
                break;
            }
            return Offset;
        }

        /// <summary>
        /// Same values as the vertical spacing, applied to the left and right extents.
        /// </summary>
        private double GetOffsetDistanceHorizontalView()
        {
            var Offset = 0.0;
            switch (GetJointType())
            {
            case JointType.BeamToColumnFlange:
                Offset = 20 * GlobalUnitSystem.Length.In;
                break;
            case JointType.BeamToColumnWeb:
                Offset = 20 * GlobalUnitSystem.Length.In;
                break;
            case JointType.BeamToGirder:
                Offset = 10 * GlobalUnitSystem.Length.In;
                break;
            }
            return Offset;
        }

        /// <summary>
        /// Distance from the support start to its web: half the width for a T section and the full
        /// width for any other shape. For a support 10 wide that is 5 or 10.
        /// </summary>
        private double GetDistanceStartSupportToWebSupport()
        {
            if (m_data.Support.Section.Shape != ConnectionDesignFramework.Database.SectionShapes.T)
            {
                return m_data.Support.SectionWidth;
            }
            return m_data.Support.SectionWidth / 2;
        }

        #region Overriden Functions

        /// <summary>
        /// Both hooks are empty; no setup or teardown is done here beyond what the beam and support
        /// drawers do.
        /// </summary>
        protected override void InitializeDxf()
        {
        }

        protected override void FinalizeDxf()
        {
        }

        /// <summary>
        /// Each title method pushes the matrix, moves to a corner of the view chosen by joint type,
        /// rises by the title gap and writes the title, then pops so the next drawing starts from
        /// the original origin. Here X is pulled back to the support start and Y goes to half the
        /// support's plan extent.
        /// </summary>
        protected override void DrawTitleTopView(string Title)
        {
            m_dxf.PushMatrix();
            switch (GetJointType())
            {
            case JointType.BeamToColumnFlange:
                m_dxf.Translate(-GetDistanceInitialPointXToStartSupport(), 
                                 m_data.Support.SectionWidth / 2);
                break;
            case JointType.BeamToColumnWeb:
                m_dxf.Translate(-GetDistanceInitialPointXToStartSupport(), 
                                 m_data.Support.SectionDepth / 2);
                break;
            case JointType.BeamToGirder:
                m_dxf.Translate(-GetDistanceInitialPointXToStartSupport(), m_data.Support.Length / 2);
                break;
            }
            m_dxf.Translate(0, GetOffsetDistanceTitle());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The bottom view uses half the support width, depth or length on both axes.
        /// </summary>
        protected override void DrawTitleBottomView(string Title)
        {
            m_dxf.PushMatrix();
            switch (GetJointType())
            {
            case JointType.BeamToColumnFlange:
                m_dxf.Translate(-m_data.Support.SectionWidth / 2, 
                                 m_data.Support.SectionWidth / 2);
                break;
            case JointType.BeamToColumnWeb:
                m_dxf.Translate(-m_data.Support.SectionDepth / 2, 
                                 m_data.Support.SectionDepth / 2);
                break;
            case JointType.BeamToGirder:
                m_dxf.Translate(-m_data.Support.Length / 2, m_data.Support.Length / 2);
                break;
            }
            m_dxf.Translate(0, GetOffsetDistanceTitle());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// For a girder, the front title sits at half the beam depth instead of half the support
        /// length.
        /// </summary>
        protected override void DrawTitleFrontView(string Title)
        {
            m_dxf.PushMatrix();
            switch (GetJointType())
            {
            case JointType.BeamToColumnFlange:
                m_dxf.Translate(-m_data.Support.SectionWidth / 2, m_data.Support.Length / 2);
                break;
            case JointType.BeamToColumnWeb:
                m_dxf.Translate(-m_data.Support.SectionDepth / 2, m_data.Support.Length / 2);
                break;
            case JointType.BeamToGirder:
                m_dxf.Translate(-m_data.Support.Length / 2, m_data.Beam.SectionDepth / 2);
                break;
            }
            m_dxf.Translate(0, GetOffsetDistanceTitle());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Column web and girder share half the support length; the column flange uses half the
        /// support depth.
        /// </summary>
        protected override void DrawTitleLateralView(string Title)
        {
            m_dxf.PushMatrix();
            switch (GetJointType())
            {
            case JointType.BeamToColumnFlange:
                m_dxf.Translate(-GetDistanceInitialPointXToStartSupport(), m_data.Support.SectionDepth / 2);
                break;
            case JointType.BeamToColumnWeb:
            case JointType.BeamToGirder:
                m_dxf.Translate(-GetDistanceInitialPointXToStartSupport(), m_data.Support.Length / 2);
                break;
            }
            m_dxf.Translate(0, GetOffsetDistanceTitle());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The beam is drawn from below (second argument true, against false in the top view), but
        /// the support uses its top drawing in both views.
        /// </summary>
        protected override void DrawBottomView()
        {
            m_beamDrawing.DrawDxfBottom(0, true, m_flipBeam);
            m_supportDrawing.DrawDXFTop();
        }

        /// <summary>
        /// Keeps the base detailing behaviour unchanged.
        /// </summary>
        protected override void DrawDetailingConnector()
        {
            base.DrawDetailingConnector();
        }

        /// <summary>
        /// The view comes from GetDxfDimSetbackPositionView, which here returns Lateral, so the
        /// lateral branch runs: the dimension sits 5 inches out and takes its editability from
        /// SetbackDimEditable. Any other view type draws nothing.
        /// </summary>
        protected override void DrawDimSetback()
        {
            m_dxf.PushMatrix();

            switch (GetDxfDimSetbackPositionView())
            {
            case ViewType.Top:
                m_beamDrawing.cdxfDimSetbackForTopView(400, -5 * GlobalUnitSystem.Length.In);
                break;
            case ViewType.Lateral:
                m_beamDrawing.cdxfDimSetbackForLateralView(401, 5 * GlobalUnitSystem.Length.In, SetbackDimEditable);
                break;
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawFrontView()
        {
            m_beamDrawing.DrawDXFFront(m_flipBeam);
            m_supportDrawing.DrawDXFFront();
        }

        protected override void DrawLateralView()
        {
            m_beamDrawing.DrawDXFLateral(0, m_flipBeam);
            m_supportDrawing.DrawDXFLateral();
        }

        protected override void DrawTopView()
        {
            m_beamDrawing.DrawDxfTop(0, false, m_flipBeam);
            m_supportDrawing.DrawDXFTop();
        }

        /// <summary>
        /// Upper edge of the views: the wider of beam and support width for a column flange, half
        /// the support depth for a column web, half the support length for a girder, then half the
        /// vertical spacing. A column flange joint with beam width 6 and support width 10 gives 10
        /// plus 10 inches.
        /// </summary>
        protected override double GetPositionTop()
        {
            double y;

            switch (GetJointType())
            {
            case JointType.BeamToColumnFlange:
                y = Math.Max(m_data.Beam.SectionWidth, m_data.Support.SectionWidth);
                break;
            case JointType.BeamToColumnWeb:
                y = m_data.Support.SectionDepth / 2;
                break;
            case JointType.BeamToGirder:
                y = m_data.Support.Length / 2;
                break;
            default:
                y = 0;
                break;
            }

            y += GetOffsetDistanceVerticalView() / 2;

            return y;
        }

        /// <summary>
        /// Lower edge, made negative: half the beam depth for a column flange or half the support
        /// length otherwise, plus the title gap and half the vertical spacing. A girder 40 long
        /// gives -(20 + 5 in + 5 in).
        /// </summary>
        protected override double GetPositionBottom()
        {
            double y;
            switch (GetJointType())
            {
            case JointType.BeamToColumnFlange:
                y = m_data.Beam.SectionDepth / 2;
                break;
            case JointType.BeamToColumnWeb:
            case JointType.BeamToGirder:
                y = m_data.Support.Length / 2;
                break;
            default:
                y = 0;
                break;
            }

            y = -(y + GetOffsetDistanceTitle() + GetOffsetDistanceVerticalView() / 2);

            return y;
        }

        protected override double GetPositionDetailingX()
        {
            return 0;
        }

        protected override double GetPositionDetailingY()
        {
            return 0;
        }

        /// <summary>
        /// The beam lies on the negative X side, so the left edge covers its setback and length
        /// plus half the horizontal spacing. Setback 0.5 and length 24 on a column flange give
        /// -(24.5 + 10 in).
        /// </summary>
        protected override double GetPositionLeft()
        {
            return(-(m_data.Beam.Setback + m_data.Beam.Length + GetOffsetDistanceHorizontalView() / 2));
        }

        /// <summary>
        /// Right edge: half of the support's width, depth or length by joint type, plus 5 inches
        /// and half the horizontal spacing.
        /// </summary>
        protected override double GetPositionRight()
        {
            double x;

            switch (GetJointType())
            {
            case JointType.BeamToColumnFlange:
                x = m_data.Support.SectionWidth / 2;
                break;
            case JointType.BeamToColumnWeb:
                x = m_data.Support.SectionDepth / 2;
                break;
            case JointType.BeamToGirder:
                x = m_data.Support.Length / 2;
                break;
            default:
                x = 0;
                break;
            }

            x = x + 5 * GlobalUnitSystem.Length.In + GetOffsetDistanceHorizontalView() / 2;

            return x;
        }

        /// <summary>
        /// The front view is always shown for this joint.
        /// </summary>
        protected override bool DxfShowFrontView()
        {
            return true;
        }

        protected override ViewType GetDxfDimSetbackPositionView()
        {
            return ViewType.Lateral;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The base receives the same IDxf. Both drawers share it and the onDxfVariable callback,
        /// and isColumnEnd only reaches the support drawer.
        /// </summary>
        public PrismaticSupportChannelBeamJointDXF(
            IDxf dxf,
            SupportChannelBeamMembersDataToDraw jointMembersData,
            bool isColumnEnd,
            bool flipBeam,
            TOnDxfVariable onDxfVariable)
            : base(dxf)
        {
            m_dxf = dxf;
            m_data = jointMembersData;
            m_beamDrawing = new SectionCBeamDxfDrawing(dxf, 
                                                               m_data.Beam, 
                                                               m_data.BeamCoped, 
                                                               onDxfVariable);
            m_flipBeam = flipBeam;
            m_supportDrawing = new TSupportDxfDrawing(dxf,
                                                            m_data.Support,
                                                            m_data.JointType,
                                                            isColumnEnd,
                                                            onDxfVariable);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Computed fresh on each read, so it reflects the member data at that moment.
        /// </summary>
        public RViewPositionsDXF ViewPositionsDXF
        {
            get
            {
                return GetViewPositionDXF();
            }
        }

        /// <summary>
        /// Decides whether the lateral setback dimension is drawn as editable; it stays false
        /// unless set.
        /// </summary>
        public bool SetbackDimEditable
        {
            get;
            set;
        }


        #endregion
    }
}
