/*
 * Produces the DXF drawing of an end-plate connector in the top, lateral and front views, with its
 * bolts or welds and their dimensions. The base template calls the override methods, and each one
 * draws by calling private helpers grouped by view. Whether the support connection is bolted or
 * welded decides which bolts, welds and dimensions appear. Each helper wraps its drawing in
 * PushMatrix/PopMatrix, or PushAttrib/PopAttrib, so its translations and text settings do not
 * reach the next helper. The support joint type sets where the bolt-note leaders end. Command IDs
 * and DXF variables are passed through OnDxfVariable with m_location, so several connectors can
 * feed the same listener.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.Structural.Units;
using General.Core.Drawing;
using DxfDrawing;
using Math = System.Math;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Connector
{
    class EndPlateConnectorDXF : TConnectorTemplateDXF
    {
        #region VARIABLES

        private readonly IDxf m_dxf;
        private readonly RViewPositionsDXF m_viewPositions;

        /// <summary>
        /// Member geometry: support type, sections, eccentricities and angles. Read by nearly every
        /// helper.
        /// </summary>
        private readonly EndPlateMembersDrawingInfo m_membersInfo;
        /// <summary>
        /// Plate dimensions (thickness, width, length, edge distances, description). Its values
        /// place the plate, bolts and dimensions.
        /// </summary>
        private readonly EndPlateDrawingInfo m_endPlateInfo;
        private readonly EndPlateBoltDrawingInfo m_boltInfo;
        private readonly EndPlateWeldDrawingInfo m_weldInfo;

        private readonly int m_location;

        /// <summary>
        /// Draws the bolt graphics, using the same IDxf as this connector.
        /// </summary>
        private readonly TDxfBolted m_dxfBolted;
        /// <summary>
        /// Draws the bolt-note leader. Its variable callback is set to
        /// PonDxfVariablesForInfoBoltSupport before each use.
        /// </summary>
        private readonly TDxfBoltedInfo m_dxfBoltedInfo;

        #endregion

        #region UTILITIES

        /// <summary>
        /// Offsets a base command ID by the connector location, so the same dimension gets a
        /// different ID at each location. For example, base 199 at location 2 gives 201.
        /// </summary>
        private int GetCompleteCommandID(int Id) { return Id + m_location; }

        /// <summary>
        /// True when the slope or skew magnitude is above the MathEx.ZERO tolerance. Either one
        /// alone counts as slanted.
        /// </summary>
        private bool ExistSlantedBeam() { return Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO || Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO; }
        /// <summary>
        /// Returns where the top-view bolt-note leader ends, by support joint type. BeamSplice is
        /// not handled and would throw, but DrawTopViewBoltInfo never calls this for splices.
        /// </summary>
        private xyz GetBoltedInfoForGeneralSupportTopLeaderEndPoint()
        {
            switch (m_membersInfo.SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    return new xyz(
                                    -m_membersInfo.SectionSupport.Depth * 0.5,
                                    -(m_membersInfo.SectionSupport.Width / 2 + 5 * GlobalUnitSystem.Length.In - (m_endPlateInfo.Thickness / 2))
                                );
                case JointType.BeamToColumnWeb:
                    return new xyz(-(m_membersInfo.SectionSupport.Width * 0.5 + m_endPlateInfo.Thickness / 2 + GlobalUnitSystem.Length.In),
                                    m_membersInfo.SectionSupport.Width / 2);
                case JointType.BeamToGirder:
                    return new xyz(-(m_membersInfo.SectionSupport.Width * 0.5 + m_endPlateInfo.Thickness / 2 + GlobalUnitSystem.Length.In), m_endPlateInfo.Length * 0.3);
                default:
                    throw new ArgumentException("Invalid position type");
            }
        } // GetBoltedInfoForGeneralSupportTopLeaderEndPoint

        /// <summary>
        /// Returns the front-view bolt-note leader end relative to the leader start at startX. An
        /// unknown joint type throws ArgumentException.
        /// </summary>
        private xyz GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint(double startX)
        {
            xyz leaderEndPoint = xyz.ZERO;
            switch (m_membersInfo.SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    leaderEndPoint = new xyz(-(m_endPlateInfo.Width / 2 + GlobalUnitSystem.Length.In), m_endPlateInfo.Length * 0.4);
                    break;
                case JointType.BeamToColumnWeb:
                    leaderEndPoint = new xyz(-(m_membersInfo.SectionSupport.Depth / 2 + GlobalUnitSystem.Length.In), m_endPlateInfo.Length * 0.4);
                    break;
                case JointType.BeamToGirder:
                    leaderEndPoint = new xyz(-(m_endPlateInfo.Length * 0.2), -(m_membersInfo.SectionSupport.Depth / 2 + GlobalUnitSystem.Length.In));
                    break;
                case JointType.BeamSplice:
                    leaderEndPoint = new xyz(-(m_membersInfo.SectionBeam.bf / 2 + 3 * GlobalUnitSystem.Length.In), -(m_membersInfo.SectionBeam.Depth / 2 + GlobalUnitSystem.Length.In));
                    break;
                default:
                    throw new ArgumentException("Invalid support position");
            }

            // Converts the absolute x to an offset from the leader start.
            leaderEndPoint = new xyz(leaderEndPoint.x - startX, leaderEndPoint.y);
            // If the leader would end within one plate width of its start, it is pushed out to one
            // inch past a full plate width. Example: width 8 in, startX −2.5 in, column flange: x
            // = −5 − (−2.5) = −2.5, which is below 8, so x becomes −9 in.
            if (Math.Abs(leaderEndPoint.x) < m_endPlateInfo.Width)
                leaderEndPoint = new xyz(-(m_endPlateInfo.Width + GlobalUnitSystem.Length.In), leaderEndPoint.y);

            return leaderEndPoint;
        } // GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint

        /// <summary>
        /// Sends the five bolt-note variables (30 to 34) for this location, unless there is no
        /// listener. The Sender argument is not used.
        /// </summary>
        private void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null) return;
            // The bolt count is joined to the localised Bolts text, so the variable value is a
            // single string.
            OnDxfVariable(m_location, 30, BoltsCount + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_location, 33, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_location, 34, LanguageDXF.DirectionSlot, string.Empty);

            OnDxfVariable(m_location, 31, LanguageDXF.SupportHoleType, string.Empty);
            OnDxfVariable(m_location, 32, LanguageDXF.DirectionSlot, string.Empty);
        } // PonDxfVariablesForInfoBoltSupport

        /// <summary>
        /// Uses the beam's d as the base size for dimension offsets. With no beam, or d under the
        /// tolerance, it falls back to 10 inches.
        /// </summary>
        private double GetHorizontalSizeForDims()
        {
            double sectionBeamHorizontalSize = m_membersInfo.SectionBeam != null ? m_membersInfo.SectionBeam.d : 0;
            if (sectionBeamHorizontalSize < MathEx.ZERO)
                sectionBeamHorizontalSize = 10 * GlobalUnitSystem.Length.In;
            return sectionBeamHorizontalSize;
        }

        private double GetVerticalSizeForDims()
        {
            if (m_membersInfo.SectionBeam != null)
            {
                if (m_membersInfo.SectionBeam.Shape == SectionShapes.I)
                    return MathEx.Max(m_membersInfo.SectionBeam.Depth, m_membersInfo.SectionBeam.bfTop, m_membersInfo.SectionBeam.bfBot);
                else
                    return Math.Max(m_membersInfo.SectionBeam.Depth, m_membersInfo.SectionBeam.bf);
            }
            else
                return GetHorizontalSizeForDims() / 2;
        }

        private double GetCosSkew() { return MathEx.CosDeg(m_membersInfo.SkewAngle); }

        #endregion

        #region TOP VIEW

        /// <summary>
        /// Shows the plate edge-on as thickness by width, moved by half its thickness and by the
        /// beam's horizontal eccentricity. Splices are drawn dash-dot.
        /// </summary>
        private void DrawEndPlateConnectorTopView()
        {
            m_dxf.PushMatrix();
            
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice)
                m_dxf.LineStyle(LineStyles.DashDot);
            
            m_dxf.Translate(m_endPlateInfo.Thickness / 2, -m_membersInfo.HorizontalEccentricity);
            m_dxf.cdxfGeneralPlate(m_endPlateInfo.Thickness, m_endPlateInfo.Width);
            
            m_dxf.PopMatrix();
        } // DrawEndPlateConnectorTopView

        /// <summary>
        /// Draws one line of bolts across the plate width. The first bolt sits LeH in from the
        /// plate edge, the rest are TransverseSpacing apart, and the last argument is the combined
        /// member and plate thickness.
        /// </summary>
        private void DrawTopViewSupportBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate((-m_membersInfo.ConnectedMemberThickness / 2) + m_endPlateInfo.Thickness / 2,
                            (-m_endPlateInfo.Width / 2) + m_endPlateInfo.LeH - m_membersInfo.HorizontalEccentricity);
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.Cols, m_boltInfo.TransverseSpacing, m_boltInfo.Diameter, m_membersInfo.ConnectedMemberThickness + m_endPlateInfo.Thickness);

            m_dxf.PopMatrix();
        } // DrawTopViewSupportBolts

        /// <summary>
        /// Thickness dimension from the plate's lower-left corner across its full thickness, offset
        /// by a quarter of the vertical size.
        /// </summary>
        private void DrawTopViewEndPlateThicknessDimension()
        {
            xyz leaderInitialPoint = new xyz(0, -m_endPlateInfo.Width / 2);
            xyz leaderEndPoint = new xyz(m_endPlateInfo.Thickness, 0);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 50, leaderInitialPoint, leaderEndPoint, GetVerticalSizeForDims() / 4);
        } // DrawTopViewEndPlateThicknessDimension

        /// <summary>
        /// The bolt note in the top view is only drawn for sloped or skewed beams that are not
        /// splices. Otherwise the front view carries it.
        /// </summary>
        private void DrawTopViewBoltInfo()
        {
            if (ExistSlantedBeam() && m_membersInfo.SupportPositionType != JointType.BeamSplice)
            {
                xyz leaderStart = new xyz(0, -m_endPlateInfo.Width / 2 + m_endPlateInfo.LeH);
                // The leader end is turned into an offset from the leader start, as Draw takes
                // relative x and y.
                xyz leaderEnd = GetBoltedInfoForGeneralSupportTopLeaderEndPoint() - leaderStart;

                m_dxf.PushAttrib();
                m_dxf.ConnectorDimension();

                m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltSupport;
                m_dxfBoltedInfo.Draw(28, leaderStart, leaderEnd.x, leaderEnd.y, m_boltInfo.Rows * m_boltInfo.Cols);

                m_dxf.PopAttrib();
            }
        } //DrawTopViewBoltInfo

        /// <summary>
        /// Gage dimension from the top bolt down one transverse spacing. It uses the same base
        /// command ID 199 as the other edge dimensions.
        /// </summary>
        private void DrawTopViewGageDimension()
        {
            m_dxf.PushMatrix();

            xyz leaderStart = new xyz(0, m_endPlateInfo.Width / 2 - m_endPlateInfo.LeH);
            xyz dimCenterPoint = new xyz(0, -m_boltInfo.TransverseSpacing);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 26, leaderStart, dimCenterPoint, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        } // DrawTopViewGageDimension

        /// <summary>
        /// Edge-distance dimension from the first bolt back to the plate edge, offset by half the
        /// vertical size so it clears the gage dimension.
        /// </summary>
        private void DrawTopViewHorizontalEdgeDimension()
        {
            m_dxf.PushMatrix();

            xyz leaderStart = new xyz(0, (-m_endPlateInfo.Width / 2) + m_endPlateInfo.LeH);
            xyz dimCenterPoint = new xyz(0, -m_endPlateInfo.LeH);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 29, leaderStart, dimCenterPoint, GetVerticalSizeForDims() / 2);

            m_dxf.PopMatrix();
        } // DrawTopViewHorizontalEdgeDimension

        #endregion

        #region LATERAL VIEW

        /// <summary>
        /// Shows the plate edge-on as thickness by length, moved vertically so it lines up with the
        /// beam.
        /// </summary>
        private void DrawEndPlateConnectorLateralView()
        {
            m_dxf.PushMatrix();
            
            m_dxf.Translate(m_endPlateInfo.Thickness / 2, m_membersInfo.VerticalTranslate);
            m_dxf.cdxfGeneralPlate(m_endPlateInfo.Thickness, m_endPlateInfo.Length);
            
            m_dxf.PopMatrix();
        } // DrawEndPlateConnectorLateralView

        /// <summary>
        /// Bolt rows go downward from LeV below the plate top, because the longitudinal spacing is
        /// negated.
        /// </summary>
        private void DrawLateralViewSupportBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate((-m_membersInfo.ConnectedMemberThickness / 2) + m_endPlateInfo.Thickness / 2,
                              m_membersInfo.VerticalTranslate + (m_endPlateInfo.Length / 2) - m_endPlateInfo.LeV);
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.Rows, -m_boltInfo.LongitudinalSpacing, m_boltInfo.Diameter, m_membersInfo.ConnectedMemberThickness + m_endPlateInfo.Thickness);

            m_dxf.PopMatrix();
        } // DrawLateralViewSupportBolts

        /// <summary>
        /// Fillet-weld callout from the plate's outer face to a point past the beam's lower half.
        /// SectionBeam must not be null here.
        /// </summary>
        private void DrawLateralViewBeamWelds()
        {
            m_dxf.PushMatrix();

            DrawCompoundDXF drawCompoundDxf = new DrawCompoundDXF(m_dxf, OnDxfVariable);

            xyz[] leaderPoints = { new xyz(m_endPlateInfo.Thickness, 0), new xyz(m_endPlateInfo.Thickness + 5 * GlobalUnitSystem.Length.In, -(m_membersInfo.SectionBeam.Depth / 2 + 3 * GlobalUnitSystem.Length.In)) };
            drawCompoundDxf.dxfWeldFilletBasic(leaderPoints, m_location, 11, 3);

            m_dxf.PopMatrix();
        } // DrawLateralViewBeamWelds

        /// <summary>
        /// Plate length dimension measured downward from the top outer corner. The offset is minus
        /// half the beam depth, so SectionBeam must not be null.
        /// </summary>
        private void DrawLateralViewEndPlateLengthDimension()
        {
            m_dxf.PushMatrix();

            xyz leaderStart = new xyz(m_endPlateInfo.Thickness, m_endPlateInfo.Length / 2);
            xyz leaderEnd = new xyz(0, -m_endPlateInfo.Length);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(201), m_location, 51, leaderStart, leaderEnd, -m_membersInfo.SectionBeam.Depth / 2);

            m_dxf.PopMatrix();
        } // DrawLateralViewEndPlateLengthDimension

        /// <summary>
        /// Leader with the plate description, right-aligned and stacked upward. Text attributes are
        /// restored with PopAttrib.
        /// </summary>
        private void DrawLateralViewPlateDescription()
        {
            m_dxf.PushMatrix();

            xyz leaderStart = new xyz(0, 0 - m_endPlateInfo.Length / 2);
            xyz leaderEnd = new xyz(-4 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In);

            m_dxf.PushAttrib();
            m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);
            m_dxf.TextDirection(EStackedTextDirection.Upwards);
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(5), leaderStart, leaderEnd.x, leaderEnd.y, OnDxfVariable, new[] { 0 }, new[] { 54 }, m_endPlateInfo.Description);
            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        } // DrawLateralViewPlateDescription

        #endregion
        
        #region FRONT VIEW

        /// <summary>
        /// Shows the plate face-on as width by length, moved by the beam's eccentricities.
        /// </summary>
        private void DrawEndPlateConnectorFrontView()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0 - m_membersInfo.HorizontalEccentricity, m_membersInfo.VerticalTranslate);
            m_dxf.cdxfGeneralPlate(m_endPlateInfo.Width, m_endPlateInfo.Length);
            
            m_dxf.PopMatrix();
        } // DrawEndPlateConnectorFrontView

        /// <summary>
        /// Draws the Rows × Cols bolt grid. It starts at the top-left bolt and steps downward by
        /// the longitudinal spacing and right by the transverse spacing.
        /// </summary>
        private void DrawFrontViewSupportBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate((-m_endPlateInfo.Width / 2) + m_endPlateInfo.LeH - m_membersInfo.HorizontalEccentricity,
                              m_membersInfo.VerticalTranslate + (m_endPlateInfo.Length / 2) - m_endPlateInfo.LeV);
            m_dxfBolted.dxfCircularBolts(m_boltInfo.Rows, m_boltInfo.Cols, -m_boltInfo.LongitudinalSpacing, m_boltInfo.TransverseSpacing, m_boltInfo.Diameter);

            m_dxf.PopMatrix();
        } // DrawFrontViewSupportBolts

        /// <summary>
        /// Weld callout from the plate's left edge up and left, ending 8 in left of it and 8 in
        /// above the plate's half-length. For a 12 in plate the leader rises 14 in.
        /// </summary>
        private void DrawFrontViewSupportWelds()
        {
            double x = -m_endPlateInfo.Width / 2;
            double y = m_membersInfo.VerticalTranslate;
            double yt = m_endPlateInfo.Length / 2;

            m_dxf.PushMatrix();

            DrawCompoundDXF drawCompoundDxf = new DrawCompoundDXF(m_dxf, OnDxfVariable);

            xyz[] leaderPoints = { new xyz(x, y), new xyz(x - 8 * GlobalUnitSystem.Length.In, y + yt + 6 * GlobalUnitSystem.Length.In + 2 * GlobalUnitSystem.Length.In) };
            drawCompoundDxf.dxfWeldFilletBasic(leaderPoints, m_location, 37, 3);

            m_dxf.PopMatrix();
        } // DrawFrontViewSupportWelds

        /// <summary>
        /// Vertical dimension of DistTopEdge plus LeV, measured from the top bolt row at the
        /// plate's right edge and drawn 5 in to the side. The caller has already applied
        /// VerticalTranslate.
        /// </summary>
        private void DrawFrontViewDistTopEdgeDimension()
        {
            m_dxf.PushMatrix();

            RDimensionValues distTopEdgeDim = new RDimensionValues(m_dxf, GetCompleteCommandID(51), m_endPlateInfo.Width / 2, m_endPlateInfo.Length / 2 - m_endPlateInfo.LeV);
            distTopEdgeDim.DrawInY(m_endPlateInfo.DistTopEdge + m_endPlateInfo.LeV, -(5 * GlobalUnitSystem.Length.In));

            m_dxf.PopMatrix();
        } // DrawFrontViewDistTopEdgeDimension

        private void DrawFrontViewVerticalEdgeDimension()
        {
            m_dxf.PushMatrix();

            xyz leaderStart = new xyz(-m_endPlateInfo.Width / 2 + m_endPlateInfo.LeH, m_endPlateInfo.Length / 2);
            xyz leaderEnd = new xyz(0, -m_endPlateInfo.LeV);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 28, leaderStart, leaderEnd, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        } // DrawFrontViewVerticalEdgeDimension

        private void DrawFrontViewEndPlateWidthDimension()
        {
            m_dxf.PushMatrix();

            xyz leaderStart = new xyz(-m_endPlateInfo.Width / 2, -m_endPlateInfo.Length / 2);
            xyz leaderEnd = new xyz(m_endPlateInfo.Width, 0);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(202), m_location, 52, leaderStart, leaderEnd, GetVerticalSizeForDims() / 2);

            m_dxf.PopMatrix();
        } // DrawFrontViewEndPlateWidthDimension

        /// <summary>
        /// Bolt note from the top-left bolt. The leader end comes from the joint-type rules,
        /// already relative to this start.
        /// </summary>
        private void DrawFrontViewBoltInfo()
        {
            m_dxf.PushMatrix();

            xyz leaderStart = new xyz((-m_endPlateInfo.Width / 2) + m_endPlateInfo.LeH, m_endPlateInfo.Length / 2 - m_endPlateInfo.LeV);
            xyz leaderEnd = GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint(leaderStart.x) - xyz.ZERO;

            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltSupport;
            m_dxfBoltedInfo.Draw(29, leaderStart, leaderEnd.x, leaderEnd.y, m_boltInfo.Rows * m_boltInfo.Cols);
            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        } // DrawFrontViewBoltInfo

        /// <summary>
        /// With fewer than two rows there is no spacing to dimension. Otherwise the text gives the
        /// spaces and their total. For example, 4 rows at 3 in give 3 spaces totalling 9 in.
        /// </summary>
        private void DrawFrontViewSpaVDimension()
        {
            if (m_boltInfo.Rows < 2)
                return;

            m_dxf.PushMatrix();

            RDimensionValues spaVDim = new RDimensionValues(m_dxf, GetCompleteCommandID(42), m_endPlateInfo.Width / 2 - m_endPlateInfo.LeH, -m_endPlateInfo.Length / 2 + m_endPlateInfo.LeV);
            spaVDim.AssignTextForSectionDimension(m_boltInfo.Rows - 1, (m_boltInfo.Rows - 1) * m_boltInfo.LongitudinalSpacing);
            spaVDim.DrawInY((m_boltInfo.Rows - 1) * m_boltInfo.LongitudinalSpacing, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 25);

            m_dxf.PopMatrix();
        } // DrawFrontViewSpaVDimension

        #endregion

        #region GENERAL DRAWINGS

        /// <summary>
        /// Titles and vertical eccentricity are blank or zero, so the template adds no captions or
        /// offset.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity() { return 0; }
        protected override string GetTopConnectorTitle() { return string.Empty; }
        protected override string GetLateralConnectorTitle() { return string.Empty; }
        protected override string GetFrontConnectorTitle() { return string.Empty; }
        protected override string GetBottomConnectorTitle() { return string.Empty; }
        protected override string GetConnectorNameTitle() { return string.Empty; }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        } // GetDxfEccentricityTopView

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        } // GetDxfEccentricityFrontView

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        } // GetDxfEccentricityLateralView
        
        #endregion

        #region DRAW TOP VIEW

        /// <summary>
        /// The plate is always drawn, and support bolts only for bolted connections.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            DrawEndPlateConnectorTopView();
            
            if(m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
                DrawTopViewSupportBolts();
        } // DrawTopConnectorView

        protected override void DrawTopCustomView() { }

        /// <summary>
        /// The thickness dimension is always drawn. The bolt note, gage and edge dimensions are
        /// drawn only for bolted supports.
        /// </summary>
        protected override void DrawTopDimension()
        {
            m_dxf.PushMatrix();

            DrawTopViewEndPlateThicknessDimension();

            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
            {
                DrawTopViewBoltInfo();
                DrawTopViewGageDimension();

                DrawTopViewHorizontalEdgeDimension();
            }

            m_dxf.PopMatrix();
        } // DrawTopDimension

        #endregion

        #region DRAW LATERAL VIEW

        /// <summary>
        /// The beam weld is drawn whatever the support type, so SectionBeam must be set for this
        /// view.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            DrawEndPlateConnectorLateralView();

            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
                DrawLateralViewSupportBolts();

            DrawLateralViewBeamWelds();
        } // DrawLateralConnectorView

        protected override void DrawLateralCustomView() { }

        /// <summary>
        /// Moves everything by VerticalTranslate so the dimensions line up with the plate. Only
        /// welded supports get the length dimension.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, m_membersInfo.VerticalTranslate);

            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Welded)
                DrawLateralViewEndPlateLengthDimension();

            DrawLateralViewPlateDescription();
            
            m_dxf.PopMatrix();
        } // DrawLateralDimension

        #endregion

        #region DRAW FRONT VIEW

        /// <summary>
        /// Any type that is not Bolted gets the weld callout instead of bolts.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            DrawEndPlateConnectorFrontView();

            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
                DrawFrontViewSupportBolts();
            else
                DrawFrontViewSupportWelds();
        } // DrawFrontConnectorView

        protected override void DrawFrontCustomView() { }

        /// <summary>
        /// Bolted and welded supports get different dimension sets, and any other support type gets
        /// only the translation.
        /// </summary>
        protected override void DrawFrontDimension()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, m_membersInfo.VerticalTranslate);

            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
            {
                DrawFrontViewDistTopEdgeDimension();
                DrawFrontViewBoltInfo();

                DrawFrontViewVerticalEdgeDimension();
                DrawFrontViewSpaVDimension();
            }
            else if (m_membersInfo.SupportConnectionType == ConnectionTypes.Welded)
                DrawFrontViewEndPlateWidthDimension();

            m_dxf.PopMatrix();
        } // DrawFrontDimension

        #endregion

        #region DRAW DETAILING VIEW

        protected override void DrawDetailingConnectorView() { }

        protected override void DrawDetailingCustomView() { }

        protected override void DrawDetailingDimension() { }

        #endregion

        #region INSTANCE

        /// <summary>
        /// The angleInfo parameter becomes the end-plate info. The bolt helpers are created here
        /// and use the same IDxf, so their output follows this connector's matrix and attribute
        /// stack.
        /// </summary>
        public EndPlateConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, EndPlateMembersDrawingInfo membersInfo, EndPlateDrawingInfo angleInfo,
                                      EndPlateBoltDrawingInfo boltInfo, EndPlateWeldDrawingInfo weldInfo, int location) : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;

            m_membersInfo = membersInfo;
            m_endPlateInfo = angleInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;

            m_location = location;

            m_dxfBolted = new TDxfBolted(m_dxf);
            m_dxfBoltedInfo = new TDxfBoltedInfo(m_dxf, m_location);
        } // EndPlateConnectorDXF

        #endregion
    } // EndPlateConnectorDXF
} // SteelFrameConnectionElements.Connector
