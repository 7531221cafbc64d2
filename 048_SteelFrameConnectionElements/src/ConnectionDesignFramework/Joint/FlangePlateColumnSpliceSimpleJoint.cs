/*
 * Models a column splice joined by flange plates. The top and bottom column sections, bolt layout,
 * plate sizes and welds are kept in record fields and exposed through properties; plate length and
 * width are derived from bolt spacings and edge distances. Those derived sizes feed three
 * consumers: the connection element list (plates, fillers, bolt groups, weld groups), 3D rendering
 * and DXF rendering. WeldedAtOneSide and IncludeInnerPlate decide which geometry and elements each
 * consumer produces. Nothing is cached, so every size and helper object is rebuilt from the
 * current property values on each call.
 */
using System;
using MathExtensions;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelConnectionElements.Elements;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
    /// <summary>
    /// A splice between two column stubs, with one flange plate on each column flange, optional
    /// inner plates and filler plates; the base SteelFrameJoint supplies the element list and DXF
    /// variable handling used here.
    /// </summary>
    public class FlangePlateColumnSpliceSimpleJoint : SteelFrameJoint
    {
        /// <summary>
        /// Section, material and built-up flange position of the upper column; the Top* properties
        /// read and write straight through to this record.
        /// </summary>
        private RColumnMemberData m_topColumn;
        /// <summary>
        /// Same data for the lower column; most plate offsets, gaps and design values use this
        /// section rather than the top one.
        /// </summary>
        private RColumnMemberData m_bottomColumn;
        /// <summary>
        /// Bolt type, row and column counts and spacings; the same counts size the plate and build
        /// every CBoltGroup, so both stay consistent.
        /// </summary>
        private BoltGroupData m_boltGroup;
        /// <summary>
        /// Holds only the member-side hole type and slot direction, set through MemberHoleType and
        /// MemberVertSlot.
        /// </summary>
        private BoltedPlateData m_memberBolts;
        /// <summary>
        /// Its Length is only the plate length on the welded side; the full plate length is derived
        /// by FlangePlateCalculatedLength.
        /// </summary>
        private FlangePlateData m_flangePlate;
        /// <summary>
        /// Holds the plate edge distances (Lev longitudinal, Leh transversal) plus the plate hole
        /// type and slot direction.
        /// </summary>
        private BoltedPlateData m_bolts;
        /// <summary>
        /// Weld electrode and fillet size, used only when the plate is welded at one side.
        /// </summary>
        private WeldBasicData m_welds;

        /// <summary>
        /// Half-plate length from the splice centre to the bolted end: end edge distance, plus
        /// (Nrow - 1) row spacings, plus the distance from the innermost row to the centre. E.g. Le
        /// 40, Nrow 3, spacing 75, bolted both ends with 100 between groups: 40 + 150 + 50 = 240.
        /// With a single row the spacing term is zero.
        /// </summary>
        private double BoltedSideFlangePlateLength()
        {
            double Result;
                Result = FlangePlateLeLongitudinal + ((FlangePlateNrow - 1) * FlangePlateSpaLongitudinal);

                // When welded at one side, the bolt group's own distance to centre replaces half
                // of the gap between groups.
                if (WeldedAtOneSide)
                    Result = Result + FlangePlateBoltGroupDistanceToCenter;
                else
                    Result = Result + (FlangePlateSpaLongitudinalBetweenGroups / 2);

                return Result;
        }

        /// <summary>
        /// Full plate length. Bolted at both ends it is two bolted halves, so 240 gives 480. Welded
        /// at one side it is one bolted half plus the welded length, so 240 and 150 give 390.
        /// </summary>
        private double FlangePlateCalculatedLength()
        {
            if (WeldedAtOneSide) //welded in the end
                return BoltedSideFlangePlateLength() + FlangePlateLengthOnWeldedSide;
            else //bolted in the end too
                return 2 * BoltedSideFlangePlateLength();
        }
        
        /// <summary>
        /// Plate width across the flange. With more than two bolt columns they form two groups
        /// split by SpaTransversalBetweenGroups. E.g. Ncol 4, spacing 75, edge 40, gap 100: 2*75 +
        /// 80 + 100 = 330. With one or two columns the result is one spacing plus two edges, 75 +
        /// 80 = 155.
        /// </summary>
        private double FlangePlateCalculatedWidth()
        {
                    double Auxf;
            if (FlangePlateNcol > 2)
                Auxf = ((FlangePlateNcol - 2) * FlangePlateSpaTransversal) + (2 * FlangePlateLeTransversal) + FlangePlateSpaTransversalBetweenGroups;
            else
                Auxf = FlangePlateSpaTransversal + (2 * FlangePlateLeTransversal);
            return Auxf;
        }

        /// <summary>
        /// Adds one flange plate per column flange, then the outer fillers, then, only with
        /// IncludeInnerPlate, the inner plates and any inner fillers. Each piece is tagged with a
        /// flange location string and a description built from its own dimensions.
        /// </summary>
        private void AddPlatesElements(SteelFrameConnectionElements.Elements.TConnectionElementList list)
        {
            list.AddPlate(FlangePlateMaterial.Name, FlangePlateDescription, FlangePlateCalculatedLength(), FlangePlateCalculatedWidth(), FlangePlateThickness,
                            LanguageStrings.LocationDescriptors.Description(Location),
                            LanguageStrings.ElementLocations.BeamSideTop);
            list.AddPlate(FlangePlateMaterial.Name, FlangePlateDescription, FlangePlateCalculatedLength(), FlangePlateCalculatedWidth(), FlangePlateThickness,
                            LanguageStrings.LocationDescriptors.Description(Location),
                            LanguageStrings.ElementLocations.BeamSideBottom);

            // Each TopFillerDrawingInfo() call builds a new object from the current sections, so
            // all reads here see the same values only because nothing changes between calls.
            if (TopFillerDrawingInfo().HasOuterFillers)
            {
                list.AddPlate(FlangePlateMaterial.Name, OuterLeftFillerPlateDescription, TopFillerDrawingInfo().Length, TopFillerDrawingInfo().Width,
                            TopFillerDrawingInfo().OuterThickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
                list.AddPlate(FlangePlateMaterial.Name, OuterRightFillerPlateDescription, TopFillerDrawingInfo().Length, TopFillerDrawingInfo().Width,
                            TopFillerDrawingInfo().OuterThickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideBottom);
            }

            // Inner plates use the full flange plate length but their own width and thickness.
            if (IncludeInnerPlate)
            {
                list.AddPlate(FlangePlateMaterial.Name, InnerPlateDescription, FlangePlateCalculatedLength(), InnerPlateWidth, InnerPlateThickness,
                            LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
                list.AddPlate(FlangePlateMaterial.Name, InnerPlateDescription, FlangePlateCalculatedLength(), InnerPlateWidth, InnerPlateThickness,
                            LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideBottom);

                // Inner filler thicknesses come from the bottom-first filler info, while outer
                // filler thicknesses come from the top-first one.
                if (BottomFillerDrawingInfo().HasLeftInnerFillers)
                {
                    list.AddPlate(FlangePlateMaterial.Name, InnerLeftFillerPlateDescription, BottomFillerDrawingInfo().Length, BottomFillerDrawingInfo().Width,
                        BottomFillerDrawingInfo().LeftInnerThickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
                }
                if (BottomFillerDrawingInfo().HasRightInnerFillers)
                {
                    list.AddPlate(FlangePlateMaterial.Name, InnerRightFillerPlateDescription, BottomFillerDrawingInfo().Length, BottomFillerDrawingInfo().Width,
                        BottomFillerDrawingInfo().RightInnerThickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
                }
            }

        }

        /// <summary>
        /// Adds bolt groups that share the plate's bolt type, rows and columns. Only the grip
        /// length, taken from the compound plate geometry, differs between them. Two groups are
        /// always added.
        /// </summary>
        private void AddPlatesBoltedConnectorElements(SteelFrameConnectionElements.Elements.TConnectionElementList list)
        {
            
            CBoltGroup BoltGroup;
            BoltGroup = new CBoltGroup(m_boltGroup.Bolts.Name, m_boltGroup.Bolts.Grade, m_boltGroup.Nrows, m_boltGroup.Ncols, PlateGeometryInfo().TopLeftBoltLength, m_boltGroup.Bolts.Diameter, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideTop);
            list.AddBoltGroup(BoltGroup);

            BoltGroup = new CBoltGroup(m_boltGroup.Bolts.Name, m_boltGroup.Bolts.Grade, m_boltGroup.Nrows, m_boltGroup.Ncols, PlateGeometryInfo().BottomRightBoltLength, m_boltGroup.Bolts.Diameter, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideTop);
            list.AddBoltGroup(BoltGroup);

            // With both ends bolted the two remaining corner groups are added too, giving four.
            // Welded at one side leaves two.
            if (!WeldedAtOneSide)
            {
                BoltGroup = new CBoltGroup(m_boltGroup.Bolts.Name, m_boltGroup.Bolts.Grade, m_boltGroup.Nrows, m_boltGroup.Ncols, PlateGeometryInfo().TopRightBoltLength, m_boltGroup.Bolts.Diameter, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideTop);
                list.AddBoltGroup(BoltGroup);

                BoltGroup = new CBoltGroup(m_boltGroup.Bolts.Name, m_boltGroup.Bolts.Grade, m_boltGroup.Nrows, m_boltGroup.Ncols, PlateGeometryInfo().BottomLeftBoltLength, m_boltGroup.Bolts.Diameter, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideTop);
                list.AddBoltGroup(BoltGroup);

            }
        }

        /// <summary>
        /// Adds one fillet weld group per flange plate. Each total length is two runs of the
        /// welded-side length plus one run of the plate width; e.g. 150 and 330 give 630.
        /// </summary>
        private void AddPlatesWeldedConnectorElements( SteelFrameConnectionElements.Elements.TConnectionElementList list)
        {
            CWeldGroup WeldGroup;
            

            WeldGroup = new CWeldGroup(FlangePlateWeld.Name, WeldType.Fillet, FlangePlateWeld.Fexx, (2 * FlangePlateLengthOnWeldedSide) + FlangePlateCalculatedWidth(), FlangePlateWeldSize, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
            list.AddWeldGroup(WeldGroup);

            WeldGroup = new CWeldGroup(FlangePlateWeld.Name, WeldType.Fillet, FlangePlateWeld.Fexx, (2 * FlangePlateLengthOnWeldedSide) + FlangePlateCalculatedWidth(),
                FlangePlateWeldSize, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
            list.AddWeldGroup(WeldGroup);
        }

        /// <summary>
        /// Symmetric box about the splice origin. X reaches the outer face of the flange plates on
        /// the bottom column, Y is half the plate length, Z is half the plate width. E.g. depth 300
        /// and plate 20 give X from -170 to 170; a 480 plate length gives Y from -240 to 240.
        /// </summary>
        private void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {

            MinX = -BottomColumnSection.Depth / 2 - FlangePlateThickness;
            MinY = -FlangePlateCalculatedLength() / 2;
            MinZ = -FlangePlateCalculatedWidth() / 2;
            MaxX = -MinX;
            MaxY = -MinY;
            MaxZ = -MinZ;
        }

        /// <summary>
        /// Exposes the same plate-only box that GetLimits computes, as an RGeometricLimits record.
        /// </summary>
        public SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits CreateGeometricLimits()
        {
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            return new SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }

        /// <summary>
        /// Each drawn column stub is twice the deeper section, so depths 300 and 250 give 600.
        /// </summary>
        private double ColumnDrawingLenght()
        {
            return 2 * Math.Max(TopColumnSection.Depth, BottomColumnSection.Depth);
        }

        /// <summary>
        /// The top stub is centred at negative Y. Its end sits Setback/2 from the origin: with a
        /// 600 stub and setback 10, the centre is at -305.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.RDrawingSupportData CreateDrawingTopColumnData()
        {
            return new SteelFrameConnectionElements.Drawing.RDrawingSupportData(TopColumnSection, 
                new SteelFrameConnectionElements.Drawing.REccentricity(0.0, (-ColumnDrawingLenght() / 2.0) - (Setback / 2), 0.0),
                 ColumnDrawingLenght(), Setback / 2, 3, PlateDirection.NotConsidered, TopColumnFlangePosition);
        }

        /// <summary>
        /// Mirror of the top stub at positive Y, so the two ends leave a gap of one full Setback
        /// between them.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.RDrawingSupportData CreateDrawingBottomColumnData()
        {
                return new SteelFrameConnectionElements.Drawing.RDrawingSupportData(BottomColumnSection,
                    new SteelFrameConnectionElements.Drawing.REccentricity(0, (ColumnDrawingLenght() / 2) + (Setback / 2), 0),
                    ColumnDrawingLenght(), Setback / 2, 3, PlateDirection.NotConsidered, BottomColumnFlangePosition);
                }

        /// <summary>
        /// The between-groups distance is chosen exactly as in BoltedSideFlangePlateLength, so the
        /// drawn bolt layout matches the computed plate length.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.SimpleFlangePlateBoltedDrawingInfo BoltedFlangePlateDrawingInfo()
        {
            double SpaBetweenGroups;
            if (WeldedAtOneSide)
                SpaBetweenGroups = FlangePlateBoltGroupDistanceToCenter;
            else
                SpaBetweenGroups = FlangePlateSpaLongitudinalBetweenGroups / 2;
            return new SteelFrameConnectionElements.Drawing.Geometry.SimpleFlangePlateBoltedDrawingInfo(FlangePlateNrow, FlangePlateNcol,
                Bolts.Diameter, FlangePlateThickness, FlangePlateSpaTransversal, FlangePlateSpaLongitudinal, FlangePlateLeTransversal, FlangePlateLeLongitudinal,
                FlangePlateSpaTransversalBetweenGroups, SpaBetweenGroups, 0);
        }

        /// <summary>
        /// The Setback/2 value passes the distance from the column end to the splice centre into
        /// the weld drawing.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.SimpleFlangePlateWeldsDrawingInfo WeldedFlangePlateDrawingInfo()
        {
            return new SteelFrameConnectionElements.Drawing.Geometry.SimpleFlangePlateWeldsDrawingInfo(FlangePlateLengthOnWeldedSide,
                FlangePlateWeldSize, WeldsArrangeF, Setback / 2);
        }

        /// <summary>
        /// The attribute marks this as the 3D entry point. DrawMembers chooses whether the column
        /// stubs are drawn along with the plates and fillers.
        /// </summary>
        [Rendering3DMethod()]
        public void Render3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
                Draw3DMembersAndConnectors(d3d);
            else
                Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Distance from the column axis to mid-thickness of a flange plate lying on the bottom
        /// column flange. E.g. depth 300 and plate 20 give 160.
        /// </summary>
        private double FlangePlateDistanceToBottomColumnFlange()
        {
            return BottomColumnSection.Depth / 2 + (FlangePlateThickness / 2);
        }

        /// <summary>
        /// A root radius below MathEx.ZERO is read as built-up. E.g. tw 10 gives a gap of 15, while
        /// a rolled section with tw 10 and k1 20 gives 10 + 40 = 50.
        /// </summary>
        private double GapBetweenInnerPlatesBottomColumn()
        {
            if (BottomColumnSection.r < MathEx.ZERO) //built-up member
                return BottomColumnSection.tw * 1.5;
            else
                return GapBetweenInnerPlates();
        }

        /// <summary>
        /// The built-up test reads the bottom section's r. For rolled sections the gap comes from
        /// the top section's tw and k1.
        /// </summary>
        private double GapBetweenInnerPlatesTopColumn()
        {
            if (BottomColumnSection.r < MathEx.ZERO) //built-up member
                return BottomColumnSection.tw * 1.5;
            else
                return TopColumnSection.tw + (2 * TopColumnSection.k1);
        }

        /// <summary>
        /// Draws one flange plate in its own transform. A weld setting takes precedence over an
        /// inner plate, and an inner plate takes precedence over the extra bolt grip through the
        /// top column. The rotation is applied before the translation, so the plate is moved out
        /// along the rotated axis to the flange.
        /// </summary>
        private void PlatesDrawer(SteelFrameConnectionElements.Drawing._3D.Id3d d3d,
            double bottomColumnConnectedThickness, double topColumnConnectedThickness, double longitudinalRotationAngle)
        {

            d3d.PushMatrix();
            try
            {

                SteelFrameConnectionElements.Drawing._3D.FlangePlateSimpleDraw3D PlateDrawer;
                PlateDrawer = new SteelFrameConnectionElements.Drawing._3D.FlangePlateSimpleDraw3D(d3d, BoltedFlangePlateDrawingInfo(), bottomColumnConnectedThickness);
                if (WeldedAtOneSide)
                    PlateDrawer.AssignWeldedInfo(WeldedFlangePlateDrawingInfo());
                else if (IncludeInnerPlate)
                        PlateDrawer.AssignInnerPlate(InnerPlateThickness, InnerPlateWidth, GapBetweenInnerPlatesBottomColumn());
                    else
                        PlateDrawer.AssignAdditionalBoltLength(topColumnConnectedThickness);

                d3d.RotateAboutZ(longitudinalRotationAngle);
                d3d.Translate(0, FlangePlateDistanceToBottomColumnFlange(), 0);

                PlateDrawer.Draw();
            }
            finally
            {
                // Popping in finally restores the caller's transform even if drawing throws,
                // keeping later drawing in place.
                d3d.PopMatrix();
            }

        }

        /// <summary>
        /// Half the difference in depth between the two columns, e.g. (300 - 250) / 2 = 25 per
        /// side.
        /// </summary>
        private double ColumnDepthDifference()
        {
            return (BottomColumnSection.Depth - TopColumnSection.Depth) / 2;
        }


        /// <summary>
        /// Bundles both members' filler data with plate thickness, width and length. Inner plate
        /// and welded flags are added only when set. Bolt grip lengths and the compound drawing
        /// both read from this object.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.FlangePlateSpliceDrawingInfo PlateGeometryInfo()
        {
            
                {
                    SteelFrameConnectionElements.Drawing.FlangePlateSpliceDrawingInfo Result;
                Result = new SteelFrameConnectionElements.Drawing.FlangePlateSpliceDrawingInfo(BottomMemberFillerInfo(), TopMemberFillerInfo(),
                    m_flangePlate.Thickness, FlangePlateCalculatedWidth(), FlangePlateCalculatedLength());
                if (IncludeInnerPlate)
                    Result.IncludeInnerPlate(InnerPlateThickness, InnerPlateWidth);
                if (WeldedAtOneSide)
                    Result.IsWeldedAtOneSide();


                return Result;
            }
        }

        /// <summary>
        /// Draws both plates at once from the compound geometry. Here the inner plate reaches the
        /// drawer through PlateGeometryInfo rather than AssignInnerPlate.
        /// </summary>
        private void DrawPlates(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {

                SteelFrameConnectionElements.Drawing._3D.FlangePlateSimpleDraw3D PlateDrawer;
                PlateDrawer = new SteelFrameConnectionElements.Drawing._3D.FlangePlateSimpleDraw3D(d3d, BoltedFlangePlateDrawingInfo(),
                    PlateGeometryInfo());
                
                if (WeldedAtOneSide)
                    PlateDrawer.AssignWeldedInfo(WeldedFlangePlateDrawingInfo());

                PlateDrawer.DrawCompound();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// The flag is true only when the built-up top column's flange position is TopFlange.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.FlangePlateMemberInfo TopMemberFillerInfo()
        {
            return new SteelFrameConnectionElements.Drawing.FlangePlateMemberInfo(TopColumnSection, TopColumnFlangePosition == BuiltUpIFlangePosition.TopFlange);
        }

        private SteelFrameConnectionElements.Drawing.FlangePlateMemberInfo BottomMemberFillerInfo()
        {
            return new SteelFrameConnectionElements.Drawing.FlangePlateMemberInfo(BottomColumnSection, BottomColumnFlangePosition == BuiltUpIFlangePosition.TopFlange);
        }

        /// <summary>
        /// Filler info with the top member first. Outer filler thicknesses and all outer filler
        /// descriptions read from this ordering.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.FillersDrawingInfo TopFillerDrawingInfo()
        {
            return new SteelFrameConnectionElements.Drawing.FillersDrawingInfo(TopMemberFillerInfo(), BottomMemberFillerInfo(), FlangePlateCalculatedWidth(), BoltedSideFlangePlateLength());
        }

        /// <summary>
        /// Same inputs with the member order swapped. Inner filler thicknesses are read from this
        /// ordering.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.FillersDrawingInfo BottomFillerDrawingInfo()
        {
            return new SteelFrameConnectionElements.Drawing.FillersDrawingInfo(BottomMemberFillerInfo(), TopMemberFillerInfo(), FlangePlateCalculatedWidth(), BoltedSideFlangePlateLength());
        }
        /// <summary>
        /// Fillers are drawn inside their own Push/Pop pair so their transforms cannot leak into
        /// plate or member drawing.
        /// </summary>
        private void DrawFillers(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
                d3d.PushMatrix();
                try
                {

                    SteelFrameConnectionElements.Drawing._3D.FlangePlateFillersDraw3D FillersDrawer;
                FillersDrawer = new SteelFrameConnectionElements.Drawing._3D.FlangePlateFillersDraw3D(d3d, BottomFillerDrawingInfo(), TopFillerDrawingInfo(), IncludeInnerPlate,
                    InnerPlateWidth, Setback);
                    FillersDrawer.Draw();

                }
                finally
                {
                    d3d.PopMatrix();
                }
            
        }

        /// <summary>
        /// Connectors only: plates first, then fillers.
        /// </summary>
        private void Draw3DConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
            {
                DrawPlates(d3d);
                DrawFillers(d3d);
            }

        /// <summary>
        /// Members are drawn before plates and fillers. Each step restores or keeps its own
        /// transform, so the order affects drawing sequence only.
        /// </summary>
        private void Draw3DMembersAndConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
            {
                Draw3DMembers(d3d);
                DrawPlates(d3d);
                DrawFillers(d3d);
            }

        /// <summary>
        /// Both stubs are drawn as column-splice supports from the data built by the
        /// CreateDrawing*Data helpers.
        /// </summary>
        private void Draw3DMembers(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {

            SteelFrameConnectionElements.Drawing._3D.TSupport3DDrawing TopColumn;
            SteelFrameConnectionElements.Drawing._3D.TSupport3DDrawing BottomColumn;
            TopColumn = new SteelFrameConnectionElements.Drawing._3D.TSupport3DDrawing(d3d,
                CreateDrawingTopColumnData(),
                 JointType.ColumnSplice);
            BottomColumn = new SteelFrameConnectionElements.Drawing._3D.TSupport3DDrawing(d3d, 
                CreateDrawingBottomColumnData(),
                JointType.ColumnSplice);


            TopColumn.Draw();
            BottomColumn.Draw();
        
        }

        /// <summary>
        /// Starts from a box covering both column stubs and the widest of the plate and the two
        /// columns, then widens it to include the plate box. E.g. a 600 stub and setback 10 give Y
        /// of -605, which already covers a plate half-length of 240. It always reports success.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            double maxW = Math.Max(Math.Max(FlangePlateCalculatedWidth(), BottomColumnSection.Width), TopColumnSection.Width) / 2;
            Aminx = -BottomColumnSection.Depth / 2 - (FlangePlateThickness);
            Aminy = -ColumnDrawingLenght() - (Setback / 2);
            Aminz = -maxW;
            Amaxx = -Aminx;
            Amaxy = -Aminy;
            Amaxz = -Aminz;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            Aminx = Math.Min(Aminx, MinX);
            Aminy = Math.Min(Aminy, MinY);
            Aminz = Math.Min(Aminz, MinZ);
            Amaxx = Math.Max(Amaxx, MaxX);
            Amaxy = Math.Max(Amaxy, MaxY);
            Amaxz = Math.Max(Amaxz, MaxZ);
            return true;
        }

        /// <summary>
        /// Members are drawn first because their out parameter supplies the view positions the
        /// connector drawing needs.
        /// </summary>
        [RenderingDxfMethod()]
        public void RenderDxf(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int Index)
        {
            SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF ViewPositions;

            DrawDxfMembers(Dxf, out ViewPositions);

            DrawDxfConnector(Dxf, ViewPositions);
        }

        /// <summary>
        /// Draws both columns with the bottom and detail views turned off. It hands back where each
        /// view was placed.
        /// </summary>
        private void DrawDxfMembers(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, out SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF ViewPositionsDXF)
        {
            ColumnSpliceJointDXF ColumnDrawingInstance;
            ColumnDrawingInstance = new ColumnSpliceJointDXF(Dxf, TopColumnSection, BottomColumnSection, 3, 4, Setback, OnDxfVariable,
                TopColumnFlangePosition, BottomColumnFlangePosition);
            ColumnDrawingInstance.ShowBottomView = false;
            ColumnDrawingInstance.ShowDetailView = false;
            ColumnDrawingInstance.DrawDxf(0);
            ViewPositionsDXF = ColumnDrawingInstance.ViewPositionDXF;
        }

        /// <summary>
        /// Rolled-section gap for the bottom column: tw plus two k1, e.g. 10 + 2*20 = 50.
        /// </summary>
        private double GapBetweenInnerPlates()
        {
            return BottomColumnSection.tw + (2 * BottomColumnSection.k1);
        }

        /// <summary>
        /// The connector drawer is held as the template type, so casts are needed to reach the
        /// plate-specific setters. Welded info takes precedence over the inner plate. Fillers are
        /// drawn afterwards by a separate DXF drawer at the same view positions.
        /// </summary>
        private void DrawDxfConnector(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions)
        {
            SteelFrameConnectionElements.Connector.TConnectorTemplateDXF ConnDraw;
            ConnDraw = new SteelFrameConnectionElements.Connector.FlangePlateCSSimpleDXF(Dxf, viewPositions, Location, BoltedFlangePlateDrawingInfo(),
                BottomColumnSection.tfBot, BottomColumnSection.tfTop, TopColumnSection.tfBot, TopColumnSection.tfTop, BottomColumnSection.Depth, TopColumnSection.Depth);
            if (WeldedAtOneSide)
                ((SteelFrameConnectionElements.Connector.FlangePlateCSSimpleDXF)ConnDraw).AssignWeldedInfo(WeldedFlangePlateDrawingInfo());
            else
                if (IncludeInnerPlate)
                    ((SteelFrameConnectionElements.Connector.FlangePlateCSSimpleDXF)ConnDraw).AssignInnerPlate(InnerPlateThickness, 
                        InnerPlateWidth, GapBetweenInnerPlatesBottomColumn());
            ConnDraw.OnDxfVariable = OnDxfVariable;
            ConnDraw.DrawDxf();
            new SteelFrameConnectionElements.Connector.FlangePlateFillersDXF(Dxf, viewPositions, Location, BottomFillerDrawingInfo(), 
                TopFillerDrawingInfo(), IncludeInnerPlate, InnerPlateWidth, Setback).DrawDxf();
        }

        /// <summary>
        /// This joint supplies an empty design tag.
        /// </summary>
        public override string DesignTag
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Every element location description and DXF connector in this joint uses this fixed
        /// value.
        /// </summary>
        private int Location
        {
            get
            {
                return 0; //Top Location
            }
        }

        /// <summary>
        /// The column properties below write straight into the member records, so changing a
        /// section changes every derived size on its next call.
        /// </summary>
        public Section TopColumnSection
        {
            get { return m_topColumn.Section; }
            set { m_topColumn.Section = value; }
        }

        public Material TopColumnMaterial
        {
            get { return m_topColumn.Material; }
            set { m_topColumn.Material = value; }
        }

        public BuiltUpIFlangePosition TopColumnFlangePosition
        {
            get { return m_topColumn.FlangePosition; }
            set { m_topColumn.FlangePosition = value; }
        }

        public Section BottomColumnSection
        {
            get { return m_bottomColumn.Section; }
            set { m_bottomColumn.Section = value; }
        }

        public Material BottomColumnMaterial
        {
            get { return m_bottomColumn.Material; }
            set { m_bottomColumn.Material = value; }
        }

        public BuiltUpIFlangePosition BottomColumnFlangePosition
        {
            get { return m_bottomColumn.FlangePosition; }
            set { m_bottomColumn.FlangePosition = value; }
        }

        public HoleTypes MemberHoleType
        {
            get { return m_memberBolts.HoleType; }
            set { m_memberBolts.HoleType = value; }
        }

        public SlotDirection MemberVertSlot
        {
            get { return m_memberBolts.VertSlot; }
            set { m_memberBolts.VertSlot = value; }
        }

        public double Setback { get; set; }

        public Material FlangePlateMaterial { get; set; }

        public PlateComponentType FlangePlateType { get; set; }

        public Bolt Bolts
        {
            get { return m_boltGroup.Bolts; }
            set { m_boltGroup.Bolts = value; }
        }

        /// <summary>
        /// Bolt columns across the plate width; drives both FlangePlateCalculatedWidth and each
        /// CBoltGroup.
        /// </summary>
        public int FlangePlateNcol
        {
            get { return m_boltGroup.Ncols; }
            set { m_boltGroup.Ncols = value; }
        }

        /// <summary>
        /// Bolt rows along each bolted half; drives BoltedSideFlangePlateLength and each
        /// CBoltGroup.
        /// </summary>
        public int FlangePlateNrow
        {
            get { return m_boltGroup.Nrows; }
            set { m_boltGroup.Nrows = value; }
        }

        /// <summary>
        /// Transversal spacing is stored as the group's SpaH, and longitudinal spacing as its SpaV.
        /// </summary>
        public Double FlangePlateSpaTransversal
        {
            get { return m_boltGroup.SpaH; }
            set { m_boltGroup.SpaH = value; }
        }

        public Double FlangePlateSpaLongitudinal
        {
            get { return m_boltGroup.SpaV; }
            set { m_boltGroup.SpaV = value; }
        }

        public Double FlangePlateSpaTransversalBetweenGroups { get; set; }

        public Double FlangePlateSpaLongitudinalBetweenGroups { get; set; }

        /// <summary>
        /// Only the welded portion; it counts toward the plate length only when WeldedAtOneSide is
        /// true.
        /// </summary>
        public Double FlangePlateLengthOnWeldedSide
        {
            get { return m_flangePlate.Length; }
            set { m_flangePlate.Length = value; }
        }

        public Double FlangePlateThickness
        {
            get { return m_flangePlate.Thickness; }
            set { m_flangePlate.Thickness = value; }
        }

        /// <summary>
        /// Longitudinal end distance is stored as Lev, and transversal edge distance as Leh.
        /// </summary>
        public Double FlangePlateLeLongitudinal
        {
            get { return m_bolts.Lev; }
            set { m_bolts.Lev = value; }
        }

        public Double FlangePlateLeTransversal
        {
            get { return m_bolts.Leh; }
            set { m_bolts.Leh = value; }
        }

        public HoleTypes FlangePlateHoleType
        {
            get { return m_bolts.HoleType; }
            set { m_bolts.HoleType = value; }
        }

        public SlotDirection FlangePlateVertSlot
        {
            get { return m_bolts.VertSlot; }
            set { m_bolts.VertSlot = value; }
        }
        public Weld FlangePlateWeld
        {
            get { return m_welds.Weld;}
            set { m_welds.Weld = value;}
        }

        public double FlangePlateWeldSize
        {
            get { return m_welds.WeldSize; }
            set { m_welds.WeldSize = value; }
        }

        /// <summary>
        /// Fillet arrangement passed only to the weld drawing info.
        /// </summary>
        public FilletArrangeType WeldsArrangeF { get; set; }

        /// <summary>
        /// Switches the plate length, the bolt group count, the weld elements and which plate
        /// drawing setters are used.
        /// </summary>
        public bool WeldedAtOneSide { get; set; }

        /// <summary>
        /// Read only when WeldedAtOneSide is true, in place of half of
        /// FlangePlateSpaLongitudinalBetweenGroups.
        /// </summary>
        public double FlangePlateBoltGroupDistanceToCenter { get; set; }

        /// <summary>
        /// Adds inner plate elements and inner fillers, and changes the plate drawing, wherever
        /// WeldedAtOneSide does not take precedence.
        /// </summary>
        public bool IncludeInnerPlate { get; set; }

        public double InnerPlateThickness { get; set; }

        public double InnerPlateWidth { get; set; }

        /// <summary>
        /// Built on demand from the calculated length and width, so it follows any change to the
        /// spacings or edge distances.
        /// </summary>
        public string FlangePlateDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription( FlangePlateCalculatedLength(), FlangePlateCalculatedWidth(), FlangePlateThickness);
            }
        }

        public string InnerPlateDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(FlangePlateCalculatedLength(), InnerPlateWidth, InnerPlateThickness);
            }
        }

        /// <summary>
        /// Both outer filler descriptions use the same length, width and outer thickness.
        /// </summary>
        public string OuterLeftFillerPlateDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(TopFillerDrawingInfo().Length,
                        TopFillerDrawingInfo().Width, TopFillerDrawingInfo().OuterThickness);
            }
        }

        public string OuterRightFillerPlateDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(TopFillerDrawingInfo().Length,
                        TopFillerDrawingInfo().Width, TopFillerDrawingInfo().OuterThickness);
            }
        }

        /// <summary>
        /// Left and right inner filler descriptions differ only in the thickness they read.
        /// </summary>
        public string InnerLeftFillerPlateDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(BottomFillerDrawingInfo().Length,
                        BottomFillerDrawingInfo().Width, BottomFillerDrawingInfo().LeftInnerThickness);
            }
        }

        public string InnerRightFillerPlateDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(BottomFillerDrawingInfo().Length,
                        BottomFillerDrawingInfo().Width, BottomFillerDrawingInfo().RightInnerThickness);
            }
        }

        /// <summary>
        /// Distance between the bottom column's flange mid-planes: depth minus half of each flange
        /// thickness. E.g. d 300 with 15 mm flanges gives 285.
        /// </summary>
        public Double MomentArm
        {
            get
            {
                return BottomColumnSection.d - BottomColumnSection.tfTop / 2 - BottomColumnSection.tfBot / 2;
            }
        }

        public Double GapBetweenInteriorPlates
        {
            get
            {
                return GapBetweenInnerPlatesBottomColumn();
            }
        }

        /// <summary>
        /// Share of the bottom column's gross area that lies in its two flanges. E.g. two 200 x 15
        /// flanges give 6000, and over an 8000 area the result is 0.75.
        /// </summary>
        public Double AreaReductionFactorForAxialLoad
        {
            get
            {
                return (BottomColumnSection.tfTop * BottomColumnSection.bfTop + BottomColumnSection.tfBot * BottomColumnSection.bfBot) / BottomColumnSection.Area;
            }
        }

        public Double FlangePlateLength
        {
            get
            {
                return FlangePlateCalculatedLength();
            }
        }

        
        public Double FlangePlateWidth
        {
            get
            {
                return FlangePlateCalculatedWidth();
            }
        }

        /// <summary>
        /// Inner plates are sized to the full flange plate length.
        /// </summary>
        public Double InnerPlateLength
        {
            get
            {
                return FlangePlateLength;
            }
        }
        
        /// <summary>
        /// The top half length is the welded length when welded at one side, otherwise the same
        /// bolted half as the bottom.
        /// </summary>
        public Double TopPlateHalfLength
        {
            get
            {
                if (WeldedAtOneSide)
                    return FlangePlateLengthOnWeldedSide;
                else
                    return BoltedSideFlangePlateLength();
            }
        }

        /// <summary>
        /// The bottom half is bolted in every configuration.
        /// </summary>
        public Double BottomPlateHalfLength
        {
            get
            {
                return BoltedSideFlangePlateLength();
            }
        }

        /// <summary>
        /// Outer filler thickness taken from the top-first filler info.
        /// </summary>
        public Double TopFillerThickness
        {
            get { return TopFillerDrawingInfo().OuterThickness; }
        }

        /// <summary>
        /// The base list is assigned first. Plates and bolt groups follow, and weld groups are
        /// added only when one side is welded.
        /// </summary>
        public override void AssignConnectionElementList(SteelFrameConnectionElements.Elements.TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);
            AddPlatesElements(connectionElementList);
            AddPlatesBoltedConnectorElements(connectionElementList);
            if (WeldedAtOneSide)
                AddPlatesWeldedConnectorElements(connectionElementList);
        }

    }

}
