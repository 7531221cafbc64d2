/*
 * Draws a seat angle joining a beam flange to a support into a DXF drawing, in top, lateral and
 * front views, with bolt labels and dimensions. The constructor fixes the angle geometry, the seat
 * eccentricity, the view origins and whether a second angle is drawn on the top flange. The Add
 * methods then choose bolts or welds for the beam leg and for the support leg and store the bolt
 * layouts. The overridden Draw methods read that state and wrap each transform in Push and Pop
 * calls on the shared IDxf, so no offset outlasts the method that set it. Labels go out through
 * the inherited OnDxfVariable under location 4.
 */
using Bentley.Structural.Units;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Connector
{
    public class FlangeAngleConnectorDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Drawing target shared by every view method; each method saves and restores its transform
        /// here.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly RViewPositionsDXF m_viewPositions;
        private readonly AngleBasicGeometryInfo m_angleInfo;
        private readonly REccentricity m_seatAngleEccentricity;
        /// <summary>
        /// When true, a mirrored second angle is drawn on the top flange and the beam hole labels
        /// and top dimensions are emitted; when false, the top view shows only a plain green plate.
        /// </summary>
        private readonly bool m_symmetricAngles;
        /// <summary>
        /// Location index passed with every DXF variable and added to command IDs, so all of this
        /// connector's labels share one offset.
        /// </summary>
        private readonly int m_seatAngleLocation = 4;
        /// <summary>
        /// False by default, so a side counts as welded until bolts are added; the last Add call
        /// for a side decides which it is.
        /// </summary>
        private bool m_boltedSupportSide;
        private bool m_boltedBeamSide;
        /// <summary>
        /// Bolt layouts stored by the Add methods; the weld methods do not touch them.
        /// </summary>
        private AngleBoltDrawingInfo m_supportBoltInfo;
        private AngleBoltDrawingInfo m_beamBottomBoltInfo;
        private AngleBoltDrawingInfo m_beamTopBoltInfo;
        private double m_seatingAngleBeamWeldSize;
        private double m_seatingAngleSupportWeldSize;

        public FlangeAngleConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, AngleBasicGeometryInfo angleInfo, REccentricity seatAngleEccentricity, bool symmetricAngles) : base(dxf)
        {
            m_dxf = dxf;
            m_angleInfo = angleInfo;
            m_viewPositions = viewPositions;
            m_seatAngleEccentricity = seatAngleEccentricity;
            m_symmetricAngles = symmetricAngles;
        }

        public void AddBoltsOnSupport(AngleBoltDrawingInfo boltsInfo)
        {
            m_boltedSupportSide = true;
            m_supportBoltInfo = boltsInfo;
        }

        /// <summary>
        /// The bottom layout drives every beam-side bolt drawing and dimension; the top layout is
        /// read here only for its SupportThickness in the mirrored views.
        /// </summary>
        public void AddBoltsOnBeam(AngleBoltDrawingInfo bottom, AngleBoltDrawingInfo top)
        {
            m_boltedBeamSide = true;
            m_beamBottomBoltInfo = bottom;
            m_beamTopBoltInfo = top;
        }

        /// <summary>
        /// Switches the beam side to welds but keeps any bolt layouts stored earlier.
        /// </summary>
        public void AddWeldsOnBeam(double weldSize)
        {
            m_boltedBeamSide = false;
            m_seatingAngleBeamWeldSize = weldSize;
        }

        public void AddWeldsOnSupport(double weldSize)
        {
            m_boltedSupportSide = false;
            m_seatingAngleSupportWeldSize = weldSize;
        }

        /// <summary>
        /// Offsets a base command ID by the location, e.g. 31 becomes 35 and 1 becomes 5.
        /// </summary>
        private int GetSeatAngleCompleteCommandID(int Id)
            => Id + m_seatAngleLocation;

        /// <summary>
        /// Callback for the support bolt info label: sends the count text, e.g. "4" followed by the
        /// localized bolts word, as variable 30, then the hole type and slot direction texts as 31
        /// to 34; sends nothing when no OnDxfVariable handler is set.
        /// </summary>
        private void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            if(OnDxfVariable == null)
            {
                return;
            }
            OnDxfVariable(m_seatAngleLocation, 30, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_seatAngleLocation, 33, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_seatAngleLocation, 34, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_seatAngleLocation, 31, LanguageDXF.SupportHoleType, string.Empty);
            OnDxfVariable(m_seatAngleLocation, 32, LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Beam-side counterpart using variables 6 to 10; for non-symmetric angles only the count
        /// is sent.
        /// </summary>
        private void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            if(OnDxfVariable == null)
            {
                return;
            }

            OnDxfVariable(m_seatAngleLocation, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            if(m_symmetricAngles)
            {
                OnDxfVariable(m_seatAngleLocation, 9, LanguageDXF.ConnectorHoleType, string.Empty);
                OnDxfVariable(m_seatAngleLocation, 10, LanguageDXF.DirectionSlot, string.Empty);
                OnDxfVariable(m_seatAngleLocation, 7, LanguageDXF.SupportHoleType, string.Empty);
                OnDxfVariable(m_seatAngleLocation, 8, LanguageDXF.DirectionSlot, string.Empty);
            }
        }

        /// <summary>
        /// Symmetric angles: LegToBeam minus LeV minus the row spread, e.g. 100 - 30 - (2 - 1) × 40
        /// = 30; otherwise the bolt sits at the midpoint of leg plus thickness, e.g. (100 + 10) / 2
        /// = 55.
        /// </summary>
        private double LateralViewBeamDistanceToFirstRowOfBolt()
        {
            if(m_symmetricAngles)
            {
                return m_angleInfo.LegToBeam - m_beamBottomBoltInfo.LeV - (m_beamBottomBoltInfo.Rows - 1) * m_beamBottomBoltInfo.RowsSpacing;
            }
            return (m_angleInfo.LegToBeam + m_angleInfo.Thickness)/2;
        }

        /// <summary>
        /// Lateral view of the bottom seat, raised by the vertical eccentricity: the beam bolts are
        /// drawn rotated -90 through flange plus angle, the support bolts through support plus
        /// angle, and then the L outline is drawn. Each bolt group has its own Push/Pop, so its
        /// translate does not move the angle.
        /// </summary>
        private void DrawLateralViewFullBottomConnector(double beamFlangeThickness)
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, m_seatAngleEccentricity.Vertical);

            if (m_boltedBeamSide)
            {
                m_dxf.PushMatrix();
                var bolt = new TDxfBolted(m_dxf);
                // Moves the bolts by half the flange-minus-angle thickness difference; for
                // example, a 12 flange and a 10 angle shift them by 1.
                m_dxf.Translate(LateralViewBeamDistanceToFirstRowOfBolt(), (beamFlangeThickness - m_angleInfo.Thickness) /2);
                m_dxf.Rotate(-90);
                bolt.dxfRectangularBolts(m_beamBottomBoltInfo.Rows, m_beamBottomBoltInfo.RowsSpacing, m_beamBottomBoltInfo.Diameter, beamFlangeThickness + m_angleInfo.Thickness);
                m_dxf.PopMatrix();
            }

            if (m_boltedSupportSide)
            {
                m_dxf.PushMatrix();
                var bolt = new TDxfBolted(m_dxf);
                // Places the support bolts at -LegToSupport + LeV, that is, LeV in from the end of
                // the leg.
                m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness)/2,
                                -m_angleInfo.LegToSupport + m_supportBoltInfo.LeV);
                bolt.dxfRectangularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.Diameter, m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
                m_dxf.PopMatrix();
            }

            // The flip is applied only to the angle outline, because both bolt groups were drawn
            // and popped before it.
            m_dxf.FlipVertical();
            m_dxf.dxfAngleL(m_angleInfo.LegToBeam, m_angleInfo.LegToSupport, m_angleInfo.Thickness,m_angleInfo.LegToBeam);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The top angle is a vertical mirror of the bottom one; the bolt pattern still comes from
        /// the bottom layout and only the thickness comes from the top layout.
        /// </summary>
        private void DrawLateralViewFullTopConnector()
        {
            m_dxf.PushMatrix();
            m_dxf.FlipVertical();
            DrawLateralViewFullBottomConnector(m_beamTopBoltInfo.SupportThickness);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Front view of the bottom seat, shifted by both eccentricities: bolt groups are centred
        /// on the angle's mid-length, a fillet weld symbol replaces the support bolts when that
        /// side is welded, and the support leg is drawn last as a plate.
        /// </summary>
        private void DrawFrontViewFullBottomConnector(double beamFlangeThickness)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_seatAngleEccentricity.Horizontal, m_seatAngleEccentricity.Vertical);

            if (m_boltedBeamSide)
            {
                m_dxf.PushMatrix();
                var bolt = new TDxfBolted(m_dxf);
                // Centring offset: with 3 columns at 75 spacing, the first bolt sits at -75, so
                // the group spans -75 to 75.
                m_dxf.Translate(-(m_beamBottomBoltInfo.Cols - 1) * m_beamBottomBoltInfo.ColumnsSpacing/2, (beamFlangeThickness - m_angleInfo.Thickness) /2);
                m_dxf.Rotate(-90);
                bolt.dxfRectangularBolts(m_beamBottomBoltInfo.Cols, m_beamBottomBoltInfo.ColumnsSpacing, m_beamBottomBoltInfo.Diameter, beamFlangeThickness + m_angleInfo.Thickness);
                m_dxf.PopMatrix();
            }

            if (m_boltedSupportSide)
            {
                m_dxf.PushMatrix();
                var bolt = new TDxfBolted(m_dxf);
                m_dxf.Translate(-(m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing / 2,
                    -m_angleInfo.LegToSupport + m_supportBoltInfo.LeV);
                bolt.dxfCircularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.Cols, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter);
                m_dxf.PopMatrix();
            }
            else
            {
                m_dxf.PushMatrix();
                // The weld leader runs from the angle's left end, halfway down the support leg, to
                // a point offset by -5 in and 3 in; its label goes to variable 37 at this
                // location.
                var points = new[]
                {
                    new xyz(-m_angleInfo.Length / 2, -m_angleInfo.LegToSupport / 2),
                    new xyz(-5 * GlobalUnitSystem.Length.In, 3 * GlobalUnitSystem.Length.In)
                };
                var generator = new DrawCompoundDXF(m_dxf, OnDxfVariable);
                generator.dxfWeldFilletBasic(points, m_seatAngleLocation, 37, 1);
                m_dxf.PopMatrix();
            }

            // Rotate comes before translate, so the offset is taken along the rotated axes; the
            // plate spans LegToSupport by Length from that corner, with a negative thickness.
            m_dxf.Rotate(90);
            m_dxf.Translate(-m_angleInfo.LegToSupport, m_angleInfo.Length/2);
            m_dxf.cdxfGeneralPlateFromCorner(m_angleInfo.LegToSupport, m_angleInfo.Length, -m_angleInfo.Thickness);

            m_dxf.PopMatrix();
        }

        private void DrawFrontViewFullTopConnector()
        {
            m_dxf.PushMatrix();
            m_dxf.FlipVertical();
            DrawFrontViewFullBottomConnector(m_beamTopBoltInfo.SupportThickness);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Non-symmetric top view: only the beam leg, drawn as a green plate centred LegToBeam/2
        /// out; PushAll/PopAll encloses the colour change as well as the transform.
        /// </summary>
        private void DrawDiminishedTopConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(m_angleInfo.LegToBeam/2, -m_seatAngleEccentricity.Horizontal);
            m_dxf.Color(RGBAColor.Green);
            m_dxf.cdxfGeneralPlate(m_angleInfo.LegToBeam, m_angleInfo.Length, m_angleInfo.Thickness);
            m_dxf.PopAll();

        }

        /// <summary>
        /// Symmetric top view: the beam leg plate plus both bolt groups, all shifted by the
        /// horizontal eccentricity, with each group centred across its columns.
        /// </summary>
        private void DrawFullTopConnectorView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, -m_seatAngleEccentricity.Horizontal);
            m_dxf.PushMatrix();
            m_dxf.Translate(m_angleInfo.LegToBeam/2, 0);
            m_dxf.cdxfGeneralPlate(m_angleInfo.LegToBeam, m_angleInfo.Length, m_angleInfo.Thickness);
            m_dxf.PopMatrix();

            if (m_boltedBeamSide)
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(LateralViewBeamDistanceToFirstRowOfBolt(), -(m_beamBottomBoltInfo.Cols - 1) * m_beamBottomBoltInfo.ColumnsSpacing / 2);
                var beamBolt = new TDxfBolted(m_dxf);
                beamBolt.dxfCircularBolts(m_beamBottomBoltInfo.Cols, m_beamBottomBoltInfo.Rows, m_beamBottomBoltInfo.ColumnsSpacing, m_beamBottomBoltInfo.RowsSpacing, m_beamBottomBoltInfo.Diameter);
                m_dxf.PopMatrix();
            }

            if (m_boltedSupportSide)
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2, -(m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing / 2);
                var supportBolt = new TDxfBolted(m_dxf);
                supportBolt.dxfRectangularBolts(m_supportBoltInfo.Cols, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter, m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
                m_dxf.PopMatrix();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawTopConnectorView()
        {
            if (m_symmetricAngles)
            {
                DrawFullTopConnectorView();
            }
            else
            {
                DrawDiminishedTopConnectorView();
            }
        }

        /// <summary>
        /// Runs only for symmetric angles with a bolted beam side: it dimensions the row spacing
        /// along X when there are at least two rows, and the column spacing along Y at 0.4 ×
        /// LegToBeam out, both under ID 35.
        /// </summary>
        protected override void DrawTopDimension()
        {
            if(m_boltedBeamSide && m_symmetricAngles)
            {
                if(m_beamBottomBoltInfo.Rows > 1)
                {
                    var dim = new RDimensionValues(m_dxf, GetSeatAngleCompleteCommandID(31), (m_angleInfo.LegToBeam - m_beamBottomBoltInfo.LeH - m_beamBottomBoltInfo.RowsSpacing), (m_beamBottomBoltInfo.Cols - 1) * m_beamBottomBoltInfo.ColumnsSpacing / 2);
                    dim.DrawInX(m_beamBottomBoltInfo.RowsSpacing, m_angleInfo.LegToBeam, OnDxfVariable, m_seatAngleLocation, 1);
                }

                var dimension = new RDimensionValues(m_dxf, GetSeatAngleCompleteCommandID(31), (m_angleInfo.LegToBeam), (- m_beamBottomBoltInfo.ColumnsSpacing / 2));
                dimension.DrawInY(m_beamBottomBoltInfo.ColumnsSpacing, -m_angleInfo.LegToBeam * 0.4, OnDxfVariable, m_seatAngleLocation, 2);
            }
        }

        /// <summary>
        /// The bottom seat uses the bottom layout's thickness; the top seat is added only for
        /// symmetric angles.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            DrawLateralViewFullBottomConnector(m_beamBottomBoltInfo.SupportThickness);
            if (m_symmetricAngles)
            {
                DrawLateralViewFullTopConnector();
            }
        }

        /// <summary>
        /// Draws the leader and the support bolt info, raised by the vertical eccentricity; the
        /// label is anchored LeH from the leg end and reports Rows × Cols bolts, e.g. 2 × 2 = 4,
        /// through PonDxfVariablesForInfoBoltSupport.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, m_seatAngleEccentricity.Vertical);
            // The leader text fields go under this connector's location, IDs 57 and 54.
            m_dxf.cdxfLeaderHyphen(GetSeatAngleCompleteCommandID(16), xyz.ZERO, -5 * GlobalUnitSystem.Length.In, 3 * GlobalUnitSystem.Length.In, OnDxfVariable, new[] { m_seatAngleLocation, m_seatAngleLocation }, new[] { 57, 54 });

            if (m_boltedSupportSide)
            {
                m_dxf.PushAttrib();
                m_dxf.ConnectorDimension();
                var bolts = new TDxfBoltedInfo(m_dxf, m_seatAngleLocation);
                xyz point = new xyz(m_angleInfo.Thickness, -m_angleInfo.LegToSupport + m_supportBoltInfo.LeH);
                bolts.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltSupport;
                bolts.Draw(29, point, 5 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In, (m_supportBoltInfo.Rows * m_supportBoltInfo.Cols));
                m_dxf.PopAttrib();
            }
            m_dxf.PopMatrix();
        }

        protected override void DrawFrontConnectorView()
        {
            DrawFrontViewFullBottomConnector(m_beamBottomBoltInfo.SupportThickness);
            
            if (m_symmetricAngles)
            {
                DrawFrontViewFullTopConnector();
            }
        }

        /// <summary>
        /// Places the beam bolt label 2.5 × thickness above the seat, filled through
        /// PonDxfVariablesForInfoBoltBeam, and adds edge distance and row spacing dimensions for
        /// bolted supports; the overall angle length is always dimensioned, under ID 5.
        /// </summary>
        protected override void DrawFrontDimension()
        {
            if (m_boltedBeamSide)
            {
                m_dxf.PushAttrib();
                m_dxf.ConnectorDimension();
                var bolts = new TDxfBoltedInfo(m_dxf, m_seatAngleLocation);
                xyz point = new xyz(m_beamBottomBoltInfo.ColumnsSpacing / 2 - m_seatAngleEccentricity.Horizontal, m_seatAngleEccentricity.Vertical + m_beamBottomBoltInfo.SupportThickness*2.5);
                bolts.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeam;
                bolts.Draw(28, point, 5 * GlobalUnitSystem.Length.In, 5 * GlobalUnitSystem.Length.In, (m_beamBottomBoltInfo.Rows * m_beamBottomBoltInfo.Cols));
                m_dxf.PopAttrib();
            }

            if (m_boltedSupportSide)
            {
                var top = new RDimensionValues(m_dxf, GetSeatAngleCompleteCommandID(31), (- m_supportBoltInfo.ColumnsSpacing / 2), (m_seatAngleEccentricity.Vertical - m_angleInfo.LegToSupport - m_supportBoltInfo.LeV));
                top.DrawInX(m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.LeV, OnDxfVariable, m_seatAngleLocation, 26);
                if(m_supportBoltInfo.Rows > 1)
                {
                    var right = new RDimensionValues(m_dxf, GetSeatAngleCompleteCommandID(31), ((m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing / 2), (m_seatAngleEccentricity.Vertical - m_angleInfo.LegToSupport + m_supportBoltInfo.LeV));
                    right.DrawInY(m_supportBoltInfo.RowsSpacing, -m_supportBoltInfo.RowsSpacing * 2, OnDxfVariable, m_seatAngleLocation, 25);
                }

            }
            var left = new RDimensionValues(m_dxf, GetSeatAngleCompleteCommandID(1), (-m_angleInfo.Length / 2), (m_seatAngleEccentricity.Vertical - m_angleInfo.LegToSupport));
            left.DrawInX(m_angleInfo.Length, -m_angleInfo.LegToSupport);
        }

        /// <summary>
        /// Adds no connector-level vertical offset; the seat eccentricity is applied inside the
        /// drawing methods instead.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
            => 0;

        /// <summary>
        /// Each view origin comes straight from the positions passed to the constructor.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override string GetTopConnectorTitle() => string.Empty;

        protected override string GetLateralConnectorTitle() => string.Empty;

        protected override string GetFrontConnectorTitle() => string.Empty;

        protected override string GetBottomConnectorTitle() => string.Empty;

        protected override string GetConnectorNameTitle() => string.Empty;

        /// <summary>
        /// The custom and detailing overrides draw nothing; all geometry comes from the
        /// connector-view methods above.
        /// </summary>
        protected override void DrawTopCustomView()
        {
           
        }

        protected override void DrawLateralCustomView()
        {
            
        }

        protected override void DrawFrontCustomView()
        {
            
        }

        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }
    }
}
