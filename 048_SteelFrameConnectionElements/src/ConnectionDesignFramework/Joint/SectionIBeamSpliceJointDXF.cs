/*
 * Draws a beam splice between a left and a right I-section in top, bottom, front, lateral and
 * detailing views. Each beam is handed to a SectionIBeamDxfDrawing and any haunch to a THaunchDXF.
 * In the top and lateral views the right side is drawn in the current frame and the left under
 * FlipHorizontal, so the two extend to opposite sides of x = 0. The bottom view swaps which side
 * is flipped, and the front view flips neither. View limits and title offsets come from the larger
 * section depth or width plus fixed 5-inch gaps.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// 2D Convenient IDXf Drawing Wrapper
    /// </summary>
    public class SectionIBeamSpliceJointDXF : JointTemplateDxf
    {
        private readonly IDxf m_dxf;
        /// <summary>
        /// Data for both members. Their member types decide which tapered and haunch data the
        /// constructor attaches.
        /// </summary>
        private readonly TBeamSpliceMembersDataToDraw m_jointData;
        /// <summary>
        /// Gets the <see cref="RViewPositionsDXF"/> View locations defined for this old dxf drawing
        /// </summary>
        /// <value>
        /// The view position dxf.
        /// </value>
        public RViewPositionsDXF ViewPositionsDXF => GetViewPositionDXF();

        private RViewPositionsDXF GetViewPositionDXF() =>
            new RViewPositionsDXF(
                Top: GetPositionTop(),
                Bottom: GetPositionBottom(),
                Left: GetPositionLeft(),
                Right: GetPositionRight(),
                DetailingHorizontalOffset: GetDetailingHorizontalOffset());

        /// <summary>
        /// The detailing area starts further left than the left view limit by both beam lengths.
        /// For example, a limit of −1100 with lengths 1000 and 800 gives −2900.
        /// </summary>
        private double GetDetailingHorizontalOffset() =>
            GetPositionLeft() - m_jointData.LeftBeamData.Length - m_jointData.RightBeamData.Length;

        private double GetDistanceBeamTitle() => 5 * Length.In;

        private double GetDistanceVerticalView() => 5 * Length.In;
        private double GetDistanceHorizontalView() => 5 * Length.In;

        /// <summary>
        /// Gap passed to every top, bottom and lateral beam drawing.
        /// </summary>
        private readonly double m_separation;

        private readonly SectionIBeamDxfDrawing m_leftBeamDrawing;
        private readonly SectionIBeamDxfDrawing m_rightBeamDrawing;

        /// <summary>
        /// Created only when the matching side is haunched and otherwise left null. Every use is
        /// guarded by IsHaunched or IsLeftHaunched.
        /// </summary>
        private readonly THaunchDXF m_leftHaunchDrawing;
        private readonly THaunchDXF m_rightHaunchDrawing;


        private double GetMaxSectionWidth() =>
            Math.Max(m_jointData.LeftBeamWidth, m_jointData.RightBeamWidth);

        private double GetMaxSectionDepth() =>
            Math.Max(m_jointData.LeftBeamDepth, m_jointData.RightBeamDepth);

        /// <summary>
        /// The unprefixed checks test the right member; the Left variants test the left one.
        /// </summary>
        private bool IsTapered() => m_jointData.RightMemberType ==
                                     MemberSectionType.Tapered;

        private bool IsLeftTapered() => m_jointData.LeftMemberType ==
                                MemberSectionType.Tapered;

        private bool IsHaunched() => m_jointData.RightMemberType ==
                                               MemberSectionType.Haunched;

        private bool IsLeftHaunched() => m_jointData.LeftMemberType ==
                                     MemberSectionType.Haunched;

        private double GetTitleTopViewYOffset()  =>
                     GetMaxSectionWidth() / 2.0 + GetDistanceBeamTitle();
        private double GetTitleLateralViewYOffset() =>
            GetMaxSectionDepth() / 2.0 + GetDistanceBeamTitle();


        protected override void InitializeDxf()
        {
        }

        protected override void FinalizeDxf()
        {
        }

        /// <summary>
        /// The front title uses the depth-based offset, while the top, bottom and detailing titles
        /// use the width-based one.
        /// </summary>
        protected override void DrawTitleFrontView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0,GetTitleLateralViewYOffset());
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
            m_dxf.dxfTitleForView(LanguageDXF.TopConnectorTitle);
            m_dxf.PopMatrix();
        }

        protected override void DrawTopView()
        {
            m_rightBeamDrawing.DrawDxfTop(m_separation, false);
            m_dxf.PushMatrix();

            m_dxf.FlipHorizontal();
            m_leftBeamDrawing.DrawDxfTop(m_separation, false);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Seen from below, the sides trade places: the left beam is drawn plain and the right one
        /// mirrored. Both pass true where the top view passes false.
        /// </summary>
        protected override void DrawBottomView()
        {
            m_leftBeamDrawing.DrawDxfBottom(m_separation,true);

            m_dxf.PushMatrix();
            m_dxf.FlipHorizontal();
            m_rightBeamDrawing.DrawDxfBottom(m_separation, true);
            m_dxf.PopMatrix();
        }

        protected override void DrawFrontView()
        {
            m_rightBeamDrawing.DrawDXFFront();
            m_leftBeamDrawing.DrawDXFFront();

            // Only the right haunch appears in the front view.
            if (IsHaunched()) m_rightHaunchDrawing.DrawFrontView();
        }

        protected override void DrawLateralView()
        {
            m_rightBeamDrawing.DrawDXFLateral(m_separation,
                -m_jointData.RightBeamData.Length/4.0);
            if (IsHaunched()) {
                // The eccentricity shift sits in its own matrix scope, so it does not move the
                // left side drawn next.
                m_dxf.PushMatrix();
                m_dxf.Translate(m_jointData.RightBeamData.HorizontalEccentricity,
                    m_jointData.RightBeamData.VerticalEccentricity);
                // The haunch length adds depth/2·tan(slope) to the beam length; a 1000-long,
                // 400-deep beam at 10° gives 1000 + 200 × 0.176 ≈ 1035.3.
                m_rightHaunchDrawing.DrawLateralView(
                    m_jointData.RightBeamData.Length +
                    m_jointData.RightBeamData.SectionDepth / 2.0
                    * MathEx.TanDeg(m_jointData.RightBeamData.SlopeAngle));
                m_dxf.PopMatrix();
            }

            // The whole left side, beam and haunch, is drawn inside one mirrored scope, and the
            // haunch's own push and pop nest within it.
            m_dxf.PushMatrix();
            m_dxf.FlipHorizontal();

            m_leftBeamDrawing.DrawDXFLateral(m_separation, 
                -m_jointData.LeftBeamData.Length / 4.0);

            if (IsLeftHaunched()) {
                m_dxf.PushMatrix();
                m_dxf.Translate( m_jointData.LeftBeamData.HorizontalEccentricity,
                    m_jointData.LeftBeamData.VerticalEccentricity);

                m_leftHaunchDrawing.DrawLateralView(
                    m_jointData.LeftBeamData.Length +
                    m_jointData.LeftBeamData.SectionDepth / 2.0
                    * MathEx.TanDeg(m_jointData.LeftBeamData.SlopeAngle));

                m_dxf.PopMatrix();
            }


            m_dxf.PopMatrix();
        }

        protected override void DrawDimSetback() { }

        /// <summary>
        /// The top limit adds half the deeper section, the title gap, that depth's rise along the
        /// slope when positive, and the view gap. A 20 in depth at 10° gives 10 + 5 + 3.47 + 5 ≈
        /// 23.5 in, and a negative slope adds nothing.
        /// </summary>
        protected override double GetPositionTop() => 
            GetMaxSectionDepth() / 2.0 +
            GetDistanceBeamTitle() +
                 Math.Max(0.0, GetMaxSectionDepth() * MathEx.SinDeg(m_jointData.SlopeAngle)) +
             GetDistanceVerticalView();

        /// <summary>
        /// Same as the top limit, negated and without the slope rise.
        /// </summary>
        protected override double GetPositionBottom() => -(
            GetMaxSectionDepth() / 2.0 +
            GetDistanceBeamTitle() +
            GetDistanceVerticalView());

        /// <summary>
        /// Each horizontal limit is that side's own beam length plus 5 in.
        /// </summary>
        protected override double GetPositionLeft() => -(0.0
                                    + m_jointData.LeftBeamData.Length
                                    + GetDistanceHorizontalView());

        protected override double GetPositionRight() => 0.0
                                    + m_jointData.RightBeamData.Length
                                    + GetDistanceHorizontalView();

        protected override double GetPositionDetailingX() => GetDetailingHorizontalOffset();

        protected override double GetPositionDetailingY() => GetPositionTop();

        /// <summary>
        /// Tapered data is attached only for a tapered side, and haunch drawings exist only for a
        /// haunched side. Each haunch's first offset is the half depth measured vertically on the
        /// slope, depth/2 / cos(slope); 400 deep at 10° gives 203.1. Its second offset is the
        /// opposite beam's lateral eccentricity.
        /// </summary>
        public SectionIBeamSpliceJointDXF(IDxf Dxf,
            TBeamSpliceMembersDataToDraw JointData,
            double Separation,
            TOnDxfVariable OnDxfVariable) : base(Dxf)
        {
            m_dxf = Dxf;
            m_jointData = JointData;
            m_separation = Separation;

            m_leftBeamDrawing = new SectionIBeamDxfDrawing(
                Dxf: Dxf,
                Data: JointData.LeftBeamData,
                OnDxfVariable: OnDxfVariable);
            if (IsLeftTapered())
                m_leftBeamDrawing.TaperedData = m_jointData.LeftBeamTaperedData;

            m_rightBeamDrawing = new SectionIBeamDxfDrawing(
                Dxf: Dxf,
                Data: JointData.RightBeamData,
                OnDxfVariable: OnDxfVariable);
            if (IsTapered())
                m_rightBeamDrawing.TaperedData = m_jointData.RightBeamTaperedData;

            
            if (IsLeftHaunched()) {
                m_leftHaunchDrawing = new THaunchDXF(
                    Dxf: Dxf,
                    HaunchData: JointData.LeftBeamHaunchData,
                    OnDXFVariable: OnDxfVariable
                );
                 m_leftHaunchDrawing.AssignOffsets(
                     m_jointData.LeftBeamDepth/2.0/ MathEx.CosDeg(m_jointData.SlopeAngle),
                     m_jointData.RightBeamData.LateralEccentricity);
            }

            if (IsHaunched()) {
                m_rightHaunchDrawing = new THaunchDXF(
                    Dxf: Dxf,
                    HaunchData: JointData.RightBeamHaunchData,
                    OnDXFVariable: OnDxfVariable
                );
                m_rightHaunchDrawing.AssignOffsets(
                    m_jointData.RightBeamDepth / 2.0/ MathEx.CosDeg(m_jointData.SlopeAngle),
                     m_jointData.LeftBeamData.LateralEccentricity);
            }

        }
    }
}
