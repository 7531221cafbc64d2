/*
 * Models a column splice in which a bearing plate sits between a top and a bottom column, and
 * angle cleats on the webs are bolted through each column web and, by their outstanding legs,
 * through the bearing plate. Public properties feed member, cleat, bolt layout and plate data into
 * private fields. Private helpers derive from those fields the cleat leg sizes and lengths, the
 * plate size, the pack thicknesses, the bolt lengths and the bolt group origins. The same helpers
 * serve three outputs: Render3D draws through a matrix stack, RenderDxf draws the joint views and
 * then the cleats into them, and AssignConnectionElementList lists sections, plate and bolt
 * groups. Both column sections and the cleat section must be set before any output is built,
 * because the helpers read their dimensions directly.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    public class ColumnWebCleatAngleSpliceJoint : SteelFrameJoint
    {
        private RSupportMemberData m_topColumn;
        private RSupportMemberData m_bottomColumn;
        private BearingPlateData m_bearingPlate;
        /// <summary>
        /// The reference is fixed, but its contents change through the setters. It holds the bolt
        /// layout (rows, columns, edge distances, spacings, holes) for the bolts that pass through
        /// the column webs and the cleat legs lying on them.
        /// </summary>
        private readonly BoltedConnectorData m_columnAngleCleatData = null;
        /// <summary>
        /// Holds the bolt layout for the bolts through the outstanding cleat legs and the bearing
        /// plate, kept apart from the column-side layout so the two can differ.
        /// </summary>
        private readonly BoltedConnectorData m_connectionAngleCleatData = null;
        private ConnectionTypes m_columnConnectionType;
        private ConnectionTypes m_angleConnectionType;
        private bool m_centeredMembers;
        /// <summary>
        /// Selects which leg of the angle lies on the column web: when true the b leg lies on the
        /// web and the a leg stands out, otherwise the reverse.
        /// </summary>
        private bool m_shortSideonBeam;
        /// <summary>
        /// Supplies the leg sizes a and b, thickness T and fillet k to the geometry helpers. Only
        /// AddSectionsElement tests it for null, and it skips the cleat sections when it is.
        /// </summary>
        private Section m_angleCleatSection = null;
        private Material m_angleCleatMaterial = null;
        private HoleTypes m_columnHoleType;
        private SlotDirection m_columnVertSlot;
        private BuiltUpIFlangePosition m_topColumnFlangePosition;
        private BuiltUpIFlangePosition m_bottomColumnFlangePosition;

        /// <summary>
        /// Creates the two column records and both bolt layout records, so the pass-through setters
        /// have an object to write into from the start.
        /// </summary>
        public ColumnWebCleatAngleSpliceJoint() : base()
        {
            m_topColumn = new RSupportMemberData();
            m_bottomColumn = new RSupportMemberData();
            m_columnAngleCleatData = new BoltedConnectorData();
            m_connectionAngleCleatData = new BoltedConnectorData();
        }

        #region Properties

        /// <summary>
        /// The Get/Set pairs that follow forward straight to the column, connector and plate data
        /// objects. The public properties near the end share this storage, so setting a property
        /// immediately changes every derived dimension.
        /// </summary>
        private Section GetTopColumnSection()
        {
            return m_topColumn.Section;
        }

        private Material GetTopColumnMaterial()
        {
            return m_topColumn.Material;
        }

        private Section GetBottomColumnSection()
        {
            return m_bottomColumn.Section;
        }

        private Material GetBottomColumnMaterial()
        {
            return m_bottomColumn.Material;
        }

        private Bolt GetAngleCleatColumnBolts()
        {
            return m_columnAngleCleatData.Bolts;
        }

        private int GetAngleCleatColumnNrows()
        {
            return m_columnAngleCleatData.Nrows;
        }

        private int GetAngleCleatColumnNcols()
        {
            return m_columnAngleCleatData.Ncols;
        }

        private double GetAngleCleatColumnLev()
        {
            return m_columnAngleCleatData.Lev;
        }

        private double GetAngleCleatColumnLeh()
        {
            return m_columnAngleCleatData.Leh;
        }

        private double GetAngleCleatColumnSpaV()
        {
            return m_columnAngleCleatData.SpaV;
        }

        private double GetAngleCleatColumnSpaH()
        {
            return m_columnAngleCleatData.SpaH;
        }

        private HoleTypes GetAngleCleatColumnHoleType()
        {
            return m_columnAngleCleatData.HoleType;
        }

        private SlotDirection GetAngleCleatColumnVertSlot()
        {
            return m_columnAngleCleatData.VertSlot;
        }

        private Bolt GetConnectionAngleCleatBolts()
        {
            return m_connectionAngleCleatData.Bolts;
        }

        private int GetConnectionAngleCleatNrows()
        {
            return m_connectionAngleCleatData.Nrows;
        }

        private int GetConnectionAngleCleatNcols()
        {
            return m_connectionAngleCleatData.Ncols;
        }

        private double GetConnectionAngleCleatLev()
        {
            return m_connectionAngleCleatData.Lev;
        }

        private double GetConnectionAngleCleatLeh()
        {
            return m_connectionAngleCleatData.Leh;
        }

        private double GetConnectionAngleCleatSpaV()
        {
            return m_connectionAngleCleatData.SpaV;
        }

        private double GetConnectionAngleCleatSpaH()
        {
            return m_connectionAngleCleatData.SpaH;
        }

        private HoleTypes GetConnectionAngleCleatHoleType()
        {
            return m_connectionAngleCleatData.HoleType;
        }

        private SlotDirection GetConnectionAngleCleatVertSlot()
        {
            return m_connectionAngleCleatData.VertSlot;
        }

        private Material GetBearingPlateMaterial()
        {
            return m_bearingPlate.Material;
        }

        private double GetBearingPlateThickness()
        {
            return m_bearingPlate.Thickness;
        }

        private HoleTypes GetBearingPlateHoleType()
        {
            return m_bearingPlate.HoleType;
        }

        private SlotDirection GetBearingPlateVertSlot()
        {
            return m_bearingPlate.VertSlot;
        }

        private void SetTopColumnSection(Section Value)
        {
            m_topColumn.Section = Value;
        }

        private void SetTopColumnMaterial(Material Value)
        {
            m_topColumn.Material = Value;
        }

        private void SetBottomColumnSection(Section Value)
        {
            m_bottomColumn.Section = Value;
        }

        private void SetBottomColumnMaterial(Material Value)
        {
            m_bottomColumn.Material = Value;
        }

        private void SetAngleCleatColumnBolts(Bolt Value)
        {
            m_columnAngleCleatData.Bolts = Value;
        }

        private void SetAngleCleatColumnNrows(int Value)
        {
            m_columnAngleCleatData.Nrows = Value;
        }

        private void SetAngleCleatColumnNcols(int Value)
        {
            m_columnAngleCleatData.Ncols = Value;
        }

        private void SetAngleCleatColumnLev(double Value)
        {
            m_columnAngleCleatData.Lev = Value;
        }

        private void SetAngleCleatColumnLeh(double Value)
        {
            m_columnAngleCleatData.Leh = Value;
        }

        private void SetAngleCleatColumnSpaV(double Value)
        {
            m_columnAngleCleatData.SpaV = Value;
        }

        private void SetAngleCleatColumnSpaH(double Value)
        {
            m_columnAngleCleatData.SpaH = Value;
        }

        private void SetAngleCleatColumnHoleType(HoleTypes Value)
        {
            m_columnAngleCleatData.HoleType = Value;
        }

        private void SetAngleCleatColumnVertSlot(SlotDirection Value)
        {
            m_columnAngleCleatData.VertSlot = Value;
        }

        private void SetConnectionAngleCleatBolts(Bolt Value)
        {
            m_connectionAngleCleatData.Bolts = Value;
        }

        private void SetConnectionAngleCleatNrows(int Value)
        {
            m_connectionAngleCleatData.Nrows = Value;
        }

        private void SetConnectionAngleCleatNcols(int Value)
        {
            m_connectionAngleCleatData.Ncols = Value;
        }

        private void SetConnectionAngleCleatLev(double Value)
        {
            m_connectionAngleCleatData.Lev = Value;
        }

        private void SetConnectionAngleCleatLeh(double Value)
        {
            m_connectionAngleCleatData.Leh = Value;
        }

        private void SetConnectionAngleCleatSpaV(double Value)
        {
            m_connectionAngleCleatData.SpaV = Value;
        }

        private void SetConnectionAngleCleatSpaH(double Value)
        {
            m_connectionAngleCleatData.SpaH = Value;
        }

        private void SetConnectionAngleCleatHoleType(HoleTypes Value)
        {
            m_connectionAngleCleatData.HoleType = Value;
        }

        private void SetConnectionAngleCleatVertSlot(SlotDirection Value)
        {
            m_connectionAngleCleatData.VertSlot = Value;
        }

        private void SetBearingPlateMaterial(Material Value)
        {
            m_bearingPlate.Material = Value;
        }

        private void SetBearingPlateThickness(double Value)
        {
            m_bearingPlate.Thickness = Value;
        }

        private void SetBearingPlateHoleType(HoleTypes Value)
        {
            m_bearingPlate.HoleType = Value;
        }

        private void SetBearingPlateVertSlot(SlotDirection Value)
        {
            m_bearingPlate.VertSlot = Value;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Uses the deeper of the two column sections as the drawn length of each column. For
        /// example, depths of 300 and 250 give 300, and the 3D limits use ±300 along y.
        /// </summary>
        private double GetColumnDrawingLength()
        {
            double columnTotalLength = 1 * Math.Max(GetTopColumnSection().d, GetBottomColumnSection().d);
            return columnTotalLength;
        }

        /// <summary>
        /// Passed to the bearing plate drawing info as its offset below the flange border;
        /// returning 0 keeps the plate flush with that border.
        /// </summary>
        private double GetDistanceBelowBeamFlangeBorder()
        {
            return 0;
        }

        /// <summary>
        /// Wraps a section with its built-up flange position so drawing code receives both as one
        /// object.
        /// </summary>
        private SectionIInfo CreateSectionInfo(Section section,
            BuiltUpIFlangePosition flangePosition)
        {
            return new SectionIInfo(section, flangePosition);
        }

        /// <summary>
        /// Builds a straight, uneccentric column for the 3D view. The column is given the common
        /// drawing length, and Location tells the drawer which member (top or bottom) it
        /// represents.
        /// </summary>
        private RDrawingBeamData CreatePrismaticColumnDrawingData(Section Section,
            int Location, BuiltUpIFlangePosition MembersFlangePosition)
        {
            REccentricity noEccentricity = new REccentricity(0, 0, 0);
            RDrawingBeamData drawingData = new RDrawingBeamData(
                CreateSectionInfo(Section, MembersFlangePosition), noEccentricity,
                GetColumnDrawingLength(), 0, 0, 0, false, Location, PlateDirection.NotConsidered, MembersFlangePosition);
            return drawingData;
        }

        /// <summary>
        /// Builds the 3D plate from the top column section, with length equal to the larger column
        /// depth, width equal to the widest flange and the set thickness. The plate therefore
        /// covers both column footprints.
        /// </summary>
        private TRectangularEndPlate CreateBearingPlateData()
        {
            RPlateDrawingInfo plateDrawingInfo = new RPlateDrawingInfo(
                        CreateSectionInfo(GetTopColumnSection(), m_topColumnFlangePosition),
                        GetBearingPlateLength(), GetBearingPlateWidth(), GetBearingPlateThickness(),
                        GetDistanceBelowBeamFlangeBorder(), 0, 0,
                        BuiltUpIFlangePosition.None, MemberSectionType.Prismatic, PlateDirection.NotConsidered);
            TRectangularEndPlate shearConnectorPlateData = new TRectangularEndPlate(plateDrawingInfo);
            return shearConnectorPlateData;
        }

        /// <summary>
        /// Leg that lies flat against the column web. The web-side and outstanding legs are always
        /// opposite legs of the same angle, so swapping ShortSideonBeam swaps both results.
        /// </summary>
        private double GetAngleLegDimensionOnColumnWeb()
        {
            if (m_shortSideonBeam)
            {
                return m_angleCleatSection.b;
            }
            else
            {
                return m_angleCleatSection.a;
            }
        }

        /// <summary>
        /// Leg that stands out from the web and is bolted through the bearing plate; always the
        /// complement of GetAngleLegDimensionOnColumnWeb.
        /// </summary>
        private double GetAngleOutstandingLegDimension()
        {
            if (!m_shortSideonBeam)
            {
                return m_angleCleatSection.b;
            }
            else
            {
                return m_angleCleatSection.a;
            }
        }

        /// <summary>
        /// Cleat length needed for the column-side bolts: the span between the outer rows plus an
        /// end distance at each end. For example, 3 rows at 70 spacing with 35 end distance give
        /// 2*70 + 2*35 = 210.
        /// </summary>
        private double GetAngleColumnSideLength()
        {
            double length = (GetAngleCleatColumnNrows() - 1) *
                GetAngleCleatColumnSpaV() + 2 * GetAngleCleatColumnLev();
            return length;
        }

        /// <summary>
        /// Same rule as the column side, applied to the connection bolt layout, so the two layouts
        /// can demand different lengths.
        /// </summary>
        private double GetConnectionSideCleatAngleLength()
        {
            double length = (GetConnectionAngleCleatNrows() - 1) *
                GetConnectionAngleCleatSpaV() + 2 * GetConnectionAngleCleatLev();
            return length;
        }

        /// <summary>
        /// One cleat serves both bolt groups, so its length must fit the longer requirement. For
        /// example, 210 on the column side and 140 on the connection side give 210.
        /// </summary>
        private double GetCleatAngleLength()
        {
            double columnsideLength = GetAngleColumnSideLength();
            double connectionSideLength = GetConnectionSideCleatAngleLength();
            double maxLength = Math.Max(columnsideLength, connectionSideLength);
            return maxLength;
        }

        /// <summary>
        /// The plate must cover the widest of the four flanges of both columns. Top and bottom
        /// flanges are read separately so built-up sections with unequal flanges are covered too.
        /// </summary>
        private double GetBearingPlateWidth()
        {
            double[] widths = new double[] { GetTopColumnSection().bfTop, GetTopColumnSection().bfBot,
                GetBottomColumnSection().bfTop, GetBottomColumnSection().bfBot };
            double width = MathEx.Max(widths);
            return width;
        }

        private double GetBearingPlateLength()
        {
            return Math.Max(GetTopColumnSection().d, GetBottomColumnSection().d);
        }

        /// <summary>
        /// Grip of the top column-side bolts: two cleat thicknesses plus what lies between the
        /// cleats. With packs at the top, that is the top web plus two packs, which totals the
        /// bottom web thickness. For example, T=10, top tw=8 and bottom tw=12 give 2*10 + 12 = 32.
        /// </summary>
        private double GetTopBoltLength()
        {
            if (PacksRequiredAtTopSide())
            {
                return 2 * m_angleCleatSection.T + GetBottomColumnSection().tw;
            }
            else
            {
                return 2 * m_angleCleatSection.T + GetTopColumnSection().tw;
            }
        }
        /// <summary>
        /// Mirror of GetTopBoltLength. With packs at the bottom, the bottom web plus its two packs
        /// equals the top web thickness, so the top tw is used in the grip.
        /// </summary>
        private double GetBottomBoltLength()
        {
            if (PacksRequiredAtBottomSide())
            {
                return 2 * m_angleCleatSection.T + GetTopColumnSection().tw;
            }
            else
            {
                return 2 * m_angleCleatSection.T + GetBottomColumnSection().tw;
            }
        }


        /// <summary>
        /// Packs are needed beside the thinner web so both cleat pairs sit at the same back
        /// spacing. The top side needs them when its web is thinner than the bottom web.
        /// </summary>
        private bool PacksRequiredAtTopSide()
        {
            return MathEx.IsLessThan(GetTopColumnSection().tw, GetBottomColumnSection().tw);
        }

        /// <summary>
        /// The bottom side needs packs when its web is thinner than the top web. Equal webs give
        /// neither side packs.
        /// </summary>
        private bool PacksRequiredAtBottomSide()
        {
            return MathEx.IsGreaterThan(GetTopColumnSection().tw, GetBottomColumnSection().tw);
        }

        /// <summary>
        /// Connection bolts pass through one outstanding leg on each face of the bearing plate plus
        /// the plate itself. For example, a 20 plate with T=10 gives 20 + 2*10 = 40.
        /// </summary>
        private double GetConnectionBoltLength()
        {
            double boltLength = GetBearingPlateThickness() + 2 * m_angleCleatSection.T;
            return boltLength;
        }

        /// <summary>
        /// Distance from the cleat heel to the centre of the column-side bolt columns: the web leg
        /// minus the edge distance gives the outermost column, then half the group width is taken
        /// off. For example, leg 100, Leh 30, 2 columns at 40 give 100 - 30 - 20 = 50.
        /// </summary>
        private double GetColumnSideBoltGroupCentroid()
        {
            double boltGroupCentroid = GetAngleLegDimensionOnColumnWeb() - GetAngleCleatColumnLeh()
                - (GetAngleCleatColumnNcols() - 1) * GetAngleCleatColumnSpaH() / 2;
            return boltGroupCentroid;
        }

        /// <summary>
        /// Centre of the connection bolt columns, measured from the joint centreline. Half the back
        /// spacing reaches the angle back, and the outstanding leg minus its edge distance and half
        /// the group width reaches the centroid. For example, back spacing 12, leg 90, Leh 30, 1
        /// column give 6 + 90 - 30 - 0 = 66.
        /// </summary>
        private double GetConnectionBoltGroupCentroid()
        {
            double boltGroupCentroid = GetAngleCleatBackSpacing() / 2 + GetAngleOutstandingLegDimension()
                - GetConnectionAngleCleatLeh() - (GetConnectionAngleCleatNcols() - 1) * GetConnectionAngleCleatSpaH() / 2;
            return boltGroupCentroid;
        }

        /// <summary>
        /// The cleat pairs stand as far apart as the thicker web. The thinner web makes up the
        /// difference with packs.
        /// </summary>
        private double GetAngleCleatBackSpacing()
        {
            double backSpacing = Math.Max(GetBottomColumnSection().tw, GetTopColumnSection().tw);
            return backSpacing;
        }

        /// <summary>
        /// One pack per face of the top web, each half the web difference and clamped at 0 when the
        /// top web is not thinner. For example, tw 8 above 12 gives (12 - 8)/2 = 2.
        /// </summary>
        private double GetPackTicknessAtTop()
        {
            double thickness = Math.Max(0, (GetBottomColumnSection().tw - GetTopColumnSection().tw) / 2);
            return thickness;
        }

        /// <summary>
        /// Mirror of GetPackTicknessAtTop for the bottom web. For example, tw 14 above 10 gives 2,
        /// and 0 whenever the bottom web is not thinner.
        /// </summary>
        private double GetPackTicknessAtBottom()
        {
            double thickness = Math.Max(0, (GetTopColumnSection().tw - GetBottomColumnSection().tw) / 2);
            return thickness;
        }

        /// <summary>
        /// Top and bottom cleats are built from the same values, so both pairs are identical angles
        /// and differ only in where the drawers place them.
        /// </summary>
        private AngleCleatDrawingInfo CreateTopAngleCleatDrawingInfo()
        {
            double angleAt90Degrees = GetAngleLegDimensionOnColumnWeb();
            double angleAt180Degrees = GetAngleOutstandingLegDimension();
            double length = GetCleatAngleLength();
            double thickness = m_angleCleatSection.T;
            double filletRadius = m_angleCleatSection.k;
            double backSpacing = GetAngleCleatBackSpacing();
            AngleCleatDrawingInfo topAngleCleatDrawingInfo = new AngleCleatDrawingInfo(
                m_angleCleatMaterial, angleAt90Degrees, angleAt180Degrees, thickness, filletRadius,
                length, backSpacing);
            return topAngleCleatDrawingInfo;
        }

        private AngleCleatDrawingInfo CreateBottomAngleCleatDrawingInfo()
        {
            double angleAt90Degrees = GetAngleLegDimensionOnColumnWeb();
            double angleAt180Degrees = GetAngleOutstandingLegDimension();
            double length = GetCleatAngleLength();
            double thickness = m_angleCleatSection.T;
            double filletRadius = m_angleCleatSection.k;
            double backSpacing = GetAngleCleatBackSpacing();
            AngleCleatDrawingInfo bottomAngleCleatDrawingInfo = new AngleCleatDrawingInfo(
                m_angleCleatMaterial, angleAt90Degrees, angleAt180Degrees, thickness, filletRadius,
                length, backSpacing);
            return bottomAngleCleatDrawingInfo;
        }

        /// <summary>
        /// Plate data for the DXF views, carrying material, size, thickness and hole settings.
        /// Width is passed ahead of length here, the reverse of CreateBearingPlateData.
        /// </summary>
        private DivisionPlateDrawingInfo CreateBearingPlateDrawingInfo()
        {
            DivisionPlateDrawingInfo bearingPlateDrawingInfo = new DivisionPlateDrawingInfo(
                GetBearingPlateMaterial(), GetBearingPlateWidth(), GetBearingPlateLength(),
                GetBearingPlateThickness(), GetBearingPlateHoleType(), GetBearingPlateVertSlot());
            return bearingPlateDrawingInfo;
        }

        /// <summary>
        /// One group whose first bolt lies at the centroid minus half the group width in x, shifted
        /// by half the plate thickness so it clears the plate. Rows are centred on y=0 by starting
        /// at minus half their span, and z lies on the outer face of a cleat leg (half back spacing
        /// + T). For example, centroid 50, 2 columns at 40, plate 20 give x = 10 + 50 - 20 = 40.
        /// </summary>
        private RBoltsGroup[] CreateTopAngleColumnSideBoltsGroup()
        {
            RBoltsGroup[] boltsGroup = new RBoltsGroup[1];
            xyz topBoltsGroupFirstLocation = new xyz(GetBearingPlateThickness() / 2 +
                GetColumnSideBoltGroupCentroid() - (GetAngleCleatColumnNcols() - 1) * GetAngleCleatColumnSpaH() / 2,
                -(GetAngleCleatColumnNrows() - 1) * GetAngleCleatColumnSpaV() / 2,
                GetAngleCleatBackSpacing() / 2 + m_angleCleatSection.T);
            boltsGroup[0] = new RBoltsGroup(topBoltsGroupFirstLocation,
                GetAngleCleatColumnNcols(), GetAngleCleatColumnNrows(), GetAngleCleatColumnBolts().Diameter,
                GetAngleCleatColumnSpaH(), GetAngleCleatColumnSpaV(), GetTopBoltLength());
            return boltsGroup;
        }

        /// <summary>
        /// Same origin as the top group. Only the bolt length differs, and the mirroring to the
        /// bottom column is done by the rotation in DrawWebBottomAngleCleats.
        /// </summary>
        private RBoltsGroup[] CreateBottomAngleColumnSideBoltsGroup()
        {
            RBoltsGroup[] boltsGroup = new RBoltsGroup[1];
            xyz bottomBoltsGroupFirstLocation = new xyz(GetBearingPlateThickness() / 2 +
                GetColumnSideBoltGroupCentroid() - (GetAngleCleatColumnNcols() - 1) * GetAngleCleatColumnSpaH() / 2,
                -(GetAngleCleatColumnNrows() - 1) * GetAngleCleatColumnSpaV() / 2,
                GetAngleCleatBackSpacing() / 2 + m_angleCleatSection.T);
            boltsGroup[0] = new RBoltsGroup(bottomBoltsGroupFirstLocation,
                GetAngleCleatColumnNcols(), GetAngleCleatColumnNrows(), GetAngleCleatColumnBolts().Diameter,
                GetAngleCleatColumnSpaH(), GetAngleCleatColumnSpaV(), GetBottomBoltLength());
            return boltsGroup;
        }

        /// <summary>
        /// Connection bolts start at half the group width before the connection centroid and are
        /// centred on their rows. Their z is half the plate thickness plus T, which is the outer
        /// face of an outstanding leg on one side of the plate.
        /// </summary>
        private RBoltsGroup[] CreateConnectionAngleBoltsGroup()
        {
            RBoltsGroup[] boltsGroup = new RBoltsGroup[1];
            double zLocationFromMinGirderFlange = GetBearingPlateThickness() / 2 +
                m_angleCleatSection.T;
            xyz topBoltsGroupFirstLocation = new xyz(GetConnectionBoltGroupCentroid() -
                (GetConnectionAngleCleatNcols() - 1) * GetConnectionAngleCleatSpaH() / 2,
                -(GetConnectionAngleCleatNrows() - 1) * GetConnectionAngleCleatSpaV() / 2,
                zLocationFromMinGirderFlange);
            boltsGroup[0] = new RBoltsGroup(topBoltsGroupFirstLocation,
                GetConnectionAngleCleatNcols(), GetConnectionAngleCleatNrows(), GetConnectionAngleCleatBolts().Diameter,
                GetConnectionAngleCleatSpaH(), GetConnectionAngleCleatSpaV(), GetConnectionBoltLength());
            return boltsGroup;
        }

        /// <summary>
        /// The same location values, 3 for the top and 4 for the bottom, are used here and in the
        /// DXF drawing. The drawer takes the plate thickness to set the gap between the column
        /// ends.
        /// </summary>
        private void Draw3DMembers(Id3d d3d)
        {
            ColumnSpliceMembersDataToDraw membersDataToDraw = new ColumnSpliceMembersDataToDraw(
                CreatePrismaticColumnDrawingData(GetTopColumnSection(), 3, TopColumnFlangePosition),
                CreatePrismaticColumnDrawingData(GetBottomColumnSection(), 4, BottomColumnFlangePosition));
            ColumnSpliceJointDraw3D jointDraw = new ColumnSpliceJointDraw3D(d3d, membersDataToDraw);
            jointDraw.Draw(m_bearingPlate.Thickness);
        }

        /// <summary>
        /// Each drawer below saves and restores the matrix around its own transforms, so the parts
        /// can be drawn in any order without their rotations adding up.
        /// </summary>
        private void DrawConnectors(Id3d d3d)
        {
            DrawBearingPlate(d3d);
            DrawWebTopAngleCleats(d3d);
            DrawWebBottomAngleCleats(d3d);
            DrawConnectionAngleCleatsBoltsGroup(d3d);
            DrawFillerPlates(d3d);
        }

        /// <summary>
        /// The plate is turned out of its drawing plane by the two rotations, then moved back by
        /// half its height in the rotated frame before drawing. The matrix is restored afterwards.
        /// </summary>
        private void DrawBearingPlate(Id3d d3d)
        {
            TRectangularEndPlate shearConnectorPlateData = CreateBearingPlateData();
            SimpleRectangularPlaterDrawer platerDataToDraw = new SimpleRectangularPlaterDrawer(d3d, shearConnectorPlateData, PlateTypes.AuxiliarStiffener);
            d3d.PushMatrix();
            d3d.RotateAboutX(90);
            d3d.RotateAboutZ(90);
            d3d.Translate(0, -shearConnectorPlateData.Height / 2, 0);
            platerDataToDraw.Draw();
            d3d.PopMatrix();

        }

        /// <summary>
        /// Rotating about X first picks which column the cleat pair faces (0 above, 180 below). The
        /// translation then moves the cleats half a plate thickness out, so they start at the plate
        /// face and not at its middle plane.
        /// </summary>
        private void DrawWebAngleCleats(Id3d d3d, WebAngleCleatConnectorDrawer AngleCleatDrawer, double Angle)
        {
            d3d.PushMatrix();
            d3d.RotateAboutX(Angle);
            d3d.Translate(0, GetBearingPlateThickness() / 2, 0);
            AngleCleatDrawer.Draw();
            d3d.PopMatrix();
        }

        /// <summary>
        /// Cleats and their web bolts use separate rotations, 0 for the angles and 90 for the
        /// bolts, because the bolt drawer works in a different base orientation from the cleat
        /// drawer.
        /// </summary>
        private void DrawWebTopAngleCleats(Id3d d3d)
        {
            AngleCleatDrawingInfo topAngleCleatDrawingInfo = CreateTopAngleCleatDrawingInfo();
            WebAngleCleatConnectorDrawer drawer = new WebAngleCleatConnectorDrawer(d3d, topAngleCleatDrawingInfo);
            DrawWebAngleCleats(d3d, drawer, 0);
            RBoltsGroup[] topBoltsGroup = CreateTopAngleColumnSideBoltsGroup();
            DrawAngleCleatBolts(d3d, topBoltsGroup, 90);
        }

        /// <summary>
        /// Mirror of the top pair: 180 turns the cleats to the bottom column, and 270 turns the
        /// bolts to match.
        /// </summary>
        private void DrawWebBottomAngleCleats(Id3d d3d)
        {
            AngleCleatDrawingInfo bottomAngleCleatDrawingInfo = CreateBottomAngleCleatDrawingInfo();
            WebAngleCleatConnectorDrawer drawer = new WebAngleCleatConnectorDrawer(d3d, bottomAngleCleatDrawingInfo);
            DrawWebAngleCleats(d3d, drawer, 180);
            RBoltsGroup[] bottomBoltsGroup = CreateBottomAngleColumnSideBoltsGroup();
            DrawAngleCleatBolts(d3d, bottomBoltsGroup, 270);
        }

        private void DrawMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            DrawConnectors(d3d);
        }

        /// <summary>
        /// Wraps the rotation in push/pop so the turn applied to one bolt group does not carry into
        /// the next draw call.
        /// </summary>
        private void DrawAngleCleatBolts(Id3d d3d, RBoltsGroup[] BoltsGroup, double Angle)
        {
            RectangularBoltsGroupDrawer bolsGroupDrawer = new RectangularBoltsGroupDrawer(d3d, BoltsGroup);
            d3d.PushMatrix();
            d3d.RotateAboutZ(Angle);
            bolsGroupDrawer.Draw();
            d3d.PopMatrix();
        }

        /// <summary>
        /// Lays the group into the plate by turning it 90 about X, then turns it to one side by
        /// Angle. Each call builds a fresh group from the current connection layout.
        /// </summary>
        private void DrawConnectionAngleCleatIndividualBoltsGroup(Id3d d3d, double Angle)
        {
            RBoltsGroup[] connectionBoltsGroup = CreateConnectionAngleBoltsGroup();
            RectangularBoltsGroupDrawer bolsGroupDrawer = new RectangularBoltsGroupDrawer(d3d, connectionBoltsGroup);
            d3d.PushMatrix();
            d3d.RotateAboutX(90);
            d3d.RotateAboutZ(Angle);
            bolsGroupDrawer.Draw();
            d3d.PopMatrix();
        }

        /// <summary>
        /// The group is drawn once at 90 and once at 270, one for each side of the joint. This is
        /// why the element list counts twice the connection rows.
        /// </summary>
        private void DrawConnectionAngleCleatsBoltsGroup(Id3d d3d)
        {
            DrawConnectionAngleCleatIndividualBoltsGroup(d3d, 90);
            DrawConnectionAngleCleatIndividualBoltsGroup(d3d, 270);
        }

        /// <summary>
        /// Both sides are checked independently. When the webs are equal neither test passes and no
        /// packs are drawn.
        /// </summary>
        private void DrawFillerPlates(Id3d d3d)
        {
            if (PacksRequiredAtTopSide())
            {
                DrawPacksAtTopSide(d3d);
            }
            if (PacksRequiredAtBottomSide())
            {
                DrawPacksAtBottomSide(d3d);
            }
        }

        /// <summary>
        /// Each pack is placed in a frame turned 90 about Z and moved to InsertionPoint. It is
        /// drawn in the XZ plane with the filler plate type, and the matrix is restored after.
        /// </summary>
        private void DrawPack(Id3d d3d, xyz InsertionPoint, double Width, double Length, double Thickness)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(90);
            d3d.Translate(InsertionPoint.x, InsertionPoint.y, InsertionPoint.z);
            d3d.DrawPlateXZPlane(Width, Length, Thickness, PlateTypes.Filler);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Places the two top packs just above the plate face, one on each side of the top web.
        /// Each is centred at half the web thickness plus half the pack thickness, so its inner
        /// face touches the web.
        /// </summary>
        private void DrawPacksAtTopSide(Id3d d3d)
        {
            xyz packTopInsertionPoint = new xyz(GetBearingPlateThickness() / 2, 0,
                GetTopColumnSection().tw / 2 + GetPackTicknessAtTop() / 2);
            DrawPack(d3d, packTopInsertionPoint, GetAngleLegDimensionOnColumnWeb(), GetCleatAngleLength(),
                GetPackTicknessAtTop());

            // Mirror image across the web plane of the first top pack.
            xyz packBottomInsertionPoint = new xyz(GetBearingPlateThickness() / 2, 0,
                -GetTopColumnSection().tw / 2 - GetPackTicknessAtTop() / 2);
            DrawPack(d3d, packBottomInsertionPoint, GetAngleLegDimensionOnColumnWeb(), GetCleatAngleLength(),
                GetPackTicknessAtTop());
        }

        /// <summary>
        /// The bottom packs start one web leg further down, below the plate face, so they cover the
        /// length of cleat leg that lies on the bottom web. Their z follows the same rule as the
        /// top packs, using the bottom web.
        /// </summary>
        private void DrawPacksAtBottomSide(Id3d d3d)
        {
            xyz packTopInsertionPoint = new xyz(-GetBearingPlateThickness() / 2 - GetAngleLegDimensionOnColumnWeb(), 0,
                GetBottomColumnSection().tw / 2 + GetPackTicknessAtBottom() / 2);
            DrawPack(d3d, packTopInsertionPoint, GetAngleLegDimensionOnColumnWeb(), GetCleatAngleLength(),
                GetPackTicknessAtBottom());

            xyz packBottomInsertionPoint = new xyz(-GetBearingPlateThickness() / 2 - GetAngleLegDimensionOnColumnWeb(), 0,
                -GetBottomColumnSection().tw / 2 - GetPackTicknessAtBottom() / 2);
            DrawPack(d3d, packBottomInsertionPoint, GetAngleLegDimensionOnColumnWeb(), GetCleatAngleLength(),
                GetPackTicknessAtBottom());
        }

        /// <summary>
        /// Draws the two columns and the plate gap in the DXF views. It returns the view positions
        /// that the connector drawing then needs for placing the cleats in the same views.
        /// </summary>
        private void DrawDxfColumnSpliceJointDXF(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            ColumnSpliceJointDXF spliceJoint = new ColumnSpliceJointDXF(Dxf,
                GetTopColumnSection(), GetBottomColumnSection(),
                3, 4, GetBearingPlateThickness(), OnDxfVariable,
                m_topColumnFlangePosition, m_bottomColumnFlangePosition);
            spliceJoint.DrawDxf(0);
            ViewPositionsDXF = spliceJoint.ViewPositionDXF;
        }

        /// <summary>
        /// Must run after DrawDxfColumnSpliceJointDXF, because it reads the view positions that
        /// call produces.
        /// </summary>
        private void DrawDxfConnectorsDXF(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            DrawDxfWebAngleCleats(Dxf, ViewPositionsDXF);
        }

        /// <summary>
        /// Gathers every cleat, plate and bolt group from the same helpers the 3D view uses, so
        /// both outputs share one geometry. Offsets below the flange and from the centre are zero,
        /// and both pack thicknesses are passed so packs are shown on whichever side has them.
        /// </summary>
        private void DrawDxfWebAngleCleats(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            AngleCleatDrawingInfo topAngleCleatDrawingInfo = CreateTopAngleCleatDrawingInfo();
            AngleCleatDrawingInfo bottomAngleCleatDrawingInfo = CreateBottomAngleCleatDrawingInfo();
            DivisionPlateDrawingInfo bearingPlateDrawingInfo = CreateBearingPlateDrawingInfo();
            RBoltsGroup[] topBoltsGroup = CreateTopAngleColumnSideBoltsGroup();
            RBoltsGroup[] bottomBoltsGroup = CreateBottomAngleColumnSideBoltsGroup();
            RBoltsGroup[] connectionBoltsGroup = CreateConnectionAngleBoltsGroup();
            double distBelow = 0;
            double distFromCenter = 0;
            var dxfAngles = new WebAngleCleatsConnectorDXF(Dxf, topAngleCleatDrawingInfo,
                bottomAngleCleatDrawingInfo, bearingPlateDrawingInfo,
                topBoltsGroup, bottomBoltsGroup, connectionBoltsGroup, distBelow,
                distFromCenter, ViewPositionsDXF, GetPackTicknessAtTop(), GetPackTicknessAtBottom(),
                true);
            dxfAngles.OnDxfVariable = OnDxfVariable;
          dxfAngles.DrawDxf();
        }

        /// <summary>
        /// Adds the four cleat sections first, then the bearing plate, then the three bolt groups.
        /// </summary>
        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            AddSectionsElement(ConnectionElementList);
            AddPlatesElement(ConnectionElementList);
            AddBasicPlatesElement(ConnectionElementList);
        }

        /// <summary>
        /// The plate is listed with the same length, width and thickness that
        /// BearingPlateDescription formats, so the text and the numbers agree.
        /// </summary>
        private void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            ConnectionElementList.AddPlate(GetBearingPlateMaterial().Name, BearingPlateDescription,
                GetBearingPlateLength(), GetBearingPlateWidth(), GetBearingPlateThickness(),
                LocationDescriptors.Description(3), ElementLocations.BothMembers);
        }

        /// <summary>
        /// Adds three bolt groups: column-side bolts at the top and at the bottom, each with its
        /// own grip length, and the connection bolts. The connection rows are doubled because that
        /// group is drawn on both sides of the joint.
        /// </summary>
        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            ConnectionElementList.AddBoltGroup(AngleCleatColumnBolts.Name, AngleCleatColumnBolts.Grade,
                        GetAngleCleatColumnNrows(), GetAngleCleatColumnNcols(), GetTopBoltLength(),
                        AngleCleatColumnBolts.Diameter, LocationDescriptors.Description(3),
                        ElementLocations.SupportSideTop);
            ConnectionElementList.AddBoltGroup(AngleCleatColumnBolts.Name, AngleCleatColumnBolts.Grade,
                        GetAngleCleatColumnNrows(), GetAngleCleatColumnNcols(), GetBottomBoltLength(),
                        AngleCleatColumnBolts.Diameter, LocationDescriptors.Description(4),
                        ElementLocations.SupportSideBottom);
            ConnectionElementList.AddBoltGroup(ConnectionAngleCleatBolts.Name, ConnectionAngleCleatBolts.Grade,
                        GetConnectionAngleCleatNrows() * 2, GetConnectionAngleCleatNcols(), GetConnectionBoltLength(),
                        ConnectionAngleCleatBolts.Diameter, LocationDescriptors.Description(4),
                        ElementLocations.BothMembers);
        }

        /// <summary>
        /// Lists four cleats, two at the top support side and two at the bottom, all of the common
        /// cleat length. Nothing is added when no cleat section is set.
        /// </summary>
        private void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            if (AngleCleatSection != null)
            {
                ConnectionElementList.AddSection(AngleCleatSection.Name, AngleCleatMaterial.Name, GetCleatAngleLength(),
                    AngleCleatSection.Shape, LocationDescriptors.Description(0), ElementLocations.SupportSideTop);
                ConnectionElementList.AddSection(AngleCleatSection.Name, AngleCleatMaterial.Name, GetCleatAngleLength(),
                    AngleCleatSection.Shape, LocationDescriptors.Description(0), ElementLocations.SupportSideTop);
                ConnectionElementList.AddSection(AngleCleatSection.Name, AngleCleatMaterial.Name, GetCleatAngleLength(),
                    AngleCleatSection.Shape, LocationDescriptors.Description(0), ElementLocations.SupportSideBottom);
                ConnectionElementList.AddSection(AngleCleatSection.Name, AngleCleatMaterial.Name, GetCleatAngleLength(),
                    AngleCleatSection.Shape, LocationDescriptors.Description(0), ElementLocations.SupportSideBottom);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// DrawMembers selects whether the two columns are drawn along with the connection parts or
        /// only the connectors are shown.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
            }
            else
            {
                DrawConnectors(d3d);
            }
        }

        /// <summary>
        /// The column views must be drawn first, because they supply the view positions used to
        /// place the cleats and bolts.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf)
        {
            RViewPositionsDXF viewPositionsDXF;
            DrawDxfColumnSpliceJointDXF(Dxf, out viewPositionsDXF);
            DrawDxfConnectorsDXF(Dxf, viewPositionsDXF);
        }

        /// <summary>
        /// The box spans the bottom column depth in x, the column drawing length above and below
        /// the joint in y, and the wider of the two column widths in z. It always reports success.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy,
                                    out double Amaxz)
        {
            Aminx = -BottomColumnSection.Depth / 2;
            Aminy = -GetColumnDrawingLength();
            Aminz = Math.Min(-BottomColumnSection.Width / 2, -TopColumnSection.Width / 2);
            Amaxx = (BottomColumnSection.Depth / 2);
            Amaxy = GetColumnDrawingLength();
            Amaxz = Math.Max(BottomColumnSection.Width / 2, TopColumnSection.Width / 2);
            return true;
        }
        #endregion

        #region Properties
        public override string DesignTag { get { return string.Empty; } }

        public Section TopColumnSection
        {
            get { return GetTopColumnSection(); }
            set { SetTopColumnSection(value); }
        }

        public Material TopColumnMaterial
        {
            get { return GetTopColumnMaterial(); }
            set { SetTopColumnMaterial(value); }
        }

        public Section BottomColumnSection
        {
            get { return GetBottomColumnSection(); }
            set { SetBottomColumnSection(value); }
        }

        public Material BottomColumnMaterial
        {
            get { return GetBottomColumnMaterial(); }
            set { SetBottomColumnMaterial(value); }
        }

        public Section AngleCleatSection
        {
            get { return m_angleCleatSection; }
            set { m_angleCleatSection = value; }
        }

        public Material AngleCleatMaterial
        {
            get { return m_angleCleatMaterial; }
            set { m_angleCleatMaterial = value; }
        }

        public Bolt AngleCleatColumnBolts
        {
            get { return GetAngleCleatColumnBolts(); }
            set { SetAngleCleatColumnBolts(value); }
        }

        public int AngleCleatColumnNrows
        {
            get { return GetAngleCleatColumnNrows(); }
            set { SetAngleCleatColumnNrows(value); }
        }

        public int AngleCleatColumnNcols
        {
            get { return GetAngleCleatColumnNcols(); }
            set { SetAngleCleatColumnNcols(value); }
        }

        public double AngleCleatColumnLev
        {
            get { return GetAngleCleatColumnLev(); }
            set { SetAngleCleatColumnLev(value); }
        }

        public double AngleCleatColumnLeh
        {
            get { return GetAngleCleatColumnLeh(); }
            set { SetAngleCleatColumnLeh(value); }
        }

        public double AngleCleatColumnSpaV
        {
            get { return GetAngleCleatColumnSpaV(); }
            set { SetAngleCleatColumnSpaV(value); }
        }

        public double AngleCleatColumnSpaH
        {
            get { return GetAngleCleatColumnSpaH(); }
            set { SetAngleCleatColumnSpaH(value); }
        }

        public HoleTypes AngleCleatColumnHoleType
        {
            get { return GetAngleCleatColumnHoleType(); }
            set { SetAngleCleatColumnHoleType(value); }
        }

        public SlotDirection AngleCleatColumnVertSlot
        {
            get { return GetAngleCleatColumnVertSlot(); }
            set { SetAngleCleatColumnVertSlot(value); }
        }

        public HoleTypes ColumnHoleType
        {
            get { return m_columnHoleType; }
            set { m_columnHoleType = value; }
        }

        public SlotDirection ColumnVertSlot
        {
            get { return m_columnVertSlot; }
            set { m_columnVertSlot = value; }
        }

        public Bolt ConnectionAngleCleatBolts
        {
            get { return GetConnectionAngleCleatBolts(); }
            set { SetConnectionAngleCleatBolts(value); }
        }

        public int ConnectionAngleCleatNrows
        {
            get { return GetConnectionAngleCleatNrows(); }
            set { SetConnectionAngleCleatNrows(value); }
        }

        public int ConnectionAngleCleatNcols
        {
            get { return GetConnectionAngleCleatNcols(); }
            set { SetConnectionAngleCleatNcols(value); }
        }

        public double ConnectionAngleCleatLev
        {
            get { return GetConnectionAngleCleatLev(); }
            set { SetConnectionAngleCleatLev(value); }
        }

        public double ConnectionAngleCleatLeh
        {
            get { return GetConnectionAngleCleatLeh(); }
            set { SetConnectionAngleCleatLeh(value); }
        }

        public double ConnectionAngleCleatSpaV
        {
            get { return GetConnectionAngleCleatSpaV(); }
            set { SetConnectionAngleCleatSpaV(value); }
        }

        public double ConnectionAngleCleatSpaH
        {
            get { return GetConnectionAngleCleatSpaH(); }
            set { SetConnectionAngleCleatSpaH(value); }
        }

        public HoleTypes ConnectionAngleCleatHoleType
        {
            get { return GetConnectionAngleCleatHoleType(); }
            set { SetConnectionAngleCleatHoleType(value); }
        }

        public SlotDirection ConnectionAngleCleatVertSlot
        {
            get { return GetConnectionAngleCleatVertSlot(); }
            set { SetConnectionAngleCleatVertSlot(value); }
        }

        public Material BearingPlateMaterial
        {
            get { return GetBearingPlateMaterial(); }
            set { SetBearingPlateMaterial(value); }
        }

        public double BearingPlateThickness
        {
            get { return GetBearingPlateThickness(); }
            set { SetBearingPlateThickness(value); }
        }

        public HoleTypes BearingPlateHoleType
        {
            get { return GetBearingPlateHoleType(); }
            set { SetBearingPlateHoleType(value); }
        }

        public SlotDirection BearingPlateVertSlot
        {
            get { return GetBearingPlateVertSlot(); }
            set { SetBearingPlateVertSlot(value); }
        }

        public bool ShortSideonBeam
        {
            get { return m_shortSideonBeam; }
            set { m_shortSideonBeam = value; }
        }

        public ConnectionTypes ColumnConnectionType
        {
            get { return m_columnConnectionType; }
            set { m_columnConnectionType = value; }
        }

        public ConnectionTypes AngleConnectionType
        {
            get { return m_angleConnectionType; }
            set { m_angleConnectionType = value; }
        }

        public bool CenteredMembers
        {
            get { return m_centeredMembers; }
            set { m_centeredMembers = value; }
        }

        public BuiltUpIFlangePosition TopColumnFlangePosition
        {
            get { return m_topColumnFlangePosition; }
            set { m_topColumnFlangePosition = value; }
        }

        public BuiltUpIFlangePosition BottomColumnFlangePosition
        {
            get { return m_bottomColumnFlangePosition; }
            set { m_bottomColumnFlangePosition = value; }
        }

        /// <summary>
        /// Built on each read from the current plate size, so it follows any change to either
        /// column section or to the plate thickness.
        /// </summary>
        public string BearingPlateDescription
        {
            get
            {
                string description = PlateTools.BuildPlateDescription(GetBearingPlateLength(),
                    GetBearingPlateWidth(), GetBearingPlateThickness());
                return description;
            }
        }

        #endregion

        #region Public interface
        /// <summary>
        /// The base list entries are added first, then this joint's cleats, plate and bolts are
        /// appended to the same list.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);
            AssignConnectionElements(connectionElementList);
        }

        #endregion

    }
}
