/*
 * Sizes the end plates, bolt pattern and welds of a splice between two hollow-section members,
 * then feeds those numbers to 3D rendering, DXF rendering and the parts list. Every size is
 * computed on demand from m_beam, m_endPlate, m_boltsData and the flags ConsiderAsMomentEndPlate,
 * BeamRotation and BoltsOnFourSides, so changing a property takes effect on the next render or
 * listing. A non-zero BeamRotation swaps the section's width and depth. Rectangular sections use a
 * bolt-grid formula, and all other sections use width plus edge distances. RenderDxf draws the
 * members first to obtain view positions, then places the connection drawing with them.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionGraphics;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    public class EndPlateBSJoint : SteelFrameJoint
    {
        /// <summary>
        /// The properties below read and write through these four holders, which are expected to be
        /// in place before any property, render or sizing call.
        /// </summary>
        private RSupportMemberData m_beam;
        private PlateData m_endPlate;
        private BoltData m_boltsData;
        private WeldBasicData m_beamWeldData;

        #region Common auxilairy functions

        /// <summary>
        /// Members are drawn two section depths long; e.g. a depth of 8 in gives 16 in.
        /// </summary>
        private double GetBeamDrawingLength()
        {
            return 2 * m_beam.Section.Depth;
        }

        /// <summary>
        /// A gap of 3% of the plate thickness is passed to the 3D connector; e.g. a 1 in plate
        /// gives 0.03 in.
        /// </summary>
        private double GetTinySpaceBetweenPlates()
        {
            return 0.03 * m_endPlate.Thickness;
        }
        #endregion

        #region Drawing 3D
        private void Draw3DConnector(Id3d d3d)
        {
            d3d.PushMatrix();
            // The try/finally keeps the matrix stack balanced even if the connector drawing
            // throws.
            try
            {
                // The connector is rotated 90° about Z before drawing; the members in
                // Draw3DMembers get no such rotation.
                d3d.RotateAboutZ(90);

                var endPlateConnector = new EndPlateSpliceConnectorDraw3D(CreateSectionInfo(),
                    CreatePlateInfo(), CreateBoltInfo(),
                    new WeldInfo(m_beamWeldData.Weld, m_beamWeldData.WeldSize),
                    GetTinySpaceBetweenPlates(), true, !ConsiderAsMomentEndPlate);

                endPlateConnector.DrawSupportPointView(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private double BeamRotationAsDouble()
        {
            // Any rotation other than Angle_0 maps to 90°.
            return BeamRotation != SectionRotationAngle.Angle_0 ? 90 : 0;
        }

        private void Draw3DMembers(Id3d d3d)
        {

            RBeamMemberData rightMemberData = new RBeamMemberData();
            rightMemberData.Section = m_beam.Section;
            rightMemberData.Rotation = BeamRotationAsDouble();

            RBeamMemberData leftMemberData = new RBeamMemberData();
            leftMemberData.Section = m_beam.Section;
            leftMemberData.Rotation = BeamRotationAsDouble();

            d3d.PushMatrix();
            try
            {
                // Each member is moved one plate thickness off the origin. The left one is first
                // turned 180° about Z, so the two members lie on opposite sides with a 2 ×
                // thickness gap for the two plates. This matches memberGapDistance in
                // DrawDxfMembers and the x range in Drawing3DLimits.
                d3d.Translate(m_endPlate.Thickness, 0);
                d3d.RotateAboutX(BeamRotationAsDouble());
                var Member1 = new Beam3DDrawing(d3d, rightMemberData, GetBeamDrawingLength());
                Member1.Draw();
            }
            finally
            {
                d3d.PopMatrix();
            }

            d3d.PushMatrix();
            try
            {
                d3d.RotateAboutZ(180);
                d3d.Translate(m_endPlate.Thickness, 0);
                d3d.RotateAboutX(BeamRotationAsDouble());
                var Member2 = new Beam3DDrawing(d3d, leftMemberData, GetBeamDrawingLength());
                Member2.Draw();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private void Draw3DMembersAndConnectors(Id3d d3d)
        {
            // Members are drawn before the connector, and each call pushes and pops its own
            // matrix, so the order does not change the transforms.
            Draw3DMembers(d3d);
            Draw3DConnector(d3d);
        }
        #endregion

        #region Drawing DXF
        private int CalculatedBoltColumns()
        {
            // A moment end plate always uses a 2 × 2 layout, whatever Rows and Cols hold.
            if (ConsiderAsMomentEndPlate)
            {
                return 2;
            }
           
            return m_boltsData.Cols;
        }

        private int CalculatedBoltRows()
        {
            if (ConsiderAsMomentEndPlate)
            {
                return 2;
            }

            return m_boltsData.Rows;
        }

        private bool ConsiderBoltsOnFourSides()
        {
            if (ConsiderAsMomentEndPlate)
            {
                // In moment mode, bolts on four sides follow the bolt configuration alone: only
                // EightBolts gives true, and the BoltsOnFourSides property is ignored.
                return BoltsConfiguration == HSSSpliceMomentBoltConfiguration.EightBolts;
            }
           
            return BoltsOnFourSides;
        }


        private BoltInfo CreateBoltInfo()
        {
            return new BoltInfo(CalculatedBoltRows(), CalculatedBoltColumns(), m_boltsData.BoltsNumber,
                m_boltsData.Bolt.Diameter, m_boltsData.SpaV, m_boltsData.SpaH,
                GetBoltRowsSeparation(), GetBoltColsSeparation(),
                ConsiderBoltsOnFourSides());
        }

        private PlateInfo CreatePlateInfo()
        {
            return new PlateInfo(GetEndPlateLength(), GetEndPlateWidth(), m_endPlate.Thickness, GetPlateLev(),
                m_endPlate.LeH, m_endPlate.DistanceToColumn);
        }

        #region Calculations of end plate width and length
        private double GetRectangularPlateLength()
        {
            if (ConsiderBoltsOnFourSides())
            {
                // The larger of the bolt-grid span and the span around the section wins; e.g. SpaV
                // 3, 2 rows, LeV 1.5 gives 6, and depth 8 with DistanceToColumn 1 gives 8 + 2 + 3
                // = 13, so the length is 13.
                return Math.Max(m_boltsData.SpaV * (CalculatedBoltRows() - 1) + 2 * m_endPlate.LeV,
                    BeamDepthConsideringRotation() + 2 * m_endPlate.DistanceToColumn + 2 * m_endPlate.LeV);
            }

            if (ConsiderAsMomentEndPlate)
            {
                return BeamDepthConsideringRotation() + 2 * m_endPlate.DistanceToColumn + 2 * m_endPlate.LeV;
            }


            // The plain case uses the bolt grid only; e.g. 3 rows at SpaV 3 with LeV 1.5 gives 3·2
            // + 3 = 9.
            return m_boltsData.SpaV * (CalculatedBoltRows() - 1) + 2 * m_endPlate.LeV;
        }

        private double GetEndPlateLength()
        {
            if (IsBeamRectangular())
            {
                return GetRectangularPlateLength();
            }

            // Non-rectangular sections get a plate length equal to width plus twice
            // (DistanceToColumn + LeH), the same formula GetEndPlateWidth uses for them.
            return BeamWidthConsideringRotation() + 2 * ( m_endPlate.DistanceToColumn + m_endPlate.LeH);
        }

        private bool IsBeamRectangular()
        {
            return m_beam.Section.Shape == SectionShapes.HSS_RECT;
        }

        private double GetRectangularPlateWidth()
        {
            if (ConsiderBoltsOnFourSides())
            {
                // The same max rule as the length, using SpaH, columns and LeH; e.g. SpaH 4, 2
                // columns, LeH 1.5 gives 7, and width 6 with DistanceToColumn 1 gives 6 + 2·2.5 =
                // 11, so the width is 11.
                return Math.Max(m_boltsData.SpaH * (CalculatedBoltColumns() - 1) + 2 * m_endPlate.LeH,
                    BeamWidthConsideringRotation() + 2 * (m_endPlate.DistanceToColumn + m_endPlate.LeH));
            }

            if (ConsiderAsMomentEndPlate)
            {
                // In moment mode, without bolts on four sides, the width comes from the two-column
                // bolt grid alone, while the length still comes from the section depth.
                return m_boltsData.SpaH * (CalculatedBoltColumns() - 1) + 2 * m_endPlate.LeH;
            }

            return BeamWidthConsideringRotation() + 2*(m_endPlate.DistanceToColumn + m_endPlate.LeH);
        }

        public double GetEndPlateWidth()
        {
            if (IsBeamRectangular())
            {
                return GetRectangularPlateWidth();
            }

            return BeamWidthConsideringRotation() + 2 * (m_endPlate.DistanceToColumn + m_endPlate.LeH);
        }
        #endregion

        private double BeamWidthConsideringRotation()
        {
            // Under rotation the section's depth lies along the plate width;
            // BeamDepthConsideringRotation below swaps the other way.
            if (BeamRotation != SectionRotationAngle.Angle_0)
            {
                return m_beam.Section.Depth;
            }

            return m_beam.Section.Width;
        }

        private double BeamDepthConsideringRotation()
        {
            if (BeamRotation != SectionRotationAngle.Angle_0)
            {
                return m_beam.Section.Width;
            }
            
            return m_beam.Section.Depth;
        }
   
        
        /// <summary>
        /// The bolt rows straddle the section one DistanceToColumn outside each face; e.g. depth 8
        /// and distance 1 give 10.
        /// </summary>
        private double GetBoltRowsSeparation()
        {
            return BeamDepthConsideringRotation() + 2*m_endPlate.DistanceToColumn;
        }

        private double GetBoltColsSeparation()
        {
            return BeamWidthConsideringRotation() + 2 * m_endPlate.DistanceToColumn;
        }
        
        /// <summary>
        /// Rectangular sections pass LeV as the plate edge value; other shapes pass LeH.
        /// </summary>
        private double GetPlateLev()
        {
            if (IsBeamRectangular())
            {
                return m_endPlate.LeV;
            }

            return m_endPlate.LeH;
        }

        private SectionInfo CreateSectionInfo()
        {
            return new SectionInfo(m_beam.Section, BeamRotation);
        }

        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF viewPositionsDXF)
        {
            RBeamMemberData rightMemberData = new RBeamMemberData();
            rightMemberData.Section = m_beam.Section;
            rightMemberData.Rotation = BeamRotationAsDouble();

            RBeamMemberData leftMemberData = new RBeamMemberData();
            leftMemberData.Section = m_beam.Section;
            leftMemberData.Rotation = BeamRotationAsDouble();

            // The DXF gap equals two plate thicknesses, matching the offsets used in the 3D
            // drawing.
            var memberGapDistance = 2 * m_endPlate.Thickness;

            var viewDrawer = new SectionHSSBeamSpliceJointDXF(Dxf, rightMemberData, leftMemberData,
                GetBeamDrawingLength(), memberGapDistance, OnDxfVariable);
          
            // Only the top, front and lateral views are produced here.
            viewDrawer.ShowBottomView = false;
            viewDrawer.ShowDetailView = false;


            // Titles are pushed clear of half the larger of the beam and plate extents, so the
            // plate, which may be larger than the section, does not overlap them.
            viewDrawer.AssignVerticalOffsetForTitles(Math.Max(BeamWidthConsideringRotation(), GetEndPlateWidth())/2,
                Math.Max(BeamDepthConsideringRotation(), GetEndPlateLength()) / 2);

            viewDrawer.DrawDxf(0);
            // These positions are the handoff to DrawDXFConnection; RenderDxf must call this
            // method first.
            viewPositionsDXF = viewDrawer.ViewPositionsDXF;
        }

        private void DrawDXFConnection(IDxf Dxf, RViewPositionsDXF viewPositionsDXF)
        {
            // The plate description and the flag are passed to the connection drawer alongside the
            // sizes, so sections other than rectangular or circular throw here through
            // Description.
            var dxfDrawer = new EndPlateBSDXF(Dxf, viewPositionsDXF, CreateSectionInfo(), CreatePlateInfo(), CreateBoltInfo(),
              Description, 0, OnDxfVariable, !ConsiderAsMomentEndPlate);
            dxfDrawer.DrawDxf();
        }
        #endregion

        #region Render methods
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // With DrawMembers false, only the plates, bolts and welds are drawn.
            if (DrawMembers)
            {
                Draw3DMembersAndConnectors(d3d);
            }
            else
            {
                Draw3DConnector(d3d);
            }
        }

        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            // Index is not used; one DXF diagram is drawn each time.
            RViewPositionsDXF viewPositionsDXF;
            DrawDxfMembers(Dxf,out viewPositionsDXF);
            DrawDXFConnection(Dxf, viewPositionsDXF);
        }
        #endregion

        #region Trasl querymethods implementation
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
            out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The x extent spans both members plus one plate thickness on each side. The y extent
            // comes from the plate length and the z extent from the plate width, each centred on
            // the origin.
            Aminx = -(GetBeamDrawingLength() + m_endPlate.Thickness);
            Aminy = -GetEndPlateLength()/2;
            Aminz = -GetEndPlateWidth()/2;
            Amaxx = GetBeamDrawingLength() + m_endPlate.Thickness;
            Amaxy = GetEndPlateLength()/2;
            Amaxz = GetEndPlateWidth()/2;
            return true;
        }

        #endregion

        #region Redefined methods
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            // Plates are listed before bolts and welds.
            AddPlatesElement(ConnectionElementList);
            AddBasicPlatesElement(ConnectionElementList);
        }

        private void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // The end plate is added twice with identical material, size and location.
            ConnectionElementList.AddPlate(EndPlateMaterial.Name, Description, GetEndPlateLength(), GetEndPlateWidth(),
                EndPlateThickness, LocationDescriptors.Description(2),
                ElementLocations.SupportSide);
            ConnectionElementList.AddPlate(EndPlateMaterial.Name, Description, GetEndPlateLength(), GetEndPlateWidth(),
                EndPlateThickness, LocationDescriptors.Description(2),
                ElementLocations.SupportSide);
        }

        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // The bolt grip is taken as two plate thicknesses; e.g. 1 in plates give 2 in.
            double BoltThicknes = m_endPlate.Thickness * 2;
            ConnectionElementList.AddBoltGroup(m_boltsData.Bolt.Name, m_boltsData.Bolt.Grade, BoltsRowForPartsReport(),
                BoltsColumnForPartsReport(), BoltThicknes, m_boltsData.Bolt.Diameter,
                LocationDescriptors.Description(1), ElementLocations.SupportSide);

            // The weld group length is twice the section perimeter from FullPerimeterWeldLength;
            // e.g. a 4 × 6 tube gives 2·(8 + 12) = 40.
            ConnectionElementList.AddWeldGroup(m_beamWeldData.Weld.Name, SteelConnectionElements.WeldType.Fillet,
                m_beamWeldData.Weld.Fexx, 2 * FullPerimeterWeldLength(), m_beamWeldData.WeldSize,
                LocationDescriptors.Description(1), ElementLocations.SupportSide);
        }

        private int BoltsColumnForPartsReport()
        {
            if (IsBeamRectangular())
            {
                // Rows sit on two opposite sides; bolts on four sides are reported as one column
                // holding every bolt.
                return ConsiderBoltsOnFourSides() ? 1 : 2;
            }

            return 1;
        }

        private int BoltsRowForPartsReport()
        {
            if (IsBeamRectangular())
            {
                // With bolts on four sides every bolt is counted in this single column, so a 2 × 2
                // moment layout gives 2·2 + 2·2 = 8. Otherwise the row count is reported against
                // two columns.
                return ConsiderBoltsOnFourSides() ? 2 * CalculatedBoltRows() + 2 * CalculatedBoltColumns() : CalculatedBoltRows();
            }

            // Circular sections report all BoltsNumber bolts as one row in one column.
            return m_boltsData.BoltsNumber;
        }

        private double FullPerimeterWeldLength()
        {
            if (IsBeamRectangular())
            {
                // The perimeter of a rectangular section is 2a + 2b; any other shape uses the
                // circle formula with the section's d.
                return 2*m_beam.Section.a + 2*m_beam.Section.b;
            }

            return Math.PI*m_beam.Section.d;
        }
        #endregion

        #region Designer tags and description
        public string Description
        {
            get
            {
                // Rectangular sections are described by length, width and thickness, and circular
                // ones by length and thickness only. Any other shape throws ArgumentException,
                // which also stops AddPlatesElement and DrawDXFConnection, since both read this
                // property.
                switch (m_beam.Section.Shape)
                {
                    case SectionShapes.HSS_RECT:
                        return TGenericPlate.BuildPlateDescription(GetEndPlateLength(), GetEndPlateWidth(), m_endPlate.Thickness);
                    case SectionShapes.HSS_CIRC:
                        return TGenericPlate.BuildCircularPlateDescription(GetEndPlateLength(), m_endPlate.Thickness);
                    default:
                        throw new ArgumentException();
                }
            }
        }

        public override string DesignTag
        {
            get { return string.Empty; }
        }
        #endregion

        #region Get Members
        /// <summary>
        /// EndPlateLength and EndPlateWidth are computed values, not stored ones, so they change
        /// with any bolt, edge-distance or rotation setting.
        /// </summary>
        public double EndPlateLength
        {
            get { return GetEndPlateLength(); }
        }

        public double EndPlateWidth
        {
            get { return GetEndPlateWidth(); }
        }

        public Section BeamSection
        {
            get { return m_beam.Section; }
            set { m_beam.Section = value; }
        }

        public Material BeamMaterial
        {
            get { return m_beam.Material; }
            set { m_beam.Material = value; }
        }

        /// <summary>
        /// Cols and Rows are stored as entered but are overridden by 2 in moment mode when the
        /// plate and bolt layout are computed.
        /// </summary>
        public int EndPlateNcol
        {
            get { return m_boltsData.Cols; }
            set { m_boltsData.Cols = value; }
        }

        public int EndPlateNrow
        {
            get { return m_boltsData.Rows; }
            set { m_boltsData.Rows = value; }
        }


        public double EndPlateThickness
        {
            get { return m_endPlate.Thickness; }
            set { m_endPlate.Thickness = value; }
        }

        public Material EndPlateMaterial
        {
            get { return m_endPlate.Material; }
            set { m_endPlate.Material = value; }
        }

        public Weld Weld
        {
            get { return m_beamWeldData.Weld; }
            set { m_beamWeldData.Weld = value; }
        }

        public double WeldSize
        {
            get { return m_beamWeldData.WeldSize; }
            set { m_beamWeldData.WeldSize = value; }
        }
        #endregion


        /// <summary>
        /// WeldD converts to and from WeldSize through WeldTools, so setting either one changes
        /// both.
        /// </summary>
        public int WeldD
        {
            get { return WeldTools.WeldSizeToWeldD(m_beamWeldData.WeldSize); }
            set { m_beamWeldData.WeldSize = WeldTools.WeldDToWeldSize(value); }

        }

        public Bolt Bolts
        {
            get { return m_boltsData.Bolt; }
            set { m_boltsData.Bolt = value; }
        }

        public int EndPlateNbolts
        {
            get { return m_boltsData.BoltsNumber; }
            set { m_boltsData.BoltsNumber = value; }
        }

        public double EndPlateSpaH
        {
            get { return m_boltsData.SpaH; }
            set { m_boltsData.SpaH = value; }
        }

        public double EndPlateSpaV
        {
            get { return m_boltsData.SpaV; }
            set { m_boltsData.SpaV = value; }
        }

        public double EndPlateLeV
        {
            get { return m_endPlate.LeV; }
            set { m_endPlate.LeV = value; }
        }

        public double EndPlateLeH
        {
            get { return m_endPlate.LeH; }
            set { m_endPlate.LeH = value; }
        }

        public HoleTypes EndPlateHoleType
        {
            get { return m_endPlate.HoleType; }
            set { m_endPlate.HoleType = value; }
        }

        public SlotDirection EndPlateVertSlot
        {
            get { return m_endPlate.VertSlot; }
            set { m_endPlate.VertSlot = value; }
        }

        public double EndPlateDistanceToColumn
        {
            get { return m_endPlate.DistanceToColumn; }
            set { m_endPlate.DistanceToColumn = value; }
        }

        /// <summary>
        /// This flag is read only outside moment mode; in moment mode BoltsConfiguration decides
        /// instead.
        /// </summary>
        public bool BoltsOnFourSides
        {
            get { return m_boltsData.BoltsOnFourSides; }
            set { m_boltsData.BoltsOnFourSides = value; }
        }

        public PlateComponentType PlateComponentType { get; set; }

        /// <summary>
        /// Switches plate sizing, bolt counts and the flag passed to the 3D and DXF connector
        /// drawers.
        /// </summary>
        public bool ConsiderAsMomentEndPlate { get; set; }

        public SectionRotationAngle BeamRotation { get; set; }

        public HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }
    }
}
