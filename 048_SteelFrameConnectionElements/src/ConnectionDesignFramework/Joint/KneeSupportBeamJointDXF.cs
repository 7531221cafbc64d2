/*
 * Draws a knee joint, a tapered beam meeting a tapered support with a panel web extension, as DXF
 * views. The constructor builds a tapered beam drawer, a tapered support drawer and a panel web
 * extension drawer that share one IDxf and one member data object. The template base then calls
 * the view overrides. Each view draws the beam, the support and the extension in turn, and local
 * offsets are wrapped in Push/PopMatrix. The position overrides give view extents from member
 * sizes plus fixed inch gaps, and ViewPositionsDXF exposes them.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using static Bentley.Structural.Units.GlobalUnitSystem;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using static System.Math;
using SteelFrameConnectionElements.Definitions.Graphics;

namespace ConnectionDesignFramework.Joint
{
    public class KneeSupportBeamJointDXF : JointTemplateDxf
    {
        /// <summary>
        /// All fields are set once in the constructor. The drawers write through this same IDxf, so
        /// every translation applied here affects their output until it is popped.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly TSupportBeamMembersDataToDraw m_data;
        private readonly TOnDxfVariable m_onDxfVariable;
        private readonly TTaperedBeamDxfDrawing m_beamDrawing;
        private readonly TTaperedSupportDxfDrawing m_supportDrawing;
        private readonly TPanelWebExtensionDXF m_panelWebExtension;

        #region Methods

        private RViewPositionsDXF GetViewPositionDXF()
        {
           return new RViewPositionsDXF( GetPositionTop() , GetPositionBottom(), GetPositionLeft(), GetPositionRight() );
        }

        #endregion


        #region auxiliary variables

        private double GetDistanceInitialPointXToStartSupport()
        {
            return this.m_data.Support.SectionDepth;
        }

        #endregion

        #region Details

        /// <summary>
        /// The offsets are fixed: 5 in for titles and 15 in for the gaps between views, scaled by
        /// the Length.In unit.
        /// </summary>
        private double GetOffsetDistanceTitle()
        {
            return 5 * Length.In;
        }

        private double GetOffsetDistanceVerticalView()
        {
            return 15 * Length.In;
        }

        private double GetOffsetDistanceHorizontalView()
        {
            return 15 * Length.In;
        }

        #endregion

        #region DXF geometry

        private void DrawPanelWebExtensionFrontView()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate( 0 , this.m_data.PanelWebExtension.VerticalEccentricity );
            this.m_panelWebExtension.DrawDXFFront();
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// The slope-angle note is drawn inside its own matrix push, before any rotation. The frame
        /// is rotated by the slope only when the end plate is beam-aligned, and in that case the
        /// beam lateral drawing follows the slope.
        /// </summary>
        private void DrawBeamLateralView()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate( this.m_data.Beam.HorizontalEccentricity , this.m_data.Beam.VerticalEccentricity );
            this.DrawBeamLateralView_DrawDxfShapeAngleVertical();
            if( this.m_data.Beam.MomentEndPlateAlignment == PlateDirection.BeamAligned )
                this.m_dxf.Rotate( this.m_data.Beam.SlopeAngle );
            this.m_beamDrawing.DrawDXFLateral();
            this.m_dxf.PopMatrix();
        }

        private void DrawPanelWebExtensionLateralView()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate( this.m_data.PanelWebExtension.HorizontalEccentricity , this.m_data.PanelWebExtension.VerticalEccentricity );
            this.m_panelWebExtension.DrawDXFLateral();
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// The x coordinate is 1.1 times the beam length along the slope, reduced by cos(skew). For
        /// example, with length 100, slope 30° and skew 0, x = 110 · 0.866 ≈ 95.3.
        /// </summary>
        private double DrawBeamLateralView_GetStarPointX()
        {
            return this.m_data.Beam.Length * 1.1 * this.m_data.Beam.CosSlope * this.m_data.Beam.CosSkew;
        }

        /// <summary>
        /// In the same example, y = 110 · 0.5 = 55.
        /// </summary>
        private double DrawBeamLateralView_GetStarPointY()
        {
            return this.m_data.Beam.Length * 1.1 * this.m_data.Beam.SinSlope * this.m_data.Beam.CosSkew;
        }

        private void DrawBeamLateralView_DrawDxfShapeAngleVertical()
        {
            // A slope smaller in magnitude than MathEx.ZERO draws no angle note.
            if( Abs( this.m_data.Beam.SlopeAngle ) < MathEx.ZERO )
                return;
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate( this.DrawBeamLateralView_GetStarPointX() , this.DrawBeamLateralView_GetStarPointY() );
            this.m_dxf.cdxfLoopAngle( this.m_onDxfVariable , 0 , 13 , this.m_data.Beam.SlopeAngle , LanguageDXF.DrawDxfShapeAngleVert );
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// A support whose section shape is not the default returns its full width, and any other
        /// support returns half its width. For example, a width of 10 gives 10 or 5.
        /// </summary>
        private double GetDistanceInitialPointXToStartSupport_GetDistanceStartSupportToWebSupport()
        {
            if( this.m_data.Support.Section.Shape != default( SectionShapes ) )
                return this.m_data.Support.SectionWidth;
            return this.m_data.Support.SectionWidth / 2.0;
        }

        #endregion

        protected override void InitializeDxf() { /* do nothing */}

        protected override void FinalizeDxf() { /* do nothing */}

        /// <summary>
        /// The title goes 5 in left of the origin, at the bottom position. The top-view and
        /// front-view titles follow the same pattern, and the top view uses the top position.
        /// </summary>
        protected override void DrawTitleLateralView( string Title )
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate( -this.GetOffsetDistanceTitle() , 0 );
            this.m_dxf.Translate( 0 , this.GetPositionBottom() );
            this.m_dxf.dxfTitleForView( Title );
            this.m_dxf.PopMatrix();
        }

        protected override void DrawTitleTopView( string Title )
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate( -this.GetOffsetDistanceTitle() , 0 );
            this.m_dxf.Translate( 0 , this.GetPositionTop() );
            this.m_dxf.dxfTitleForView( Title );
            this.m_dxf.PopMatrix();
        }

        protected override void DrawTitleFrontView( string Title )
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.Translate( -this.GetOffsetDistanceTitle() , 0 );
            this.m_dxf.Translate( 0 , this.GetPositionBottom() );
            this.m_dxf.dxfTitleForView( Title );
            this.m_dxf.PopMatrix();
        }

        protected override void DrawBottomView()
        {
            base.DrawBottomView();
        }

        protected override void DrawDetailingConnector()
        {
            base.DrawDetailingConnector();
        }

        /// <summary>
        /// No setback dimension is drawn for this joint.
        /// </summary>
        protected override void DrawDimSetback()
        {
        }

        protected override void DrawFrontView()
        {
            this.m_beamDrawing.DrawDXFFront();
            this.m_supportDrawing.DrawDXFFront();
            this.DrawPanelWebExtensionFrontView();
        }

        protected override void DrawLateralView()
        {
            this.DrawBeamLateralView();
            this.m_supportDrawing.DrawDXFLateral();
            this.DrawPanelWebExtensionLateralView();
        }

        /// <summary>
        /// The panel web extension's top view is drawn inside a matrix push, with no extra offset.
        /// </summary>
        protected override void DrawTopView()
        {
            this.m_beamDrawing.DrawDxfTop();
            this.m_supportDrawing.DrawDXFTop();

            //Panel Web Extension
            this.m_dxf.PushMatrix();
            this.m_panelWebExtension.DrawDXFTop();
            this.m_dxf.PopMatrix();
        }

        protected override bool DxfShowFrontView()
        {return true;}

        protected override double GetPositionTop()
        {
            // The result is the larger of the beam and support widths plus 15/3 = 5 in. For
            // example, widths of 8 and 10 give 10 + 5 in.
            return Max(this.m_data.Beam.SectionWidth, this.m_data.Support.SectionWidth) + GetOffsetDistanceVerticalView() / 3;
        }

        protected override double GetPositionBottom()
        {
            // The result is minus half the support length and the 15 in gap. For example, a
            // support length of 120 gives -(60 + 15) = -75 in.
            return -(this.m_data.Support.Length / 2 + GetOffsetDistanceVerticalView());
        }

        protected override double GetPositionDetailingX()
        {return 0;}

        protected override double GetPositionDetailingY()
        {return 0;}

        protected override double GetPositionLeft()
        {
            // The result is minus the beam length and the 15 in gap, which leaves room for the
            // beam drawn toward -x.
            return -(this.m_data.Beam.Length + GetOffsetDistanceHorizontalView());
        }

        protected override double GetPositionRight()
        {
            return this.m_data.Support.SectionWidth / 2.0 + GetOffsetDistanceHorizontalView();
        }

        /// <summary>
        /// The support drawer is always given the BeamToColumnFlange joint type. The panel web
        /// extension receives both its vertex coordinates and its data.
        /// </summary>
        public KneeSupportBeamJointDXF( IDxf Dxf , TSupportBeamMembersDataToDraw JointMembersData , TOnDxfVariable OnDxfVariable ) : base( Dxf )
        {
            this.m_dxf = Dxf;
            this.m_data = JointMembersData;
            this.m_onDxfVariable = OnDxfVariable;
            this.m_beamDrawing = new TTaperedBeamDxfDrawing(Dxf , this.m_data.Beam , this.m_data.BeamTapered , OnDxfVariable);
            this.m_supportDrawing = new TTaperedSupportDxfDrawing( Dxf , this.m_data.Support , this.m_data.SupportTapered, JointType.BeamToColumnFlange , OnDxfVariable );
            this.m_panelWebExtension = new TPanelWebExtensionDXF( Dxf , this.m_data.PanelWebExtensionVerticesCoordinates , this.m_data.PanelWebExtension );
        }

        /// <summary>
        /// A new RViewPositionsDXF is built on every read, so it reflects the member data at that
        /// moment.
        /// </summary>
        public RViewPositionsDXF ViewPositionsDXF { get { return GetViewPositionDXF(); } }
    }
}
