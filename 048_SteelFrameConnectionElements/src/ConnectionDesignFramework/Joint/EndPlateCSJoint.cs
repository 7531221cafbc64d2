/*
 * Describes a column splice in which two lengths of a hollow column meet through a pair of end
 * plates that are bolted and welded to the columns. The public properties read and write four data
 * holders: the column, the end plate, the bolts and the column weld. Every drawing and report
 * value is recomputed from those holders on each call, so nothing goes stale after a setter runs.
 * The same plate, bolt and section info objects feed the 3D rendering, the DXF rendering, the
 * drawing bounds and the parts report. Only rectangular and circular hollow sections are handled,
 * because Description throws for any other shape.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Elements;

namespace ConnectionDesignFramework.Joint
{


    public class EndPlateCSJoint : SteelFrameJoint
    {
        private RSupportMemberData m_column;
        private PlateData m_endPlate;
        private BoltData m_boltsData;
        private WeldBasicData m_columnWeldData;

        /// <summary>
        /// A rectangular section is drawn with no X offset, while any other shape is shifted by
        /// half its width. Both column drawings use the same offset, so the two stay aligned.
        /// </summary>
        private double GetXEccentricityForMemberDrawing()
        {
            if(this.m_column.Section.Shape == SectionShapes.HSS_RECT)
            { 
                return 0.0;
            }
            else
            {
                return (this.m_column.Section.Width / 2);
            }
        }

        /// <summary>
        /// The splice has two end plates of equal thickness, so the connector depth is twice one
        /// plate.
        /// </summary>
        private  double GetTotalConnectorThickness()
        {
            return 2 * m_endPlate.Thickness;
        }

        /// <summary>
        /// Each column stub in the drawings is twice the section depth long. This length also sets
        /// the Y extent in Drawing3DLimits.
        /// </summary>
        private double GetSupportDrawingLength()
        {
            return 2 * this.m_column.Section.Depth;
        }

        #region Draw Model Member
        /// <summary>
        /// Columns are drawn before the connector.
        /// </summary>
        private void Draw3DMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnector(d3d);
        }

        private void Draw3DConnector(Id3d d3d)
        {
            // The plate, bolt and section values come from the same helpers the DXF path uses, so
            // the 3D view and the 2D drawing show matching geometry.
            var endPlateSplice = new EndPlateSpliceConnectorDraw3D(CreateSectionInfo(),
                                                     CreatePlateInfo(), CreateBoltInfo(),
                                                     new WeldInfo(m_columnWeldData.Weld, m_columnWeldData.WeldSize),
                                                     GetTinySpaceBetweenPlates(), false, true);

            endPlateSplice.DrawSupportPointView(d3d);
        }

        private double GetTinySpaceBetweenPlates()
        {
            // This is 0.03 inch converted into the current global length unit, so the gap between
            // the two plates keeps the same physical size whatever units are active.
            return 0.03 * GlobalUnitSystem.Length.In; 
        }

        private void Draw3DMembers(Id3d d3d)
        {
            var bottomColumn = new TSupport3DDrawing(d3d, CreateBottomColumnDataToDraw(), JointType.ColumnSplice);
            bottomColumn.Draw();
            var topColumn = new TSupport3DDrawing(d3d, CreateTopColumnDataToDraw(), JointType.ColumnSplice);
            topColumn.Draw();
        }
        #endregion Draw Model Member

        #region Draw DXF

        /// <summary>
        /// Both columns are given the same section, and the bottom and detail views are turned off.
        /// The view positions it returns are where DrawDXFConnection places the plate views, so it
        /// must run first.
        /// </summary>
        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF viewPositionsDXF)
        {
            ColumnSpliceJointDXF columnSplyceDXF = new ColumnSpliceJointDXF(Dxf, m_column.Section, m_column.Section, 0, 0, this.GetTotalConnectorThickness(), base.OnDxfVariable, BuiltUpIFlangePosition.None, BuiltUpIFlangePosition.None);
            columnSplyceDXF.ShowBottomView = false;
            columnSplyceDXF.ShowDetailView = false;
            columnSplyceDXF.DrawDxf(0);
            viewPositionsDXF = columnSplyceDXF.ViewPositionDXF;
        }

        private void DrawDXFConnection(IDxf Dxf, RViewPositionsDXF viewPositionsDXF)
        {
            EndPlateCSDXF endPlateCSDXF = new EndPlateCSDXF(Dxf, viewPositionsDXF, this.m_column.Section, this.CreatePlateInfo(), this.CreateBoltInfo(), this.Description, 0, base.OnDxfVariable, this.EqualValuesForBothDirectionsBoltSpacing);
            endPlateCSDXF.DrawDxf();
        }
        #endregion Draw DXF

        #region Common Elements
        private SteelFrameConnectionElements.Drawing.RDrawingSupportData CreateBottomColumnDataToDraw()
        {
            // The column centre sits half its length plus half the two-plate thickness from the
            // origin. For example, depth 10 and plate thickness 1 give a length of 20 and an
            // offset of 10 + 1 = 11, so the column end meets the outer face of one plate.
            var eccentricity = new REccentricity(GetXEccentricityForMemberDrawing(), (GetSupportDrawingLength() / 2) + (GetTotalConnectorThickness() / 2), 0);
            return new RDrawingSupportData(m_column.Section, eccentricity, GetSupportDrawingLength(), 0, 0,PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        private SteelFrameConnectionElements.Drawing.RDrawingSupportData CreateTopColumnDataToDraw()
        {
            // This mirrors the other column with a negative offset of the same size, which puts
            // the two columns on opposite faces of the plate pair.
            var eccentricity = new REccentricity(GetXEccentricityForMemberDrawing(), -((GetSupportDrawingLength() / 2) + (GetTotalConnectorThickness() / 2)), 0);
            return new RDrawingSupportData(m_column.Section, eccentricity, GetSupportDrawingLength(), 0, 0, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// When the equal-spacing flag is set, the horizontal spacing is used in both directions
        /// and SpaV is ignored. This affects both the bolt info and the rectangular plate width.
        /// </summary>
        private double BoltVerticalSpacing()
        {
            if (this.EqualValuesForBothDirectionsBoltSpacing)
                return m_boltsData.SpaH;
            return m_boltsData.SpaV;
        }

        private SteelFrameConnectionElements.Connector.BoltInfo CreateBoltInfo()
        {
            // The vertical spacing here follows the equal-spacing flag, while the horizontal
            // spacing always comes straight from SpaH.
            return new SteelFrameConnectionElements.Connector.BoltInfo(m_boltsData.Rows, m_boltsData.Cols,
                                               m_boltsData.BoltsNumber, m_boltsData.Bolt.Diameter,
                                               BoltVerticalSpacing(),this.EndPlateSpaH,
                                               this.GetBoltRowsSeparation(), this.GetBoltColsSeparation(),
                                               m_boltsData.BoltsOnFourSides);
        }

        private SteelFrameConnectionElements.Connector.PlateInfo CreatePlateInfo()
        {
            return new SteelFrameConnectionElements.Connector.PlateInfo(GetPlateLength(), GetPlateWidth(),
                                               m_endPlate.Thickness, this.GetPlateLev(), m_endPlate.LeH, m_endPlate.DistanceToColumn);
        }

        private SectionInfo CreateSectionInfo()
        {
            return new SectionInfo(m_column.Section, 0);
        }

        /// <summary>
        /// With bolts on four sides, the plate must cover both the bolt span and the section depth
        /// plus clearances, so the larger one is taken. For example, SpaH 3, 3 columns and LeH 1.5
        /// give 9, while depth 8 and distance 1 give 13, so the result is 13. Otherwise only the
        /// bolt span sets the length.
        /// </summary>
        private double GetRectangularPlateLength()
        {
            if (m_boltsData.BoltsOnFourSides)
            {
                return Math.Max(((m_boltsData.SpaH * (m_boltsData.Cols - 1)) + (2 * m_endPlate.LeH)),
                                (m_column.Section.Depth + (2 * m_endPlate.DistanceToColumn) + (2 * m_endPlate.LeH)));
            }
            else
            {
                return ((m_boltsData.SpaH * (m_boltsData.Cols - 1)) + (2 * m_endPlate.LeH));
            }
        }

        private double GetPlateLength()
        {
            if (IsColumnRectangular())
            {
                return GetRectangularPlateLength();
            }
            else
            {
                // For a non-rectangular section, the length is the section width plus the bolt
                // distance and edge distance on each side. GetPlateWidth uses the same formula, so
                // the plate comes out square in plan.
                return m_column.Section.Width + (2 * (m_endPlate.DistanceToColumn + m_endPlate.LeH));
            }
        }

        private bool IsColumnRectangular()
        {
            return this.m_column.Section.Shape == SectionShapes.HSS_RECT;
        }

        /// <summary>
        /// With four-sided bolting, the width is the larger of the vertical bolt span plus edges
        /// and the section width plus clearances. Unlike the length, the width without four-sided
        /// bolting is set by the section, not by the bolt pattern.
        /// </summary>
        private double GetRectangularPlateWidth()
        {
            if (m_boltsData.BoltsOnFourSides)
            {
                return Math.Max((BoltVerticalSpacing() * (m_boltsData.Rows - 1)) + (2 * m_endPlate.LeV),
                                (m_column.Section.Width + (2 * (m_endPlate.DistanceToColumn + m_endPlate.LeV))));
            }
            else
            {
                return m_column.Section.Width + (2 * (m_endPlate.DistanceToColumn + m_endPlate.LeV));
            }
        }

        private double GetPlateWidth()
        {
            if (IsColumnRectangular())
            {
                return GetRectangularPlateWidth();
            }
            else
            {
                // This equals the non-rectangular length, which is why the circular description
                // passes only one dimension.
                return m_column.Section.Width + (2 * (m_endPlate.DistanceToColumn + m_endPlate.LeH));
            }
        }


        /// <summary>
        /// This is the distance between bolt lines on opposite sides across the section width, with
        /// each line set DistanceToColumn outside a face.
        /// </summary>
        private double GetBoltRowsSeparation()
        {
            return m_column.Section.Width + (2 * m_endPlate.DistanceToColumn);
        }

        /// <summary>
        /// This is the same measure taken across the section depth.
        /// </summary>
        private double GetBoltColsSeparation()
        {
            return m_column.Section.Depth + (2 * m_endPlate.DistanceToColumn);
        }

        /// <summary>
        /// A rectangular plate has its own vertical edge distance, but other shapes reuse the
        /// horizontal one.
        /// </summary>
        private double GetPlateLev()
        {
            if (IsColumnRectangular())
                return m_endPlate.LeV;
            return m_endPlate.LeH;
        }
        #endregion Common Elements

        /// <summary>
        /// The column data is not created here.
        /// </summary>
        public EndPlateCSJoint()
        {
            m_endPlate = new PlateData();
            m_boltsData = new BoltData();
            m_columnWeldData = new WeldBasicData();
        }

        #region IRendarable Members

        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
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
            RViewPositionsDXF viewPositionsDXF;

            // This call fills viewPositionsDXF, which the next call needs, so the order must stay
            // as it is.
            DrawDxfMembers(Dxf, out viewPositionsDXF);
            DrawDXFConnection(Dxf, viewPositionsDXF);
        }

        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The X and Z bounds are half the larger of the section dimension and the plate
            // dimension. A plate wider than the column therefore widens the box.
            Aminx = -Math.Max(this.ColumnSection.Depth, GetPlateLength()) / 2.0;
            // Each column centre sits at L/2 + t and reaches L + t, so a limit of L + 2t leaves a
            // margin of one plate thickness beyond the column ends.
            Aminy = -(GetSupportDrawingLength() + (2 * m_endPlate.Thickness));
            Aminz = -Math.Max(this.ColumnSection.Width, GetPlateWidth()) / 2.0;
            Amaxx = Math.Max(this.ColumnSection.Depth, GetPlateLength()) / 2.0;
            Amaxy = GetSupportDrawingLength() + (2 * m_endPlate.Thickness);
            Amaxz = Math.Max(this.ColumnSection.Width, GetPlateWidth()) / 2.0;
            return true;
        }

        #endregion

        #region Camped Interface
        public string Description
        {
            get
            {
                // Any shape other than rectangular or circular hollow throws, and that also stops
                // the DXF rendering and the parts report, because both read this property.
                switch (m_column.Section.Shape)
                {
                    case SectionShapes.HSS_RECT:
                        return SteelFrameConnectionElements.Plates.TGenericPlate.BuildPlateDescription(GetPlateLength(), GetPlateWidth(), m_endPlate.Thickness);
                    case SectionShapes.HSS_CIRC:
                        return SteelFrameConnectionElements.Plates.TGenericPlate.BuildCircularPlateDescription(GetPlateLength(), m_endPlate.Thickness);
                    default:
                        throw new ArgumentException();
                }
            }
        }

        public override string DesignTag
        {
            get { return string.Empty; }
        }

        public Section ColumnSection
        {
            get
            {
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
        public Weld ColumnWeld
        {
            get { return m_columnWeldData.Weld; }
            set { m_columnWeldData.Weld = value; }
        }
        public double ColumnWeldSize
        {
            get { return m_columnWeldData.WeldSize; }
            set { m_columnWeldData.WeldSize = value; }
        }
        /// <summary>
        /// The weld is stored only as a size, so this value is converted each way through WeldTools
        /// and cannot drift from ColumnWeldSize.
        /// </summary>
        public int ColumnWeldD
        {
            get { return WeldTools.WeldSizeToWeldD(m_columnWeldData.WeldSize); }
            set { m_columnWeldData.WeldSize = WeldTools.WeldDToWeldSize(value); }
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
        /// <summary>
        /// When EqualValuesForBothDirectionsBoltSpacing is set, this value is stored but not used
        /// in geometry.
        /// </summary>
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
        /// <summary>
        /// When this is true, SpaH stands for the vertical spacing too, in the bolt info, the plate
        /// width and the DXF.
        /// </summary>
        public bool EqualValuesForBothDirectionsBoltSpacing
        {
            get;
            set;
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
        /// This value is computed from the section, the bolts and the edge distances, so there is
        /// no setter.
        /// </summary>
        public double EndPlateLength
        {
            get { return GetPlateLength(); }
        }

        public double EndPlateWidth
        {
            get { return GetPlateWidth(); }
        }
        public bool BoltsOnFourSides
        {
            get { return m_boltsData.BoltsOnFourSides; }
            set { m_boltsData.BoltsOnFourSides = value; }
        }
        public PlateComponentType PlateComponentType { get; set; }

        #endregion

        #region Parts Report
        /// <summary>
        /// Plates are listed before the bolt group and the weld group.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            AddPlatesElement(ConnectionElementList);
            AddBasicPlatesElement(ConnectionElementList);
        }

        private void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // The same plate is added twice, once for each of the two identical end plates in the
            // splice.
            ConnectionElementList.AddPlate(EndPlateMaterial.Name, Description, EndPlateLength, EndPlateWidth, EndPlateThickness, LocationDescriptors.Description(2), ElementLocations.SupportSide);
            ConnectionElementList.AddPlate(EndPlateMaterial.Name, Description, EndPlateLength, EndPlateWidth, EndPlateThickness, LocationDescriptors.Description(2), ElementLocations.SupportSide);
        }

        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // The bolts pass through both plates, so the grip is twice one plate thickness.
            double PlateSpacer = m_endPlate.Thickness * 2.0;
            ConnectionElementList.AddBoltGroup(this.m_boltsData.Bolt.Name, m_boltsData.Bolt.Grade, BoltsRowForPartsReport(), BoltsColumnForPartsReport(), PlateSpacer,
                         this.m_boltsData.Bolt.Diameter, LocationDescriptors.Description(1), ElementLocations.SupportSide);

            // The weld is listed as a fillet around the full column perimeter, with the stored
            // weld size.
            ConnectionElementList.AddWeldGroup(this.m_columnWeldData.Weld.Name, SteelConnectionElements.WeldType.Fillet, this.m_columnWeldData.Weld.Fexx,
                                        FullPerimeterWeldLength(),this.m_columnWeldData.WeldSize, LocationDescriptors.Description(1), ElementLocations.SupportSide);
        }

        private int BoltsColumnForPartsReport()
        {
            // A rectangular plate holds two rows of columns, and bolts on four sides are reported
            // as one column holding every bolt.
            if (IsColumnRectangular())
                return m_boltsData.BoltsOnFourSides ? 1 : m_boltsData.Cols;
            return 1;
        }

        private int BoltsRowForPartsReport()
        {
            // On a rectangular plate, four-sided bolting counts 2·Cols + 2·Rows bolts in one
            // column, so Cols 3 and Rows 2 give 10. Without it there are 2 rows of Cols bolts.
            // Other shapes report BoltsNumber in a single column.
            if (IsColumnRectangular())
                return m_boltsData.BoltsOnFourSides ? 2 * m_boltsData.Cols + 2 * m_boltsData.Rows : 2;
            return m_boltsData.BoltsNumber;
        }
        private double FullPerimeterWeldLength()
        {
            // A rectangular section uses 2a + 2b, and any other shape uses π times d.
            if (IsColumnRectangular())
                return 2 * m_column.Section.a + 2 * m_column.Section.b;
            return Math.PI * m_column.Section.d;
        }
        #endregion
    }
}
