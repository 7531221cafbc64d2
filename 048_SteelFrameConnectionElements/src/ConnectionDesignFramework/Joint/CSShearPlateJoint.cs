using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using ConnectionDesignFramework.Joint;
using MathExtensions;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
    /// <summary>
    /// Class with information about data and behavior for a Column Splice shear plate connection
    /// </summary>
    public class CSShearPlateJoint : SteelFrameJoint
    {
        //Information and behavior about Left(North)/Top Column section
        private enum ColumnWebLocation
        {
            Top,
            Bottom
        }
        private Section m_topColumnSection;
        private Material m_topColumnMaterial;
        private ConnectionTypes m_topColumnConnectionType;
        private Bolt m_topColumnBolts;
        private HoleTypes m_topColumnHoleType;
        private SlotDirection m_topColumnVertSlot;
        private Weld m_topColumnWeld;
        private double m_topColumnWeldSize;
        private BuiltUpIFlangePosition m_topColumnFlangePosition;
        private int m_topColumnLocation;

        //Information and behavior about Right(South)/Bottom Column section
        private Section m_bottomColumnSection;
        private Material m_bottomColumnMaterial;
        private ConnectionTypes m_bottomColumnConnectionType;
        private Bolt m_bottomColumnBolts;
        private HoleTypes m_bottomColumnHoleType;
        private SlotDirection m_bottomColumnVertSlot;
        private Weld m_bottomColumnWeld;
        private double m_bottomColumnWeldSize;
        private BuiltUpIFlangePosition m_bottomColumnFlangePosition;
        private int m_bottomColumnLocation;

        //Median shear plate information and behavior
        private bool m_symmetricalConnection;
        private bool m_doublePlate;
        private double m_plateThickness;
        private Material m_plateMaterial;
        private double m_weldSetback;
        //Information and behavior about Top plate
        private double m_topPlateLength;
        private int m_topColumnPlateNcol;
        private int m_topColumnPlateNrow;
        private double m_topColumnPlateSpaH;
        private double m_topColumnPlateSpaV;
        private double m_topColumnPlateLeV;
        private double m_topColumnPlateLeH;
        private HoleTypes m_topPlateHoleType;
        private SlotDirection m_topPlateVertSlot;
        private FilletArrangeType m_topPlateWeldsBeamArrangeF;
        private double m_topLongDistToEdge;
        private bool m_useUserWidth;
        private double m_userWidth;
        
        //Information and behavior about Bottom plate
        private double m_bottomPlateLength;
        private int m_bottomColumnPlateNcol;
        private int m_bottomColumnPlateNrow;
        private double m_bottomColumnPlateSpaH;
        private double m_bottomColumnPlateSpaV;
        private double m_bottomColumnPlateLeV;
        private double m_bottomColumnPlateLeH;
        private HoleTypes m_bottomPlateHoleType;
        private SlotDirection m_bottomPlateVertSlot;
        private FilletArrangeType m_bottomPlateWeldsBeamArrangeF;
        private double m_bottomLongDistToEdge;

        //Support joint connection type
        private JointType m_supportPositionType = JointType.ColumnSplice;
        
        //Drawing parameter:
        private bool m_centeredMembers;
        private double m_setback = 0;
        private double m_rotationAngle;

        //Private helper functions. Geometry properties and data
        private bool HasTopFiller()
        {
            // A top filler exists only with double plates and only when the top web is the thinner
            // one; equal webs give no filler on either side.
            return DoublePlate && TopColumnSection.tw < BottomColumnSection.tw;
        }
        private bool HasBottomFiller()
        {
            return DoublePlate && BottomColumnSection.tw < TopColumnSection.tw;
        }
        private double GetFillerThickness()
        {
            // Half the web thickness difference, since with double plates one filler sits on each
            // face of the thinner web. Example: webs 12 and 8 give a 2 thick filler per face.
            return Math.Abs(BottomColumnSection.tw - TopColumnSection.tw) / 2;
        }

        private double GetTopColumnSideOutOfPlateTraslation()
        {
            // Offset of the plate's mid-plane from the column axis: half the web plus half a
            // filler. The filler thickness is added even when this side has no filler, because it
            // is computed from the difference alone.
            return (TopColumnSection.tw / 2) + (GetFillerThickness() / 2);
        }
        private double GetBottomColumnSideOutOfPlateTraslation()
        {
            return (BottomColumnSection.tw / 2) + (GetFillerThickness() / 2);
        }

        /// <summary>
        /// Total grip through the thicker side of the splice: web, one or two plates, and two
        /// fillers when that side has them. Example: webs 12 and 8, double 10 plates: top 12+20 =
        /// 32, bottom 8+20+2*2 = 32, so 32.
        /// </summary>
        private double GetConnectedMembersThickness()
        {
            return MathEx.Max((BottomColumnSection.tw + (DoublePlate ? 2 * PlateThickness : PlateThickness) + (HasBottomFiller() ? 2 * GetFillerThickness() : 0)),
                       (TopColumnSection.tw + (DoublePlate ? 2 * PlateThickness : PlateThickness) + (HasTopFiller() ? 2 * GetFillerThickness() : 0)));
        }
        
        /// <summary>
        /// Overall plate length along the splice. A bolted side is end distance plus bolt pitches
        /// plus edge distance; a welded side uses the stored length. Example: edge 40, 3 columns at
        /// 75, LeH 35 gives 40 + 150 + 35 = 225.
        /// </summary>
        private double PlateLength()
        {
            double TopPlateLength;
            double BottomPlateLength;

            if (TopColumnConnectionType == ConnectionTypes.Bolted)
                TopPlateLength = GetTopTransversalDistanceToEdge() + (TopColumnPlateNcol - 1) * TopColumnPlateSpaH + TopColumnPlateLeH;
            else
                TopPlateLength = GetTopPlateLength();

            // A symmetrical joint mirrors the top half, so the bottom inputs are ignored here.
            if (SymmetricalConnection)
                return (2 * TopPlateLength);

            if (BottomColumnConnectionType == ConnectionTypes.Bolted)
                BottomPlateLength = GetBottomTransversalDistanceToEdge() + (BottomColumnPlateNcol - 1) * BottomColumnPlateSpaH + BottomColumnPlateLeH;
            else
                BottomPlateLength = GetBottomPlateLength();

            return TopPlateLength + BottomPlateLength;
        }

        /// <summary>
        /// Plate width across the bolt rows: rows less one times the vertical pitch, plus two end
        /// distances, taking the larger side. Example: 4 rows at 75 with LeV 40 gives 225 + 80 =
        /// 305.
        /// </summary>
        private double PlateWidth()
        {
            double TopPlateTransversalDimension = 0;
            double BottomPlateTransversalDimension = 0;

            // A user width overrides the computed value while both sides are welded; the flag is
            // raised only in the UserWidth setter when both sides are welded.
            if (m_useUserWidth && TopColumnConnectionType == ConnectionTypes.Welded &&
                BottomColumnConnectionType == ConnectionTypes.Welded)
                return UserWidth;

            // A welded top side counts here only in a symmetrical joint; with both sides welded
            // and no user width, the result is 0.
            if (TopColumnConnectionType == ConnectionTypes.Bolted || SymmetricalConnection)
                TopPlateTransversalDimension = (TopColumnPlateNrow - 1) * TopColumnPlateSpaV + 2 * TopColumnPlateLeV ;

		    if (BottomColumnConnectionType == ConnectionTypes.Bolted)
                BottomPlateTransversalDimension = (BottomColumnPlateNrow - 1) * BottomColumnPlateSpaV + 2 * BottomColumnPlateLeV ;

            // The two sides share one plate, so it must cover the wider bolt pattern.
            return Math.Max(TopPlateTransversalDimension, BottomPlateTransversalDimension);
        }

        /// <summary>
        /// When distances are taken as internal, half the setback gap between the column ends is
        /// added so the length reaches the plate centre.
        /// </summary>
        private double GetTopTransversalDistanceToEdge()
        {
            if (MeasureInternalTransversallDistanceToEdgeOnly)
                return TopLongDistToEdge + Setback / 2;
            else
                return TopLongDistToEdge;
        }

        private double GetBottomTransversalDistanceToEdge()
        {
            if (MeasureInternalTransversallDistanceToEdgeOnly)
                return BottomLongDistToEdge + Setback / 2;
            else
                return BottomLongDistToEdge;
        }

        private double GetTopPlateLength()
        {
            if (MeasureInternalTransversallDistanceToEdgeOnly)
                return m_topPlateLength + Setback / 2;
            else
                return m_topPlateLength;
        }

        private double GetBottomPlateLength()
        {

            if (MeasureInternalTransversallDistanceToEdgeOnly)
                return m_bottomPlateLength + Setback / 2;
            else
                return m_bottomPlateLength;
        }
        
        //Private initializers for drawing information
        private SinglePlateColumnSpliceWeldDrawingInfo CreateSinglePlateSpliceWeldDrawingInfo()
        {
            // Arguments go bottom first, then top, the order the drawing info constructor expects.
            return new SinglePlateColumnSpliceWeldDrawingInfo(BottomPlateWeldsBeamArrangeF, BottomColumnWelds, BottomColumnWeldD, BottomColumnWeldSize,
                                                               TopPlateWeldsBeamArrangeF, TopColumnWelds, TopColumnWeldD, TopColumnWeldSize, WeldSetback);
        }
        private SinglePlateColumnSpliceBoltDrawingInfo CreateSinglePlateSpliceBoltDrawingInfo()
        {
            return new SinglePlateColumnSpliceBoltDrawingInfo(BottomColumnPlateNcol, TopColumnPlateNcol, BottomColumnPlateNrow, TopColumnPlateNrow, BottomColumnBolts.Diameter, TopColumnBolts.Diameter,
                              BottomColumnPlateSpaV, TopColumnPlateSpaV, BottomColumnPlateSpaH, TopColumnPlateSpaH);
        } 
        private SinglePlateColumnSpliceDrawingInfo CreateSinglePlateSpliceDrawingInfo()
        {
            return new SinglePlateColumnSpliceDrawingInfo(SymmetricalConnection, PlateThickness, BottomPlateLength, TopPlateLength, PlateWidth(), BottomColumnPlateLeH, TopColumnPlateLeH,
                  BottomColumnPlateLeV, TopColumnPlateLeV, 0, 0, DoublePlate, HasBottomFiller(),
                  HasTopFiller(), GetFillerThickness(), 0, GetBottomColumnSideOutOfPlateTraslation(), GetTopColumnSideOutOfPlateTraslation(),
                   BottomLongDistToEdge, TopLongDistToEdge);
        }
        private SinglePlateSpliceMembersDrawingInfo CreateSinglePlateSpliceMembersDrawingInfo()
        {
            // Only the column members are connected; the two leading connection types stay
            // unconnected and the zeroes and nulls fill slots unused by a column splice.
            return new SinglePlateSpliceMembersDrawingInfo(ConnectionTypes.Unconnected, ConnectionTypes.Unconnected, BottomColumnConnectionType,
                  TopColumnConnectionType, null, null, BottomColumnSection, TopColumnSection, 0, 0,
                  Setback, DoublePlate, SupportPositionType, RotationAngle, 0, false, 0, GetConnectedMembersThickness(), CenteredMembers);
        }

        private RDrawingSupportData CreateTopDrawingColumnData()
        {
            // The member is drawn twice its depth long. The number 3 matches the default top
            // location code set in the constructor.
            return new RDrawingSupportData(TopColumnSection, new REccentricity(0, 0, 0), 2 * TopColumnSection.Depth, Setback,
                                            3, PlateDirection.NotConsidered, TopColumnFlangePosition);
        }
        private RDrawingSupportData CreateBottomDrawingColumnData()
        {
            // The number 4 matches the default bottom location code set in the constructor.
            return new RDrawingSupportData(BottomColumnSection, new REccentricity(0, 0, 0), 2 * BottomColumnSection.Depth, Setback,
                                            4, PlateDirection.NotConsidered, BottomColumnFlangePosition);
        }

        //CONNECTOR DXF FUNCTIONS
        private TConnectorTemplateDXF ColumnsDxfConnectorData(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            return new SinglePlateColumnSpliceConnectorDXF(Dxf, viewPositions, CreateSinglePlateSpliceMembersDrawingInfo(), CreateSinglePlateSpliceDrawingInfo(),
                                                            CreateSinglePlateSpliceBoltDrawingInfo(),
                                                            CreateSinglePlateSpliceWeldDrawingInfo(), BottomColumnLocation, TopColumnLocation,
                                                            MeasureInternalTransversallDistanceToEdgeOnly);

        }

        //DRAWING DXF FUNCTION

        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {

            // Draws the column outlines first; the view positions it reports are needed to place
            // the connector in the same drawing.
            ColumnSpliceJointDXF ColumnSpliceDxf = new ColumnSpliceJointDXF(Dxf, TopColumnSection, BottomColumnSection, TopColumnLocation,
                                                                            BottomColumnLocation, Setback, OnDxfVariable,
                                                                            TopColumnFlangePosition, BottomColumnFlangePosition);
            // Only the main views are drawn for this joint.
            ColumnSpliceDxf.ShowBottomView = false;
            ColumnSpliceDxf.ShowDetailView = false;
            ColumnSpliceDxf.DrawDxf(0);
            ViewPositionsDXF = ColumnSpliceDxf.ViewPositionDXF;
        }


        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            TConnectorTemplateDXF DxfConnector;
            DxfConnector = ColumnsDxfConnectorData(Dxf, viewPositions);
            // The connector must share the joint's DXF variable handler before drawing.
            DxfConnector.OnDxfVariable = OnDxfVariable;
            DxfConnector.DrawDxf();

        }


        //DRAWING 3D FUNCTIONS
        private void Draw3DConnectionElements(Id3d d3d)
        {
            SinglePlateSpliceConnectorDraw3D connector3dDrawing;
            connector3dDrawing = new SinglePlateSpliceConnectorDraw3D(CreateSinglePlateSpliceMembersDrawingInfo(),
                                                                         new SinglePlateBeamSpliceDrawingInfo(),
                                                                         new SinglePlateBeamSpliceBoltDrawingInfo(),
                                                                         new SinglePlateBeamSpliceWeldDrawingInfo(),
                                                                         CreateSinglePlateSpliceDrawingInfo(),
                                                                         CreateSinglePlateSpliceBoltDrawingInfo(),
                                                                         CreateSinglePlateSpliceWeldDrawingInfo());
            connector3dDrawing.DrawSupportPointView(d3d);
        }
        private void Draw3DMembers(Id3d d3d)
        {
            // Both columns are drawn about the origin and then shifted apart along Y by their
            // depth plus half the setback, so the splice gap sits centred on the origin.
            TSupport3DDrawing BottomColumn = new TSupport3DDrawing(d3d, CreateBottomDrawingColumnData(), JointType.ColumnSplice);
            TSupport3DDrawing TopColumn = new TSupport3DDrawing(d3d, CreateTopDrawingColumnData(), JointType.ColumnSplice);

            // Push and pop keep each translation local so the second column and the connector
            // start from the untranslated origin.
            d3d.PushMatrix();
            d3d.Translate(0, -BottomColumnSection.Depth - (Setback / 2), 0);
            BottomColumn.Draw();
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, TopColumnSection.Depth + (Setback / 2), 0);
            TopColumn.Draw();
            d3d.PopMatrix();

        }
        private void DrawMembersAndConnectors(Id3d d3d)
        {
            // Members are drawn before the connection elements.
            Draw3DMembers(d3d);
            Draw3DConnectionElements(d3d);
        }

        /// <summary>
        /// Gets 3D limits of the joint
        /// </summary>
        /// <param name="Aminx">Minimum X coordinate</param>
        /// <param name="Aminy">Minimum Y coordinate</param>
        /// <param name="Aminz">Minimum Z coordinate</param>
        /// <param name="Amaxx">Maximum X coordinate</param>
        /// <param name="Amaxy">Maximum Y coordinate</param>
        /// <param name="Amaxz">Maximum Z coordinate</param>
        /// <returns>True if the data returned in the input parameter is valid</returns>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The box spans twice each column depth up and down, matching the drawn member length,
            // and the wider of the two flanges across Z.
            Aminx = -BottomColumnSection.Depth / 2;
            Aminy = -(BottomColumnSection.Depth) * 2;
            Aminz = Math.Min(-BottomColumnSection.Width / 2, -TopColumnSection.Width / 2);
            Amaxx = BottomColumnSection.Depth / 2;
            Amaxy = (TopColumnSection.Depth) * 2;
            Amaxz = Math.Max(BottomColumnSection.Width / 2, TopColumnSection.Width / 2);

            return true;
        }

        /// <summary>
        /// Gets or sets type of support-support connection joint
        /// </summary>
        public JointType SupportPositionType
        {
            get
            {
                return m_supportPositionType;
            }
            set
            {
                m_supportPositionType = value;
            }
        }

        /// <summary>
        /// The plate length is taken as top plus bottom halves; a double plate adds a second
        /// identical plate entry.
        /// </summary>
        private void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            ConnectionElementList.AddPlate(m_plateMaterial.Name, Description, TopPlateLength + BottomPlateLength, PlateWidth(), PlateThickness,
                                            LanguageStrings.LocationDescriptors.Description(0), LanguageStrings.ElementLocations.BothMembers);
            if (DoublePlate)
                ConnectionElementList.AddPlate(m_plateMaterial.Name, Description, TopPlateLength + BottomPlateLength, PlateWidth(), PlateThickness,
                            LanguageStrings.LocationDescriptors.Description(0), LanguageStrings.ElementLocations.BothMembers);
        }        

        /// <summary>
        /// Bolt grip on one side: one or two plate thicknesses plus that column's web, plus two
        /// fillers when that side has them.
        /// </summary>
        private double GetBoltLength(ColumnWebLocation location)
        {
            switch(location)
            {
                case ColumnWebLocation.Top:
                    return (DoublePlate? 2 : 1) * PlateThickness + m_topColumnSection.tw + (HasTopFiller() ? 2 * GetFillerThickness() : 0);
                case ColumnWebLocation.Bottom:
                    return (DoublePlate? 2 : 1) * PlateThickness + m_bottomColumnSection.tw + (HasBottomFiller() ? 2 * GetFillerThickness() : 0);
                default:
                    // Only reachable for a value outside the two enum members.
                    throw new ArgumentException();
            }
        }

        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // Location descriptor codes 3 and 4 match the top and bottom column location defaults.
            ConnectionElementList.AddBoltGroup(m_topColumnBolts.Name, m_topColumnBolts.Grade, m_topColumnPlateNrow, m_topColumnPlateNcol, GetBoltLength(ColumnWebLocation.Top),
                                               m_topColumnBolts.Diameter, LanguageStrings.LocationDescriptors.Description(3), LanguageStrings.ElementLocations.SupportSide);
            ConnectionElementList.AddBoltGroup(m_bottomColumnBolts.Name, m_bottomColumnBolts.Grade, m_bottomColumnPlateNrow, m_bottomColumnPlateNcol, GetBoltLength(ColumnWebLocation.Bottom),
                                               m_bottomColumnBolts.Diameter, LanguageStrings.LocationDescriptors.Description(4), LanguageStrings.ElementLocations.SupportSide);

        }
        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            // Plates are listed before bolt groups.
            AddPlatesElement(ConnectionElementList);
            AddBasicPlatesElement(ConnectionElementList);
        }
        private RGeometricLimits CreateTopGeometricLimits()
        {
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }
        private RGeometricLimits CreateBottomGeometricLimits()
        {
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetBottomLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }
        
        /// <summary>
        /// Limits of the bottom plate half in its local frame: length along X from zero, width
        /// centred on Y, thickness centred on Z.
        /// </summary>
        private void GetBottomLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
                MinX = 0;
                MinY = -PlateLongitudinalDimension / 2;
                MinZ = -PlateThickness / 2;
                MaxX = BottomPlateLength;
                MaxY = PlateLongitudinalDimension / 2;
                MaxZ = PlateThickness / 2;
        }

        //public methods
        
        /// <summary>
        /// Creates new instance
        /// </summary>
        public CSShearPlateJoint()
        {
            // Defaults: both sides bolted, with location codes 3 for top and 4 for bottom, the
            // same codes used by the drawing data and bolt group descriptors.
            m_topColumnConnectionType = ConnectionTypes.Bolted;
            m_bottomColumnConnectionType = ConnectionTypes.Bolted;
            m_topColumnLocation = 3;
            m_bottomColumnLocation = 4;
            m_supportPositionType = JointType.ColumnSplice;
        }


        /// <summary>
        /// Get the geometric limits of the connection
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
                // Limits of the top plate half only; the bottom half uses GetBottomLimits.
                MinX = 0;
                MinY = -PlateLongitudinalDimension / 2;
                MinZ = -PlateThickness / 2;
                MaxX = TopPlateLength;
                MaxY = PlateLongitudinalDimension / 2;
                MaxZ = PlateThickness / 2;
        }

        /// <summary>
        /// Method for the 3d drawing
        /// </summary>
        /// <param name="d3d"></param>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool drawMembers)
        {
            // When members are not drawn, only the plate, bolts and welds are rendered.
            if (drawMembers)
                DrawMembersAndConnectors(d3d);
            else
                Draw3DConnectionElements(d3d);
        }

        /// <summary>
        /// Method for the 2d drawing
        /// </summary>
        /// <param name="Dxf"></param>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositions;
            // Members must be drawn first because their view positions are passed to the
            // connector.
            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);
        }



        /// <summary>
        /// Gets or sets top column section
        /// </summary>
        public Section TopColumnSection
        {
            get
            {
                return m_topColumnSection;
            }
            set
            {
                m_topColumnSection = value;
            }
        }
        /// <summary>
        /// Gets or sets top column material
        /// </summary>
        public Material TopColumnMaterial
        {
            get
            {
                return m_topColumnMaterial;
            }
            set
            {
                m_topColumnMaterial = value;
            }
        }
        /// <summary>
        /// Gets or sets connection type between left(top) column and plate for median member
        /// </summary>
        public ConnectionTypes TopColumnConnectionType
        {
            get
            {
                return m_topColumnConnectionType;
            }

            set
            {
                { 
                    m_topColumnConnectionType = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets bolts of top column
        /// </summary>
        public Bolt TopColumnBolts
        {
            get
            {
                return m_topColumnBolts;
            }


            set
            {
                m_topColumnBolts = value;
            }
        }
        /// <summary>
        /// Gets or sets bolt hole type for top column
        /// </summary>
        public HoleTypes TopColumnHoleType
        {
            get
            {
                return m_topColumnHoleType;
            }
            set
            {
                m_topColumnHoleType = value;
            }
        }
        /// <summary>
        /// Gets or sets  slot direction of bolt holes for top column
        /// </summary>
        public SlotDirection TopColumnVertSlot
        {
            get
            {
                return m_topColumnVertSlot;
            }
            set
            {
                m_topColumnVertSlot = value;
            }
        }
        /// <summary>
        /// Gets or sets top column welds 
        /// </summary>
        public Weld TopColumnWelds
        {
            get
            {
                return m_topColumnWeld;
            }
            set
            {
                m_topColumnWeld = value;
            }
        }
        /// <summary>
        /// Gets or sets code for weld size of single pass fillet welds for top column
        /// </summary>
        public int TopColumnWeldD
        {
            get
            {
                // The code value is derived from the stored size, so setting either one updates
                // both.
                return WeldTools.WeldSizeToWeldD(TopColumnWeldSize);
            }
            set
            {
                TopColumnWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }
        /// <summary>
        /// Gets ore sets weld size for top column weld
        /// </summary>
        public double TopColumnWeldSize
        {
            get
            {
                return m_topColumnWeldSize;
            }
            set
            {
                m_topColumnWeldSize = value;
            }
        }
        /// <summary>
        /// Gets or sets position of build-up I column from where the forces due to shears must be considered
        /// </summary>
        public BuiltUpIFlangePosition TopColumnFlangePosition
        {
            get
            {
                return m_topColumnFlangePosition;
            }
            set
            {
                m_topColumnFlangePosition = value;
            }
        }
        /// <summary>
        /// Gets left(top) column location. This is a numeric code that must be obtained from the member location class
        /// </summary>
        public int TopColumnLocation
        {
            get
            {
                return m_topColumnLocation;
            }
            set
            {
                m_topColumnLocation = value;
            }
        }

        /// <summary>
        /// Gets or sets right (bottom) member section
        /// </summary>
        public Section BottomColumnSection
        {
            get
            {
                return m_bottomColumnSection;
            }
            set
            {
                m_bottomColumnSection = value;
            }
        }
        /// <summary>
        /// Gets or sets material of right(bottom) column
        /// </summary>
        public Material BottomColumnMaterial
        {
            get
            {
                return m_bottomColumnMaterial;
            }
            set
            {
                m_bottomColumnMaterial = value;
            }

        }
        /// <summary>
        /// Gets or sets connection type between right(bottom) column  and plate for median member
        /// </summary>
        public ConnectionTypes BottomColumnConnectionType
        {
            get
            {
                return m_bottomColumnConnectionType;
            }
            
            set
            {
                // In a symmetrical joint every bottom setter copies the current top value and
                // discards the given one, so top values must be set before the bottom ones and
                // before turning symmetry on for the copy to be current.
                if (!SymmetricalConnection)
                    m_bottomColumnConnectionType = value;
                else
                    m_bottomColumnConnectionType = TopColumnConnectionType;
            }
        }
        /// <summary>
        /// Gets or sets bolts of bottom (right) column
        /// </summary>
        public Bolt BottomColumnBolts
        {
            get
            {
                return m_bottomColumnBolts;
            }
            set 
            {
                if (!SymmetricalConnection)
                    m_bottomColumnBolts = value;
                else
                    m_bottomColumnBolts = TopColumnBolts;
            }
        }
        /// <summary>
        /// Gets or sets bolt hole type for bottom(right) column
        /// </summary>
        public HoleTypes BottomColumnHoleType
        {
            get
            {
                return m_bottomColumnHoleType;
            }
            set
            {
                if (!SymmetricalConnection)
                    m_bottomColumnHoleType = value;
                else
                    m_bottomColumnHoleType = TopColumnHoleType;
            }
        }
        /// <summary>
        /// Gets or sets bottom(right) column slot direction of bolt holes
        /// </summary>
        public SlotDirection BottomColumnVertSlot
        {
            get
            {
                return m_bottomColumnVertSlot;
            }
            set
            {
                if (!SymmetricalConnection)
                    m_bottomColumnVertSlot = value;
                else
                    m_bottomColumnVertSlot = TopColumnVertSlot;
            }
        }
        /// <summary>
        /// Gets or sets bottom(right) column welds
        /// </summary>
        public Weld BottomColumnWelds
        {
            get
            {
                return m_bottomColumnWeld;
            }
            set
            {
                m_bottomColumnWeld = value;
            }
        }
        /// <summary>
        /// Gets or sets bottom(right) column weld for single pass fillet welds
        /// </summary>
        public int BottomColumnWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(BottomColumnWeldSize);
            }
            set
            {
                BottomColumnWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }
        /// <summary>
        /// Gets or sets bottom(right) column weld size
        /// </summary>
        public double BottomColumnWeldSize
        {
            get
            {
                return m_bottomColumnWeldSize;
            }
            set
            {
                m_bottomColumnWeldSize = value;
            }
        }
        /// <summary>
        /// Gets or sets position of build-up I column from where the forces due to shears must be considered
        /// </summary>
        public BuiltUpIFlangePosition BottomColumnFlangePosition
        {
            get
            {
                return m_bottomColumnFlangePosition;
            }
            set
            {
                m_bottomColumnFlangePosition = value;
            }
        }

        /// <summary>
        /// Gets bottom(right) column location. This is a numeric code that must be obtained from the member location class
        /// </summary>
        public int BottomColumnLocation
        {
            get
            {
                return m_bottomColumnLocation;
            }
            set
            {
                m_bottomColumnLocation = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the connection is symmetrical
        /// </summary>
        public bool SymmetricalConnection
        {
            get
            {
                return m_symmetricalConnection;
            }
            set
            {
                m_symmetricalConnection = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the a plate must be added in each side of the column
        /// </summary>
        public bool DoublePlate
        {
            get
            {
                return m_doublePlate;
            }
            set
            {
                m_doublePlate = value;
            }
        }
        /// <summary>
        /// Gets or sets top plate length
        /// </summary>
        public double TopPlateLength
        {
            // Same length rule as PlateLength for one side; the stored length is used only when
            // this side is welded.
            get
            {
                if (TopColumnConnectionType == ConnectionTypes.Bolted)
                    return GetTopTransversalDistanceToEdge() + (TopColumnPlateNcol - 1) * TopColumnPlateSpaH + TopColumnPlateLeH;
                else
                    return GetTopPlateLength();
            }

            set
            {
                m_topPlateLength = value;
            }
        }
        /// <summary>
        /// Gets or sets bottom plate length
        /// </summary>
        public double BottomPlateLength
        {
            
            get
            {
                if (BottomColumnConnectionType == ConnectionTypes.Bolted)
                    return GetBottomTransversalDistanceToEdge() + (BottomColumnPlateNcol - 1) * BottomColumnPlateSpaH + BottomColumnPlateLeH;
                else
                    return GetBottomPlateLength();
            }

            set
            {
                m_bottomPlateLength = value; 
            }
        }
        /// <summary>
        /// Gets or sets the distance between each plate and the connected father shear it corresponds to(just one side).
        /// Only applies if weld line is parallel and coincident with temporary support line, otip = MathConstants.MediDim - WeldSetback in that case
        /// </summary>
        public double WeldSetback
        {
            get { return m_weldSetback; }
            set { m_weldSetback = value; }
        }
        
        /// <summary>
        /// Gets or sets the plate thickness (the same for left(top) plate and right(bottom) plate)
        /// </summary>
        public double PlateThickness
        {
            get
            {
                return m_plateThickness;
            }
            set
            {
                    m_plateThickness = value;
            }
        }
        /// <summary>
        /// Gets or sets plate material
        /// </summary>
        public Material PlateMaterial
        {
            get
            {
                return m_plateMaterial;
            }

            set
            {
                m_plateMaterial = value;
            }
        }

        /// <summary>
        /// Gets or sets number of columns of bolts for top shear plate
        /// </summary>
        public int TopColumnPlateNcol
        {
            get
            {
                return m_topColumnPlateNcol;
            }

            set
            {
                m_topColumnPlateNcol = value;
            }
        }
        /// <summary>
        /// Gets or sets number of rows of bolts for top shear plate
        /// </summary>
        public int TopColumnPlateNrow
        {
            get
            {
                return m_topColumnPlateNrow;
            }

            set
            {
                m_topColumnPlateNrow = value;
            }
        }
        /// <summary>
        /// Gets or sets horizontal spacing of bolts for top shear plate
        /// </summary>
        public double TopColumnPlateSpaH
        {
            get
            {
                return m_topColumnPlateSpaH;
            }

            set
            {
                m_topColumnPlateSpaH = value;
            }
        }
        /// <summary>
        /// Gets or sets vertical spacing of bolts for top shear plate
        /// </summary>
        public double TopColumnPlateSpaV
        {
            get
            {
                return m_topColumnPlateSpaV;
            }

            set
            {
                m_topColumnPlateSpaV = value;
            }
        }
        /// <summary>
        /// Gets or sets end distance of bolts for  top shear plate and top column direction
        /// </summary>
        public double TopColumnPlateLeV
        {
            get
            {
                return m_topColumnPlateLeV;
            }

            set
            {
                m_topColumnPlateLeV = value;
            }
        }
        /// <summary>
        /// Gets or sets edge distance of bolts for top shear plate and top column direction
        /// </summary>
        public double TopColumnPlateLeH
        {
            get
            {
                return m_topColumnPlateLeH;
            }

            set
            {
                m_topColumnPlateLeH = value;
            }
        }
        /// <summary>
        /// Gets or sets hole type of bolts for top shear plate
        /// </summary>
        public HoleTypes TopPlateHoleType
        {
            get
            {
                return m_topPlateHoleType;
            }
            set
            {
                    m_topPlateHoleType = value;
            }
        }
        /// <summary>
        /// Gets or sets top plate slot direction of bolt holes
        /// </summary>
        public SlotDirection TopPlateVertSlot
        {
            get
            {
                return m_topPlateVertSlot;
            }
            set
            {
                    m_topPlateVertSlot = value;
            }
        }
        /// <summary>
        /// Gets or sets distance along the web direction from bolt line at top plate to edge of plate or weld if this distance is less
        /// </summary>
        public double TopLongDistToEdge
        {
            get
            {
                return m_topLongDistToEdge;
            }
            set
            {
                m_topLongDistToEdge = value;
            }
        }
        /// <summary>
        /// Gets or sets the arrange of the two fillet welds that connect the plate to beams if the joint is welded
        /// </summary>
        public FilletArrangeType TopPlateWeldsBeamArrangeF
        {
            get
            {
                return m_topPlateWeldsBeamArrangeF;
            }
            set
            {
                m_topPlateWeldsBeamArrangeF = value;
            }
        }

        /// <summary>
        /// Gets or sets user width
        /// </summary>
        public double UserWidth
        {
            get
            {
                return m_userWidth;
            }
            set
            {
                    // The user width is switched on only when both sides are welded, and once on
                    // it stays on, even if later set while bolted.
                    if (TopColumnConnectionType == ConnectionTypes.Welded &&
                        BottomColumnConnectionType == ConnectionTypes.Welded) 
                        m_useUserWidth = true;
                m_userWidth = value; 
            }
        }
        /// <summary>
        /// Gets or sets number of columns of bolts for bottom(right) shear plate
        /// </summary>
        public int BottomColumnPlateNcol
        {
            get
            {
                return m_bottomColumnPlateNcol;
            }
            set
            {
                if (!SymmetricalConnection)
                    m_bottomColumnPlateNcol = value;
                else
                    m_bottomColumnPlateNcol = TopColumnPlateNcol;
            }
        }
        /// <summary>
        /// Gets or sets number of rows of bolts for bottom (right) shear plate
        /// </summary>
        public int BottomColumnPlateNrow
        {
            get
            {
                return m_bottomColumnPlateNrow;
            }
            set
            {
                if (!SymmetricalConnection)
                    m_bottomColumnPlateNrow = value;
                else
                    m_bottomColumnPlateNrow = TopColumnPlateNrow;
            }


        }
        /// <summary>
        /// Gets or sets horizontal spacing of bolts for bottom (right) shear plate
        /// </summary>
        public double BottomColumnPlateSpaH
        {
            get
            {
                return m_bottomColumnPlateSpaH;
            }
            set
            {
                if (!SymmetricalConnection)
                    m_bottomColumnPlateSpaH = value;
                else
                    m_bottomColumnPlateSpaH = TopColumnPlateSpaH;
            }
        }
        /// <summary>
        /// Gets or sets vertical spacing of bolts for bottom (right) shear plate
        /// </summary>
        public double BottomColumnPlateSpaV
        {
            get
            {
                return m_bottomColumnPlateSpaV;
            }
            set
            {
                if (!SymmetricalConnection)
                    m_bottomColumnPlateSpaV = value;
                else
                    m_bottomColumnPlateSpaV = TopColumnPlateSpaV;
            }

        }
        /// <summary>
        /// Gets or sets end distance of bolts for  bottom(right) shear plate and bottom (right) column direction
        /// </summary>
        public double BottomColumnPlateLeV
        {
            get
            {
                return m_bottomColumnPlateLeV;
            }
            set
            {
                if (!SymmetricalConnection)
                    m_bottomColumnPlateLeV = value;
                else
                    m_bottomColumnPlateLeV = TopColumnPlateLeV;
            }
        }
        /// <summary>
        /// Gets or sets edge distance of bolts for bottom(right) shear plate and bottom (right) column direction
        /// </summary>
        public double BottomColumnPlateLeH
        {
            get
            {
                return m_bottomColumnPlateLeH;
            }
            set
            {
                if (!SymmetricalConnection)
                    m_bottomColumnPlateLeH = value;
                else
                    m_bottomColumnPlateLeH = TopColumnPlateLeH;
            }

        }
        /// <summary>
        /// Gets or sets hole type of bolts for  bottom(right) shear plate
        /// </summary>
        public HoleTypes BottomPlateHoleType
        {
            get
            {
                return m_bottomPlateHoleType;
            }
            set
            {
                if (!SymmetricalConnection)
                    m_bottomPlateHoleType = value;
                else
                    m_bottomPlateHoleType = TopPlateHoleType;
            }
        }
        /// <summary>
        /// Gets or sets bottom (right) plate slot direction of bolt holes
        /// </summary>
        public SlotDirection BottomPlateVertSlot
        {
            get
            {
                return m_bottomPlateVertSlot;
            }
            set
            {
                if (!SymmetricalConnection)
                    m_bottomPlateVertSlot = value;
                else
                    m_bottomPlateVertSlot = TopPlateVertSlot;
            }
        }
        /// <summary>
        /// Gets or sets distance along the web direction from bolt line at bottom (right) plate to edge of plate or weld if this distance is less
        /// </summary>
        public double BottomLongDistToEdge
        {
            get
            {
                return m_bottomLongDistToEdge;
            }
            set
            {
                // The branches run the other way round from the other bottom setters, but the rule
                // is the same: in a symmetrical joint the top value is copied.
                if (SymmetricalConnection)
                    m_bottomLongDistToEdge = TopLongDistToEdge;
                else
                    m_bottomLongDistToEdge = value;
            }
        }
        /// <summary>
        /// Gets or sets the arrange of the two fillet welds that connect the plate to beams if the joint is welded
        /// </summary>
        public FilletArrangeType BottomPlateWeldsBeamArrangeF
        {
            get
            {
                return m_bottomPlateWeldsBeamArrangeF;
            }
            set
            {
                m_bottomPlateWeldsBeamArrangeF = value;
            }
        }

        /// <summary>
        /// Gets design report tag
        /// </summary>
        public override string DesignTag
        {
            get
            {
                // This joint reports no design tag.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the joint drawing will be centered at the joint, or centered at the shear axis
        /// </summary>
        public bool CenteredMembers
        {
            get
            {
                return m_centeredMembers;
            }
            set
            {
                m_centeredMembers = value;
            }
        }
        /// <summary>
        /// Gets or sets the setback value
        /// </summary>
        public double Setback
        {
            get
            {
                return m_setback;
            }
            set
            {
                m_setback = value;
            }
        }

        /// <summary>
        /// Gets (Head Transom), (Sill Transom) position of the shear
        /// </summary>
        public PlateComponentType ShearSplicePlateType { get; set; }

        /// <summary>
        /// Gets a description of the plate in the format "Width_Length_Thickness" to the database 
        /// </summary>
        public string Description
        {
            get
            {
                // Uses the full plate length from PlateLength, which in a symmetrical joint is
                // twice the top half.
                return PlateTools.BuildPlateDescription(PlateWidth(),  PlateLength(), PlateThickness);
            }
        }

        /// <summary>
        /// Returns the dimension of the plate in the longitudinal direction of the member = width
        /// </summary>
        public double PlateLongitudinalDimension
        {
            get
            {
                return PlateWidth();
            }
        }

        /// <summary>
        /// Gets the distance from bolt line at plates to edge of plate or weld length
        /// </summary>
        public double DistanceBoltLineWeldLine
        {
            get
            {
                // Always adds half the setback, unlike the transversal helpers, which add it only
                // for internal measurement.
                if (SymmetricalConnection)
                    return TopLongDistToEdge + Setback / 2;
                else
                    return BottomLongDistToEdge + Setback / 2;
            }
        }

        /// <summary>
        /// Gets or sets rotation angle between principal axis and x axis
        /// </summary>
        public double RotationAngle
        {
            get
            {
                return m_rotationAngle;
            }
            set
            {
                m_rotationAngle = value;
            }
        }

        /// <summary>
        /// Gets or sets value that indicates if the measurement drop in the user interface must be intepreted as internal distance or external distance
        /// </summary>
        public bool MeasureInternalTransversallDistanceToEdgeOnly { get; set; }

        /// <summary>
        /// Make lists of connections elements
        /// </summary>
        /// <param name="connectionElementList">List of connections</param>
        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);
            AssignConnectionElements(connectionElementList);
        }
        public bool CheckConnectorFitInTopColumn()
        {
            if(TopColumnSection.Shape == SectionShapes.I)
                return WarningsChecks.ConnectorFitInBeam(CreateTopGeometricLimits(), TopColumnSection.T, TopColumnSection.Depth, 0, 0);
            throw new InvalidOperationException("Joint supports only I shaped columns");
        }
        public bool CheckConnectorFitInBottomColumn()
        {
            if(BottomColumnSection.Shape == SectionShapes.I)
                return WarningsChecks.ConnectorFitInBeam(CreateBottomGeometricLimits(), BottomColumnSection.T, BottomColumnSection.Depth, 0, 0);
            throw new InvalidOperationException("Joint supports only I shaped columns");
        }
    }
}
