/*
 * Models a column splice in which two identical I-section column pieces are welded end to end. It
 * supplies the joint's 3D view, DXF view, geometric limits, design values and weld list. Section,
 * material, flange position and weld data live in two private records that the public properties
 * read and write, and every drawing and calculation takes its sizes from that section. The drawn
 * gap between the pieces is a quarter of the top flange thickness, and each piece is drawn twice
 * the section depth long. DXF output draws the members first and passes their view positions to
 * the connector drawing.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using ConnectionDesignFramework.Database;
using System;
using ConnectionDesignFramework.Registry;
using ConnectionGraphics;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Definitions.Elements;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
    public class DirectlyWeldedColumnSpliceJoint : SteelFrameJoint
    {
        #region Variables
        //joint info
        private RColumnMemberData m_column;
        /// <summary>
        /// Holds the weld and weld size behind the Weld and WeldSize properties.
        /// </summary>
        private WeldBasicData m_welds;

        #endregion

        #region Private Methods
        /// <summary>
        /// The gap drawn between the two column pieces, a quarter of the top flange thickness, so
        /// tfTop = 20 gives 5. Half of it serves as the 3D weld size and as each piece's offset
        /// term.
        /// </summary>
        private double DrawingSetback()
        {
            return (ColumnSectionInfo().tfTop / 4);
        }

        /// <summary>
        /// Builds a box centred on the origin: half the depth either side in X, a drawn piece plus
        /// the gap either side in Y, and a full section width either side in Z. For depth 300,
        /// width 200 and tfTop 20, Y spans -605 to 605.
        /// </summary>
        private void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = -ColumnSection.Depth/2;
            MinY = -ColumnDrawingLenght()-DrawingSetback();
            MinZ = -ColumnSection.Width;


            // Maxima mirror the minima, so the box stays symmetric about the origin.
            MaxX = -MinX;
            MaxY = -MinY;
            MaxZ = -MinZ;
            
        }
        
        public RGeometricLimits CreateGeometricLimits()
        {

            double minx, miny, minz, maxx, maxy, maxz;

            GetLimits(out minx, out miny, out minz, out maxx, out maxy, out maxz);

            return new RGeometricLimits(minx, miny, minz, maxx, maxy, maxz);
        }

        /// <summary>
        /// Each piece is drawn twice the section depth long, whatever the real column length.
        /// </summary>
        private double ColumnDrawingLenght()
        {
            return 2*ColumnSection.Depth;
        }

        private RDrawingSupportData CreateDrawingTopColumnData()
        {
            // The two pieces differ only in the sign of their Y offset, ±(L/2 + s/2); with L = 600
            // and s = 5 the offsets are -302.5 here and 302.5 for the bottom piece.
            return new RDrawingSupportData(ColumnSection, 
                new REccentricity(0, -ColumnDrawingLenght() / 2 - DrawingSetback() / 2, 0), ColumnDrawingLenght(),
                    DrawingSetback()/2, 
                    3, PlateDirection.NotConsidered, ColumnFlangePosition);
        }

        private RDrawingSupportData CreateDrawingBottomColumnData()
        {
            return new RDrawingSupportData(ColumnSection,
                new REccentricity(0, +ColumnDrawingLenght() / 2 + DrawingSetback() / 2, 0), ColumnDrawingLenght(),
                    DrawingSetback() / 2,
                    3, PlateDirection.NotConsidered, ColumnFlangePosition);
        }

        private SectionIInfo ColumnSectionInfo()
        {
            // A new SectionIInfo is built on every call, so the drawing code constructs one for
            // each value it reads.
            return new SectionIInfo(ColumnSection, ColumnFlangePosition);
        }

        #endregion



        #region 3D Drawing
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {

            // Connectors are drawn in both branches; the flag only decides whether the column
            // pieces are drawn too.
            if (DrawMembers)
            {
                Draw3DMembersAndConnectors(d3d);
            }
            else
            {
                Draw3DConnectors(d3d);
            }

          
        }

        /// <summary>
        /// Draws the welded section outline twice and a filler plate at each flange. Each group
        /// sits between PushMatrix and PopMatrix inside try/finally, so no transform leaks into the
        /// next group or the caller even if drawing throws.
        /// </summary>
        private void Draw3DConnectors(Id3d d3d)
        {
            // Weld size for the drawing is half the setback, e.g. 2.5 when tfTop = 20.
            double WS = DrawingSetback() / 2;

            d3d.PushMatrix();
            try
            {
                RSectionIDimensions columnTopI = new RSectionIDimensions(ColumnSectionInfo().d,
                    ColumnSectionInfo().tw, ColumnSectionInfo().k1,ColumnSectionInfo().bfTop, ColumnSectionInfo().tfTop, ColumnSectionInfo().kTop, 
                    ColumnSectionInfo().bfBot, ColumnSectionInfo().tfBot, ColumnSectionInfo().kBot);
                
                RWeldInfo webWeld = new RWeldInfo(Weld, WeldTypeDraw.Fillet, WS);
                RWeldInfo flangeWeld = new RWeldInfo(Weld, WeldTypeDraw.Fillet, WS);
                RWeldInfo obsoleteInput = new RWeldInfo(Weld, WeldTypeDraw.FullPenetration,0);

                // These rotations set the section frame for the first outline; the second outline
                // keeps them and adds a 180° turn about Y.
                d3d.RotateAboutY(-90);
                d3d.RotateAboutX(90);
                d3d.SectionIWelded(columnTopI, webWeld, flangeWeld, obsoleteInput, MathExtensions.XYZ.SlantAnglesTransformer.NO_SLANT_ANGLES);

                d3d.RotateAboutY(180);
                // Because WS is half the setback, this offset evaluates to zero, so the second
                // outline shares the first one's origin and differs only by the turn.
                d3d.Translate(0, 0, DrawingSetback() - WS * 2);
                d3d.SectionIWelded(columnTopI, webWeld, flangeWeld, obsoleteInput, MathExtensions.XYZ.SlantAnglesTransformer.NO_SLANT_ANGLES);
            }
            finally
            {
                d3d.PopMatrix();
            }

            d3d.PushMatrix();
            try
            {
                // Shifts by d/2 - tfTop, e.g. 130 for d = 300 and tfTop = 20; the plate is tfTop
                // thick, setback long and bfTop wide.
                d3d.Translate(ColumnSectionInfo().d / 2 - ColumnSectionInfo().tfTop, 0);
                d3d.DrawPlateXZPlane(ColumnSectionInfo().tfTop,
                    DrawingSetback(), ColumnSectionInfo().bfTop,
                    PlateTypes.Filler);

            }
            finally
            {
                d3d.PopMatrix();
            }

            d3d.PushMatrix();
            try
            {
                // The bottom-flange plate is shifted to -d/2 instead and takes the bottom flange
                // thickness and width.
                d3d.Translate(-ColumnSectionInfo().d / 2, 0);
                d3d.DrawPlateXZPlane(ColumnSectionInfo().tfBot,
                    DrawingSetback(), ColumnSectionInfo().bfBot,
                    PlateTypes.Filler);

            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private void Draw3DMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }

        private void Draw3DMembers(Id3d d3d)
        {
            // Both pieces are drawn as column-splice supports from the mirrored data, top before
            // bottom.
            TSupport3DDrawing topColumn = new TSupport3DDrawing(d3d, CreateDrawingTopColumnData(), JointType.ColumnSplice);
            TSupport3DDrawing bottomColumn = new TSupport3DDrawing(d3d, CreateDrawingBottomColumnData(), JointType.ColumnSplice);
            
            topColumn.Draw();
            bottomColumn.Draw(); 
        }

        /// <summary>
        /// Starts from the same box that GetLimits builds, then merges the two by min and max, so
        /// the result equals that box; it always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            Aminx = -ColumnSection.Depth / 2;
            Aminy = -ColumnDrawingLenght() - DrawingSetback();
            Aminz = -ColumnSection.Width;
            

            Amaxx = -Aminx;
            Amaxy = -Aminy;
            Amaxz = -Aminz;

            double minx, miny, minz, maxx, maxy, maxz;

            GetLimits(out minx, out miny, out minz, out maxx, out maxy, out maxz);

            Aminx = Math.Min(Aminx, minx);
            Aminy = Math.Min(Aminy, miny);
            Aminz = Math.Min(Aminz, minz);


            Amaxx = Math.Max(Amaxx, maxx);
            Amaxy = Math.Max(Amaxy, maxy);
            Amaxz = Math.Max(Amaxz, maxz);

            return true;
        } 
        #endregion

        #region Dxf Drawing Methods & Variables
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositions;

            // Members must be drawn first because they produce the view positions the connector
            // drawing is placed by.
            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);
        }

        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            // The same section and flange position are passed for both sides, since both pieces
            // share one section.
            ColumnSpliceJointDXF drawing = new ColumnSpliceJointDXF(Dxf,
                ColumnSection,
                ColumnSection,
                3, 4, DrawingSetback(), OnDxfVariable,
                ColumnFlangePosition, ColumnFlangePosition);

            // Bottom and detail views are switched off before drawing, so only the remaining views
            // are produced.
            drawing.ShowBottomView = false;
            drawing.ShowDetailView = false;

            drawing.DrawDxf(0);

            ViewPositionsDXF = drawing.ViewPositionDXF;

        }

        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // The object initializer sets OnDxfVariable before DrawDxf runs; Location is always 0.
            new DirectlyWeldedSpliceConnectorDXF(Dxf, viewPositions, Location, 
                ColumnSection.Depth, true) { OnDxfVariable = OnDxfVariable }.DrawDxf();
        } 
        #endregion

        #region Calculation Variables
        /// <summary>
        /// if the joint requires any informatino to be displayed on the design header
        /// then the relevant information to  display
        /// published as a | separated list of values
        /// ie. bolt type, stiffener thickness
        /// </summary>
        public override string DesignTag
        {
            get
            {
                // The joint has nothing to show in the design header, so the tag is always empty.
                return string.Empty;
            }
        }

        private int Location
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region Data Exchange Variables

        public Section ColumnSection
        {
            get
            {
                // Every drawing, limit and calculation reads the section through this property, so
                // setting it changes all of them.
                return m_column.Section;
            }
            set
            {
                m_column.Section = value;
            }
        }

        public Material ColumnMaterial
        {
            get
            {
                return m_column.Material;
            }
            set
            {
                m_column.Material = value;
            }
        }

        public BuiltUpIFlangePosition ColumnFlangePosition
        {
            get
            {
                return m_column.FlangePosition;
            }
            set
            {
                m_column.FlangePosition = value;
            }
        }

        public double WeldSize
        {
            get
            {
                return m_welds.WeldSize;
            }
            set
            {
                m_welds.WeldSize = value;
            }
        }

        public Weld Weld
        {
            get
            {
                return m_welds.Weld;
            }
            set
            {
                m_welds.Weld = value;
            }
        }


        public double MomentArm
        {
            get
            {
                // Distance between the flange mid-thicknesses: d less half of each flange
                // thickness, e.g. 300 - 10 - 10 = 280 for two flanges 20 thick.
                return (ColumnSection.d - ColumnSection.tfTop / 2 -
                    ColumnSection.tfBot / 2);
            }
        }

        public double AreaReductionFactorForAxialLoad
        {
            get
            {
                // Share of the gross area carried by the two flanges; with bf = 200 and tf = 20 on
                // both and Area = 10000 it is 8000 / 10000 = 0.8. This is double division, so a
                // zero Area gives infinity or NaN rather than throwing.
                return (ColumnSection.tfTop * ColumnSection.bfTop + ColumnSection.tfBot * ColumnSection.bfBot) /
                    ColumnSection.Area;
            }
        }

        

        #endregion

        /// <summary>
        /// Totals the weld length around the section outline and records it in the list passed in.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            // Each flange counts twice its width, with the web thickness taken off once.
            double elementAConnectionLength = ColumnSection.bfTop * 2 - ColumnSection.tw;
            double elementBConnectionLength = ColumnSection.bfBot * 2 - ColumnSection.tw;
            // The web counts twice its clear depth between the top and bottom k distances.
            double elementCConnectionLength = 2 * (ColumnSection.d - ColumnSection.kTop - ColumnSection.kBot);

            // For example, bf = 200, tw = 10, d = 300 and k = 30 at both ends give 390 + 390 + 480
            // = 1260.
            double connectionLength = elementAConnectionLength + elementBConnectionLength + elementCConnectionLength;

            //create one weld elememt with a full joint penetration joint.
            ConnectionElementList.AddWeldGroup(string.Empty, SteelConnectionElements.WeldType.FullPenetration, 0, connectionLength, 0,
                LanguageStrings.LocationDescriptors.Description(1),
                LanguageStrings.ElementLocations.BeamSide );
        }
    }
}
