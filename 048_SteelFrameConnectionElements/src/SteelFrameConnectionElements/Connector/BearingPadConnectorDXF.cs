/*
 * Draws a bearing-pad connection into a DXF drawing by filling in the view hooks of
 * TConnectorTemplateDXF. The top, lateral and front views each draw the pad, the end plate and the
 * bolts, and the lateral view also adds weld symbols. The matching dimension hooks add sized
 * dimensions and a bolt-count leader. Each step that translates is wrapped in
 * PushMatrix/PopMatrix, and each colour, line-style or dimension-style change in
 * PushAttrib/PopAttrib, inside try/finally, so one part's offsets and styles are undone before the
 * next part is drawn. Dimension command IDs come from GetCompleteCommandID, and labels go out
 * through OnDxfVariable keyed by m_location. The detailing and custom views draw nothing.
 */
using System;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Connector
{
    internal class BearingPadConnectorDXF : TConnectorTemplateDXF
    {
        private readonly IDxf m_dxf;
        /// <summary>
        /// Supplies the per-view X/Y origins returned by the GetDxfEccentricity overrides.
        /// </summary>
        private readonly RViewPositionsDXF m_viewPositions;

        /// <summary>
        /// Beam and support sections, support position type and the VerticalTranslate used to place
        /// plates in the lateral and front views.
        /// </summary>
        private readonly BearingPadMembersDrawingInfo m_membersInfo;

        /// <summary>
        /// Bearing info
        /// </summary>
        private readonly BearingPadDrawingInfo m_bearingPadInfo;

        private readonly BearingPadWeldDrawingInfo m_bearingPadWeldInfo;

        /// <summary>
        /// EndPlate info
        /// </summary>
        private readonly BearingEndPlateDrawingInfo m_endPlateInfo;
        
        private readonly BearingEndPlateBoltDrawingInfo m_boltInfo;
        private readonly BearingEndPlateWeldDrawingInfo m_endPlateWeldInfo;

        /// <summary>
        /// X distance from the view origin, where the pad starts, to the end plate's outer face;
        /// end-plate, bolt and beam-weld X positions are all offset by it.
        /// </summary>
        private readonly double m_supportBeamGap;

        /// <summary>
        /// Offset added to every command and variable id so that several connectors in one drawing
        /// keep distinct IDs; see GetCompleteCommandID.
        /// </summary>
        private readonly int m_location;
        
        private readonly TDxfBolted m_dxfBolted;
        private readonly TDxfBoltedInfo m_dxfBoltedInfo;

        /// <summary>
        /// Example: with m_location 1000, the top-view ID 199 becomes 1199 and the front-view ID
        /// 202 becomes 1202.
        /// </summary>
        private int GetCompleteCommandID(int id)
        {
            return (id + m_location);
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        /// <summary>
        /// Takes X from the front-view position and Y from the top-view position.
        /// </summary>
        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        /// <summary>
        /// Shifts the detailing view 35 in to the left of its stored top-view X, converted through
        /// GlobalUnitSystem so the offset follows the active length unit.
        /// </summary>
        protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            X = m_viewPositions.DetailingTopViewX - 35.0 * GlobalUnitSystem.Length.In;
            Y = m_viewPositions.DetailingTopViewY;
        }

        #region DXF TITLES
        
        /// <summary>
        /// Each of the four title hooks returns an empty string.
        /// </summary>
        protected override string GetTopConnectorTitle() {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle() {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle() {
            return string.Empty;
        }
        
        protected override string GetBottomConnectorTitle() {
            return string.Empty;
        }
        #endregion

        #region DXF Drawing methods
        /// <summary>
        /// Make Dxf Top View for the End Plate
        /// </summary>
        private void DrawEndPlateTopView() {
            // The centre is set half a thickness short of the gap, so the plate's far face lands
            // on the gap. Example: gap 0.5 in, thickness 0.75 in gives a translate of 0.125 in and
            // a plate from -0.25 to 0.5 in, which is the span measured by
            // DrawTopViewEndPlateThicknessDimension.
            m_dxf.PushMatrix();
            try {
              m_dxf.Translate( m_supportBeamGap - m_endPlateInfo.Thickness / 2, 0);
              m_dxf.cdxfGeneralPlate(m_endPlateInfo.Thickness, m_endPlateInfo.Width);
            }
            finally {
              m_dxf.PopMatrix();
            }
        }
        
        /// <summary>
        /// Make Dxf Top View for the bearing pad
        /// </summary>
        private void DrawBearingPadTopView() {
            // Both stacks are pushed before try so the finally block can pop them in reverse order
            // and restore the dotted style and stiffener colour for later parts.
            m_dxf.PushMatrix();
            m_dxf.PushAttrib();
            try
            {
                m_dxf.LineStyle(LineStyles.Dot);
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
                // A half-thickness shift puts the pad between x = 0 and x = thickness, the span
                // that the lateral pad thickness dimension measures.
                m_dxf.Translate( m_bearingPadInfo.Thickness / 2, 0);
                m_dxf.cdxfGeneralPlate(m_bearingPadInfo.Thickness, m_bearingPadInfo.Width);
            }
            finally
            {
                m_dxf.PopAttrib();
                m_dxf.PopMatrix();
            }
        }
        
        private void DrawEndPlateBoltsTopView(){
            m_dxf.PushMatrix();
            try
            {
                // X centres the bolt length on the gap line. Y starts at minus half the gage, so
                // the Cols bolts are laid out at TransverseSpacing and span the gage dimension
                // drawn from the same point. Example: spacing 5.5 in starts at -2.75 in.
                m_dxf.Translate(- m_boltInfo.BoltLength / 2 + m_supportBeamGap, - m_boltInfo.TransverseSpacing / 2);
                m_dxfBolted.dxfRectangularBolts(m_boltInfo.Cols, m_boltInfo.TransverseSpacing, m_boltInfo.Diameter, m_boltInfo.BoltLength);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        
        private void DrawEndPlateLateralView()
        {
            m_dxf.PushMatrix();
            try
            {
                // Hangs the plate below VerticalTranslate: its centre sits half a length lower, so
                // its top edge is at VerticalTranslate.
                m_dxf.Translate(m_supportBeamGap - m_endPlateInfo.Thickness / 2, m_membersInfo.VerticalTranslate - m_endPlateInfo.Length / 2);
                m_dxf.cdxfGeneralPlate(m_endPlateInfo.Thickness, m_endPlateInfo.Length);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        
        private void DrawBearingPadLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.PushAttrib();
            try
            {
                // Stacks the pad directly under the end plate. Example: VerticalTranslate 0, plate
                // length 10 in and pad length 4 in put the pad centre at -12 in, spanning -10 to
                // -14 in.
                m_dxf.Translate(m_bearingPadInfo.Thickness / 2, m_membersInfo.VerticalTranslate - m_endPlateInfo.Length - m_bearingPadInfo.Length / 2);
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
                m_dxf.cdxfGeneralPlate(m_bearingPadInfo.Thickness, m_bearingPadInfo.Length);
            }
            finally
            {
                m_dxf.PopAttrib();
                m_dxf.PopMatrix();
            }
        }
        
        private void DrawEndPlateBoltsLateralView()
        {
            m_dxf.PushMatrix();
            try
            {
                // The term -d/2 + BeamBottomFlangeToEndPlateTopDistance - Length is the end
                // plate's bottom edge, as the dimension helpers also use it. The first bolt row
                // starts EndPlateBoltsDistanceToBeamFlange above that edge.
                m_dxf.Translate(- m_boltInfo.BoltLength / 2 + m_supportBeamGap, - m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_endPlateInfo.Length + m_boltInfo.EndPlateBoltsDistanceToBeamFlange);
                // The negated longitudinal spacing reverses the direction in which the Rows are
                // stepped.
                m_dxfBolted.dxfRectangularBolts(m_boltInfo.Rows, -m_boltInfo.LongitudinalSpacing, m_boltInfo.Diameter, m_boltInfo.BoltLength);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        
        private void DrawEndPlateBeamWeldsLateralView()
        {
            m_dxf.PushMatrix();
            try
            {
               // Weld labels reach the drawing through OnDxfVariable, keyed by m_location.
               DrawCompoundDXF drawObj = new DrawCompoundDXF(m_dxf, OnDxfVariable);
               // Leader runs from the plate face at the gap, a third of the plate length below its
               // top edge, to a point 4 in farther out and 3 in above the beam's half depth.
               drawObj.dxfWeldFilletBasic(new[] { new xyz(m_supportBeamGap, - m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_endPlateInfo.Length / 3),
                                   new xyz(m_supportBeamGap + 4.0 * GlobalUnitSystem.Length.In, m_membersInfo.SectionBeam.d / 2 + 3.0 * GlobalUnitSystem.Length.In) },
                                   m_location, 11, 3);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        
        private void DrawBearingPadSupportWeldsLateralView()
        {
            m_dxf.PushMatrix();
            try
            {
                DrawCompoundDXF drawObj = new DrawCompoundDXF(m_dxf, OnDxfVariable);
                // Starts on the support face (x = 0), two thirds of the pad length below the end
                // plate's bottom edge, and ends 5 in out and 4 in below the beam's lower
                // half-depth line.
                drawObj.dxfWeldFilletBasic(new[] { new xyz(0, - m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_endPlateInfo.Length - 2.0 / 3.0 * m_bearingPadInfo.Length),
                                    new xyz(5.0 * GlobalUnitSystem.Length.In, - (m_membersInfo.SectionBeam.d / 2 + 4.0 * GlobalUnitSystem.Length.In)) },
                                    m_location, 37, 1);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        
        private void DrawEndPlateFrontView()
        {
            m_dxf.PushMatrix();
            try
            {
                // The front view centres plate and pad on X = 0 and uses width across, so only the
                // vertical offset matches the lateral view.
                m_dxf.Translate(0, m_membersInfo.VerticalTranslate - m_endPlateInfo.Length / 2);
                m_dxf.cdxfGeneralPlate( m_endPlateInfo.Width, m_endPlateInfo.Length);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        
        private void DrawBearingPadFrontView()
        {
            m_dxf.PushMatrix();
            m_dxf.PushAttrib();
            try
            {
                // Same vertical stacking as the lateral pad: directly below the end plate.
                m_dxf.Translate( 0, m_membersInfo.VerticalTranslate - m_endPlateInfo.Length - m_bearingPadInfo.Length / 2);
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
                m_dxf.cdxfGeneralPlate( m_bearingPadInfo.Width, m_bearingPadInfo.Length);
            }
            finally
            {
                m_dxf.PopAttrib();
                m_dxf.PopMatrix();
            }
        }
        
        private void DrawEndPlateBoltsFrontView()
        {
            m_dxf.PushMatrix();
            try
            {
                // X starts at minus half the gage, as in the top view. Y is the first bolt row
                // used in the lateral view, so both views agree on bolt height.
                m_dxf.Translate(- m_boltInfo.TransverseSpacing / 2, - m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_endPlateInfo.Length + m_boltInfo.EndPlateBoltsDistanceToBeamFlange);
                // Draws a Rows by Cols grid of bolt circles, with the same negated row spacing as
                // the lateral bolts.
                m_dxfBolted.dxfCircularBolts(m_boltInfo.Rows, m_boltInfo.Cols, -m_boltInfo.LongitudinalSpacing, m_boltInfo.TransverseSpacing, m_boltInfo.Diameter);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        #endregion Dxf Drawing methods

        #region Dimensioning helper methods

        /// <summary>
        /// The largest of depth and both flange widths sets how far dimension lines stand off. Top
        /// and lateral dimensions use a quarter of it, and front length dimensions use half.
        /// </summary>
        private double GetVerticalSizeForDims()
        {
            return MathEx.Max(m_membersInfo.SectionBeam.Depth, m_membersInfo.SectionBeam.bfTop, m_membersInfo.SectionBeam.bfBot);
        }

        /// <summary>
        /// Used only for front width dimensions, offset by half of this value.
        /// </summary>
        private double GetHorizontalSizeForDims()
        {
            double sectionWidth = m_membersInfo.SectionBeam.d / 2;
            // If d/2 falls below MathEx.ZERO, 10 in is used instead, so the offset stays positive.
            if (sectionWidth < MathEx.ZERO)
            {
                sectionWidth = 10.0 * GlobalUnitSystem.Length.In;            
            }
            return sectionWidth;
        }

        /// <summary>
        /// Returns the end of the bolt-count leader in top-view coordinates. DrawTopViewBoltInfo
        /// converts it to an offset from the leader start.
        /// </summary>
        private xyz GetBoltedInfoForGeneralSupportTopLeaderEndPoint()
        {
            switch (m_membersInfo.SupportPositionType)
            {
                // For a web support, the leader ends 1 in beyond half the support width plus half
                // the plate thickness to the left, and half the support width up.
                case JointType.BeamToColumnWeb:
                    return new xyz(-(m_membersInfo.SectionSupport.Width / 2 + m_endPlateInfo.Thickness/ 2 + 1.0 * GlobalUnitSystem.Length.In), (m_membersInfo.SectionSupport.Width / 2));

                // For a flange support, the leader ends half the support depth to the left, and
                // below by half the support width plus 5 in, less half the plate thickness.
                case JointType.BeamToColumnFlange:
                    return new xyz((-m_membersInfo.SectionSupport.Depth * 0.5), -(m_membersInfo.SectionSupport.Width / 2 + 5.0 * GlobalUnitSystem.Length.In - m_endPlateInfo.Thickness / 2));
            }
            // Any other JointType throws, which aborts DrawTopDimension for that connector.
            throw new ArgumentException("Invalid position type");
        }

        #endregion

        #region DimensionsHandlers
        /// <summary>
        /// Assigned to m_dxfBoltedInfo before its Draw call, so the bolt-count text goes out
        /// through this connector's variable callback. Example: 6 bolts gives "6" followed by
        /// LanguageDXF.Bolts in slot 6.
        /// </summary>
        private void POnDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
          // Without a listener there is nowhere to send the text, so the call is skipped.
          if (OnDxfVariable == null) return;
          OnDxfVariable(m_location, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
        }

        #endregion
        
        #region Top View Dimensions

       
        private void DrawTopViewEndPlateThicknessDimension()
        {
            // Measures from the plate's inner face (gap - thickness) across one thickness,
            // matching the span of DrawEndPlateTopView.
            xyz start = new xyz(m_supportBeamGap - m_endPlateInfo.Thickness , - m_endPlateInfo.Width / 2);
            xyz normal = new xyz(m_endPlateInfo.Thickness, 0);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 63, start, normal, GetVerticalSizeForDims() / 4.0);
        }

        private void DrawTopViewBoltInfo()
        {
            xyz start = new xyz(0, - m_boltInfo.TransverseSpacing / 2);
            // Subtracting start turns the absolute leader end into the relative x/y that Draw
            // expects.
            xyz end = GetBoltedInfoForGeneralSupportTopLeaderEndPoint() - start;
            
            m_dxf.PushAttrib();
            try
            {
                // The dimension style is applied inside the attribute scope, so it is dropped
                // again in finally.
                m_dxf.ConnectorDimension();
                m_dxfBoltedInfo.OnDxfVariablesInfo = POnDxfVariablesForInfoBoltSupport;
                // The bolt count is Rows × Cols. Example: 3 rows and 2 columns report 6.
                m_dxfBoltedInfo.Draw(28, start, end.x, end.y, m_boltInfo.Rows * m_boltInfo.Cols);
            }
            finally
            {
                m_dxf.PopAttrib();
            }
        }

        private void DrawTopViewGageDimension()
        {
            m_dxf.PushMatrix();
            try
            {
                // Spans the full gage from the first bolt line, as placed by
                // DrawEndPlateBoltsTopView.
                xyz start = new xyz(0, - m_boltInfo.TransverseSpacing / 2);
                xyz normal = new xyz(0, m_boltInfo.TransverseSpacing);
                m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 2, start, normal, GetVerticalSizeForDims() / 4.0);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        #endregion

        #region Lateral View Dimensions
        private void DrawBearingPadThicknessDimensionLateralView()
        {
            // Starts at the pad's bottom edge, x = 0, and measures the pad thickness horizontally.
            xyz start = new xyz(0, - m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_endPlateInfo.Length - m_bearingPadInfo.Length);
            xyz normal = new xyz(m_bearingPadInfo.Thickness, 0);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 50, start, normal, GetVerticalSizeForDims() / 4.0);
        }

        private void DrawBearingEndPlateBoltsDimensionLevLateralView()
        {
            // Measures upward from the end plate's bottom edge to the first bolt row.
            xyz start = new xyz(0, - m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_endPlateInfo.Length);
            xyz normal = new xyz(0, m_boltInfo.EndPlateBoltsDistanceToBeamFlange);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 203, start, normal, GetVerticalSizeForDims() / 4.0);

        }
        #endregion

        #region Front View Dimensions
        private void DrawEndPlateWidthDimensionFrontView()
        {
            m_dxf.PushMatrix();
            try
            {
                // Measures the full plate width along the plate's bottom edge.
                xyz start = new xyz(- m_endPlateInfo.Width / 2, - m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_endPlateInfo.Length);
                xyz normal = new xyz(m_endPlateInfo.Width, 0);
                m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(202), m_location, 65, start, normal, GetHorizontalSizeForDims() / 2);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        /// <summary>
        /// Called from DrawFrontDimension with the front-view ID 202. It measures the pad width
        /// along the pad's bottom edge.
        /// </summary>
        private void DrawBearingPadWidthDimensionLateralView()
        {
            m_dxf.PushMatrix();
            try
            {
                xyz start = new xyz(- m_bearingPadInfo.Width / 2, - m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_endPlateInfo.Length - m_bearingPadInfo.Length);
                xyz normal = new xyz(m_bearingPadInfo.Width, 0);
                m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(202), m_location, 52, start, normal, GetHorizontalSizeForDims() / 2);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        private void DrawEndPlateLengthDimensionFrontView()
        {
            m_dxf.PushMatrix();
            try
            {
                // Starts at the plate's top edge and measures down by its length, which fixes the
                // bottom-edge expression used elsewhere.
                xyz start = new xyz(0, -m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance);
                xyz normal = new xyz(0, -m_endPlateInfo.Length);
                m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(202), m_location, 64, start, normal, GetVerticalSizeForDims() / 2);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        private void DrawBearingLengthDimensionFrontView()
        {
            m_dxf.PushMatrix();
            try
            {
                // Continues down from the end plate's bottom edge through the pad length.
                xyz start = new xyz(0, - m_membersInfo.SectionBeam.d / 2 + m_endPlateInfo.BeamBottomFlangeToEndPlateTopDistance - m_endPlateInfo.Length);
                xyz normal = new xyz(0, - m_bearingPadInfo.Length);
                m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(202), m_location, 51, start, normal, GetVerticalSizeForDims() / 2 );
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        #endregion

        #region template for top, bottom, lateral and front views
        protected override void DrawTopConnectorView() {
            // The pad is drawn first, then the end plate, then the bolts.
            DrawBearingPadTopView();
            DrawEndPlateTopView();
            DrawEndPlateBoltsTopView();
        }

        protected override void DrawTopCustomView()
        {
        }

        /// <summary>
        /// Relies on the end-plate bolt layout, and the bolt-info step throws for support types
        /// other than column web or column flange.
        /// </summary>
        protected override void DrawTopDimension() {
            m_dxf.PushMatrix();
            try
            {
                DrawTopViewEndPlateThicknessDimension();
                DrawTopViewBoltInfo();
                DrawTopViewGageDimension();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The connector is drawn with no vertical offset from its view position.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity() {
            return 0.0;
        }

        protected override void DrawLateralConnectorView() {
            // The plates are drawn before the bolt and weld overlays.
            DrawEndPlateLateralView();
            DrawBearingPadLateralView();
            DrawEndPlateBoltsLateralView();
            DrawEndPlateBeamWeldsLateralView();
            DrawBearingPadSupportWeldsLateralView();

            
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();
            try
            {
                DrawBearingPadThicknessDimensionLateralView();
                DrawBearingEndPlateBoltsDimensionLevLateralView();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The outer matrix push brackets the three parts, each of which also restores its own
        /// transform.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                DrawEndPlateFrontView();
                DrawBearingPadFrontView();
                DrawEndPlateBoltsFrontView();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontCustomView()
        {
        }

        /// <summary>
        /// The first two dimensions sit on plate and pad bottom edges. The last two chain
        /// vertically from the plate top down through the pad.
        /// </summary>
        protected override void DrawFrontDimension()
        {
            m_dxf.PushMatrix();
            try
            {
                DrawEndPlateWidthDimensionFrontView();
                DrawBearingPadWidthDimensionLateralView();
                DrawEndPlateLengthDimensionFrontView();
                DrawBearingLengthDimensionFrontView();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The detailing view adds nothing for this connector, though
        /// GetDxfEccentricityDetailingView still supplies its position.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension(){
            
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Owns its bolt drawers, built on the same IDxf and location so bolt IDs share this
        /// connector's range.
        /// </summary>
        public BearingPadConnectorDXF(IDxf dxf, RViewPositionsDXF viewPosition, BearingPadMembersDrawingInfo membersInfo,
                                        BearingPadDrawingInfo bearingPadInfo, BearingPadWeldDrawingInfo bearingPadWeldInfo,
                                        BearingEndPlateDrawingInfo endPlateInfo, BearingEndPlateBoltDrawingInfo boltInfo,
                                        BearingEndPlateWeldDrawingInfo endPlateWeldInfo, double supportBeamGap,  int location)
            : base(dxf) {
            m_dxf = dxf;
            m_viewPositions = viewPosition;
            m_membersInfo = membersInfo;
            m_bearingPadInfo = bearingPadInfo;
            m_bearingPadWeldInfo = bearingPadWeldInfo;
            m_endPlateInfo = endPlateInfo;
            m_boltInfo = boltInfo;
            m_endPlateWeldInfo = endPlateWeldInfo;
            m_supportBeamGap = supportBeamGap;
            m_location = location;
            // Both bolt drawers are created once and reused by every view. The info drawer carries
            // m_location so its IDs share this connector's range.
            m_dxfBolted = new TDxfBolted(m_dxf);
            m_dxfBoltedInfo = new TDxfBoltedInfo(m_dxf, m_location);
        }
        #endregion
    }
}
