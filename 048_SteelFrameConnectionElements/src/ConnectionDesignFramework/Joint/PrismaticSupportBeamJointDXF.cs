/*
 * Draws a prismatic beam-to-support joint as DXF views: an I-beam, its support, and an optional
 * haunch. The joint type (column web, girder or column flange) picks the title placement, the view
 * extents and the gaps between views. Any other type falls to zero values. The constructor builds
 * the beam and support drawers on one shared IDxf, adds tapered data only when the data flags ask
 * for it, and builds the haunch drawer only when haunch data is included. The template base calls
 * the view overrides, and the setback dimension is always drawn in the lateral view.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using static Bentley.Structural.Units.GlobalUnitSystem;
using static System.Math;

namespace ConnectionDesignFramework.Joint
{

    public class PrismaticSupportBeamJointDXF : JointTemplateDxf
    {

        private readonly IDxf m_dxf;
        private readonly TSupportBeamMembersDataToDraw m_data;
        private readonly SectionIBeamDxfDrawing m_beamDrawing;
        private readonly TSupportDxfDrawing m_supportDrawing;
        /// <summary>
        /// This field stays null unless IncludeHaunchData is true, and every use checks that same
        /// flag first.
        /// </summary>
        private readonly THaunchDXF m_haunchDrawing;

        #region Methods

        private JointType GetJointType()
        {return this.m_data.JointType;}

        private SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF GetViewPositionDXF()
        {
           return new SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF( GetPositionTop() , GetPositionBottom(), GetPositionLeft(), GetPositionRight() );
        }

        #endregion

        #region auxiliary variables

        /// <summary>
        /// For column-web and girder joints, the result is the distance from the start of the
        /// support to its web. For column-flange joints, it is the support depth. Any other type
        /// gives 0.
        /// </summary>
        private double GetDistanceInitialPointXToStartSupport()
        {
            switch( this.GetJointType() )
            {
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    return this.GetDistanceStartSupportToWebSupport();
                case JointType.BeamToColumnFlange:
                    return this.m_data.Support.SectionDepth;
            }
            return 0;
        }

        #endregion

        #region Details

        private double GetOffsetDistanceTitle()
        {
            return 5 * Length.In;
        }

        /// <summary>
        /// Column-flange and column-web joints use 20 in, girders use 10 in, and any other type
        /// uses 0. The horizontal gap uses the same values.
        /// </summary>
        private double GetOffsetDistanceVerticalView()
        {
            double Value;
            switch( this.GetJointType() )
            {
                case JointType.BeamToColumnFlange:
                    Value = 20 * Length.In;
                    break;
                case JointType.BeamToColumnWeb:
                    Value = 20 * Length.In;
                    break;
                case JointType.BeamToGirder:
                    Value = 10 * Length.In;
                    break;
                default:
                    Value = 0;
                    break;
            }
            return Value;
        }

        private double GetOffsetDistanceHorizontalView()
        {
            double Value;
            switch( this.GetJointType() )
            {
                case JointType.BeamToColumnFlange:
                    Value = 20 * Length.In;
                    break;
                case JointType.BeamToColumnWeb:
                    Value = 20 * Length.In;
                    break;
                case JointType.BeamToGirder:
                    Value = 10 * Length.In;
                    break;
                default:
                    Value = 0;
                    break;
            }
            return Value;
        }

        #endregion


        /// <summary>
        /// A support whose section shape is not the default uses its full width, and any other
        /// support uses half its width. For example, a width of 12 gives 12 or 6.
        /// </summary>
        private double GetDistanceStartSupportToWebSupport()
        {
            if( this.m_data.Support.Section.Shape != default( SectionShapes ) )
                return this.m_data.Support.SectionWidth;
            else
                return this.m_data.Support.SectionWidth/2;
        }

        protected override void InitializeDxf() { /* do not implement */}

        protected override void FinalizeDxf() { /* do not implement */}

        /// <summary>
        /// The title moves left by the distance to the start of the support. It moves up by half
        /// the support depth, length or width depending on the joint type, then 5 in more. For
        /// other joint types, only the 5 in shift applies.
        /// </summary>
        protected override void DrawTitleTopView( string Title )
        {
            this.m_dxf.PushMatrix();
            switch( this.GetJointType() )
            {
                case JointType.BeamToColumnWeb:
                    this.m_dxf.Translate( -this.GetDistanceInitialPointXToStartSupport() , this.m_data.Support.SectionDepth / 2 );
                    break;
                case JointType.BeamToGirder:
                    this.m_dxf.Translate( -this.GetDistanceInitialPointXToStartSupport() , this.m_data.Support.Length / 2 );
                    break;
                case JointType.BeamToColumnFlange:
                    this.m_dxf.Translate( -this.GetDistanceInitialPointXToStartSupport() , this.m_data.Support.SectionWidth / 2 );
                    break;
            }
            this.m_dxf.Translate( 0 , this.GetOffsetDistanceTitle() );
            this.m_dxf.dxfTitleForView( Title );
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Here x and y use the same half dimension, one negated. For example, a flange joint with
        /// a support width of 12 moves by (-6, 6) before the 5 in lift.
        /// </summary>
        protected override void DrawTitleBottomView( string Title )
        {
            this.m_dxf.PushMatrix();
            switch( this.GetJointType() )
            {
                case JointType.BeamToColumnWeb:
                    this.m_dxf.Translate( -this.m_data.Support.SectionDepth / 2 , this.m_data.Support.SectionDepth / 2 );
                    break;
                case JointType.BeamToGirder:
                    this.m_dxf.Translate( -this.m_data.Support.Length / 2 , this.m_data.Support.Length / 2 );
                    break;
                case JointType.BeamToColumnFlange:
                    this.m_dxf.Translate( -this.m_data.Support.SectionWidth / 2 , this.m_data.Support.SectionWidth / 2 );
                    break;
            }
            this.m_dxf.Translate( 0 , this.GetOffsetDistanceTitle() );
            this.m_dxf.dxfTitleForView( Title );
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Girder joints are the only case that uses the beam depth for the height. The other joint
        /// types use half the support length.
        /// </summary>
        protected override void DrawTitleFrontView( string Title )
        {
            this.m_dxf.PushMatrix();
            switch( this.GetJointType() )
            {
                case JointType.BeamToColumnWeb:
                    this.m_dxf.Translate( -this.m_data.Support.SectionDepth / 2 , this.m_data.Support.Length / 2 );
                    break;
                case JointType.BeamToGirder:
                    this.m_dxf.Translate( -this.m_data.Support.Length / 2 , this.m_data.Beam.SectionDepth / 2 );
                    break;
                case JointType.BeamToColumnFlange:
                    this.m_dxf.Translate( -this.m_data.Support.SectionWidth / 2 , this.m_data.Support.Length / 2 );
                    break;
            }
            this.m_dxf.Translate( 0 , this.GetOffsetDistanceTitle() );
            this.m_dxf.dxfTitleForView( Title );
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Girder and column-flange joints share a branch, because both place the title at half the
        /// support length.
        /// </summary>
        protected override void DrawTitleLateralView( string Title )
        {
            this.m_dxf.PushMatrix();
            switch( this.GetJointType() )
            {
                case JointType.BeamToColumnWeb:
                    this.m_dxf.Translate( -this.GetDistanceInitialPointXToStartSupport() , this.m_data.Support.SectionDepth / 2 );
                    break;
                case JointType.BeamToGirder:
                case JointType.BeamToColumnFlange:
                    this.m_dxf.Translate( -this.GetDistanceInitialPointXToStartSupport() , this.m_data.Support.Length / 2 );
                    break;
            }
            this.m_dxf.Translate( 0 , this.GetOffsetDistanceTitle() );
            this.m_dxf.dxfTitleForView( Title );
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// The bottom view draws the support with its top-view routine, while the beam uses its
        /// bottom routine with the flag set to true.
        /// </summary>
        protected override void DrawBottomView()
        {
            this.m_beamDrawing.DrawDxfBottom( 0 , true );
            this.m_supportDrawing.DrawDXFTop();
        }

        protected override void DrawDetailingConnector()
        {
            base.DrawDetailingConnector();
        }

        /// <summary>
        /// The branch depends on GetDxfDimSetbackPositionView, which returns Lateral here. So the
        /// lateral call runs with a +5 in offset and honours SetbackDimEditable. The top branch
        /// would use -5 in. The codes 400 and 401 are passed as they stand.
        /// </summary>
        protected override void DrawDimSetback()
        {
            this.m_dxf.PushMatrix();
            switch( this.GetDxfDimSetbackPositionView() )
            {
                case ViewType.Top:
                    {
                        this.m_beamDrawing.cdxfDimSetbackForTopView( 400 , -5*Length.In );
                        break;
                    }
                case ViewType.Lateral:
                    {
                      this.m_beamDrawing.cdxfDimSetbackForLateralView( 401 , 5 * Length.In , this.SetbackDimEditable);
                        break;
                    }
            }
            this.m_dxf.PopMatrix();
        }

        protected override void DrawFrontView()
        {
            this.m_beamDrawing.DrawDXFFront();
            this.m_supportDrawing.DrawDXFFront();
            if( this.m_data.IncludeHaunchData == true )
                this.m_haunchDrawing.DrawFrontView();
        }

        /// <summary>
        /// The haunch starts at the beam length plus half the depth times tan(slope). For example,
        /// length 100, depth 20 and a 10° slope give 100 + 10 · 0.176 ≈ 101.76.
        /// </summary>
        protected override void DrawLateralView()
        {
            this.m_beamDrawing.DrawDXFLateral();
            this.m_supportDrawing.DrawDXFLateral();
            if( this.m_data.IncludeHaunchData == true )
                this.m_haunchDrawing.DrawLateralView( this.m_data.Beam.Length + this.m_data.Beam.SectionDepth / 2 * MathEx.TanDeg( this.m_data.Beam.SlopeAngle ) );
        }

        protected override void DrawTopView()
        {
          this.m_beamDrawing.DrawDxfTop( 0 , false );
            this.m_supportDrawing.DrawDXFTop();
        }

        /// <summary>
        /// The base height depends on the joint type, and half the vertical gap is added. For
        /// example, a flange joint with widths of 8 and 12 and a 20 in gap gives 12 + 10 = 22 in.
        /// </summary>
        protected override double GetPositionTop()
        {
            double Value;
            switch( this.GetJointType() )
            {
                case JointType.BeamToColumnWeb:
                    Value = this.m_data.Support.SectionDepth / 2;
                    break;
                case JointType.BeamToGirder:
                    Value = this.m_data.Support.Length / 2;
                    break;
                case JointType.BeamToColumnFlange:
                    Value = Max( this.m_data.Beam.SectionWidth , this.m_data.Support.SectionWidth );
                    break;
                default:
                    Value = 0;
                    break;
            }
            Value += this.GetOffsetDistanceVerticalView() / 2;
            return Value;
        }

        /// <summary>
        /// The result is minus the sum of the base depth, the 5 in title offset and half the
        /// vertical gap. For example, a girder with a support length of 200 gives -(100 + 5 + 5) =
        /// -110 in.
        /// </summary>
        protected override double GetPositionBottom()
        {
            double Value;
            switch( this.GetJointType() )
            {
                case JointType.BeamToColumnWeb:
                    Value = this.m_data.Beam.SectionDepth / 2;
                    break;
                case JointType.BeamToGirder:
                case JointType.BeamToColumnFlange:
                    Value = this.m_data.Support.Length / 2;
                    break;
                default:
                    Value = 0;
                    break;
            }
            Value = -(Value + this.GetOffsetDistanceTitle() + this.GetOffsetDistanceVerticalView() / 2);

            return Value;
        }

        protected override double GetPositionDetailingX()
        {return 0;}

        protected override double GetPositionDetailingY()
        {return 0;}

        protected override double GetPositionLeft()
        {
            // The result includes the setback, because the beam starts that far from the support.
            // For example, a setback of 0.5, a length of 60 and a 20 in gap give -70.5 in.
            return -(this.m_data.Beam.Setback + this.m_data.Beam.Length + GetOffsetDistanceHorizontalView() / 2);
        }

        /// <summary>
        /// The result is half the support extent for the joint type plus 5 in and half the
        /// horizontal gap. For example, a web joint with a depth of 14 gives 7 + 5 + 10 = 22 in.
        /// </summary>
        protected override double GetPositionRight()
        {
            double Value;
            switch( this.GetJointType() )
            {
                case JointType.BeamToColumnWeb:
                    Value = this.m_data.Support.SectionDepth / 2;
                    break;
                case JointType.BeamToGirder:
                    Value = this.m_data.Support.Length / 2;
                    break;
                case JointType.BeamToColumnFlange:
                    Value = this.m_data.Support.SectionWidth / 2;
                    break;
                default:
                    Value = 0;
                    break;
            }

            Value = Value + 5 * Length.In + GetOffsetDistanceHorizontalView() / 2;
            return Value;
        }

        protected override bool DxfShowFrontView()
        {return true;}

        protected override ViewType GetDxfDimSetbackPositionView()
        {return ViewType.Lateral;}

        /// <summary>
        /// The tapered data for the beam and the support is attached only when its flag is set. The
        /// haunch offsets are half the beam depth measured vertically across the slope (depth/2 ÷
        /// cos(slope), so a depth of 20 at 0° gives 10) and the beam's lateral eccentricity.
        /// </summary>
        public PrismaticSupportBeamJointDXF( IDxf Dxf , TSupportBeamMembersDataToDraw JointMembersData , bool IsColumnEnd, TOnDxfVariable OnDxfVariable ) : base( Dxf )
        {
            this.m_dxf = Dxf;
            this.m_data = JointMembersData;
            this.m_beamDrawing = new SectionIBeamDxfDrawing( Dxf , this.m_data.Beam , this.m_data.BeamDogBone , this.m_data.BeamCoped , OnDxfVariable );
            if( this.m_data.IncludeBeamTaperedData == true )
                this.m_beamDrawing.TaperedData = this.m_data.BeamTapered;
            if( this.m_data.IncludeHaunchData == true )
            {
                this.m_haunchDrawing = new THaunchDXF( Dxf , this.m_data.HaunchData , OnDxfVariable );
                this.m_haunchDrawing.AssignOffsets( this.m_data.Beam.SectionDepth / 2 / this.m_data.Beam.SlopeAngle.CosDeg() , this.m_data.Beam.LateralEccentricity );
            }
            this.m_supportDrawing = new TSupportDxfDrawing( Dxf , this.m_data.Support , this.m_data.JointType , IsColumnEnd , OnDxfVariable );
            if( this.m_data.IncludeSupportTaperedData == true )
                this.m_supportDrawing.TaperedData = this.m_data.SupportTapered;

        }

        public SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF ViewPositionsDXF { get { return GetViewPositionDXF(); } }

        /// <summary>
        /// Read only by DrawDimSetback, which passes it on to the lateral setback dimension.
        /// </summary>
        public bool SetbackDimEditable { get; set; }


    }

}
