using System;
using SteelFrameConnectionElements;
using COM = ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
    public class FlangePlateBeamSpliceSimpleJoint : SteelFrameJoint
    {
        #region Attributes

        /// <summary>
        /// Beam record behind BeamSection and BeamMaterial.
        /// </summary>
        private SteelFrameConnectionElements.RBeamMemberData m_beam;

        /// <summary>
        /// Bolt record behind Bolts, the row and column counts and the in-group spacings.
        /// </summary>
        private SteelFrameConnectionElements.BoltGroupData m_boltGroup;

        /// <summary>
        /// Hole settings for the beam's own holes, exposed as MemberHoleType and MemberVertSlot.
        /// </summary>
        private SteelFrameConnectionElements.BoltedPlateData m_beamBolts;

        /// <summary>
        /// Holds the welded-side plate length and the plate thickness.
        /// </summary>
        private SteelFrameConnectionElements.FlangePlateData m_flangePlate;

        /// <summary>
        /// Plate edge distances and hole settings, separate from the member hole data in
        /// m_beamBolts.
        /// </summary>
        private SteelFrameConnectionElements.BoltedPlateData m_bolts;

        /// <summary>
        /// Weld material and size, used only when WeldedAtOneSide is true.
        /// </summary>
        private SteelFrameConnectionElements.WeldBasicData m_welds;

        #endregion

        #region Private Properties

        /// <summary>
        /// Length of plate from the splice centre to the far edge of the bolted side. With Le 40, 3
        /// rows at 75 and a between-groups spacing of 100, the half is 40 + 2*75 + 100/2 = 240.
        /// </summary>
        private double BoltedSideFlangePlateLength() 
        {
            // Edge distance plus the span across all rows. With one row the spacing term drops
            // out.
            double HalfLength = FlangePlateLeLongitudinal + (FlangePlateNrow - 1) * FlangePlateSpaLongitudinal;
            
            if (WeldedAtOneSide)
            {
                // On a welded splice the bolt group sits at a set distance from the centre, so
                // that distance replaces half the gap between two bolt groups.
                return HalfLength + FlangePlateBoltGroupDistanceToCenter;
            }
            else
            {
                return HalfLength + FlangePlateSpaLongitudinalBetweenGroups / 2.0;
            }
        }

        /// <summary>
        /// Full plate length. Bolted on both sides it is twice the bolted half (240 gives 480).
        /// Welded, it is the bolted half plus the welded length (220 + 200 = 420).
        /// </summary>
        private double FlangePlateCalculatedLength()
        {
            if (WeldedAtOneSide)
            {
                return BoltedSideFlangePlateLength() + FlangePlateLengthOnWeldedSide;
            }
            else
            {
                return 2.0 * BoltedSideFlangePlateLength();
            }
        }

        /// <summary>
        /// Channel beams take their column count from FlangePlateChannelBeamNcol. Both that
        /// property and FlangePlateNcol read the same m_boltGroup.Ncols, so both branches currently
        /// return the same number.
        /// </summary>
        private int GetFlangePlateNcol()
        {
            if (BeamSection.Shape == COM.SectionShapes.C)
            {
                return FlangePlateChannelBeamNcol;
            }
            else
            {
                return FlangePlateNcol;
            }
        }

        /// <summary>
        /// Horizontal offset of the plate from the section centre. For a channel it is half the
        /// flange width less half the web: with Width 80 and tw 8 that is 36, or -36 when the beam
        /// is flipped 180 degrees. Other shapes return 0.
        /// </summary>
        private double GetFlangePlateEccentricityHzal()
        {
            if (BeamSection.Shape == COM.SectionShapes.C)
            {
                if (this.FlipBeamHorizontally())
                    return BeamSection.tw / 2.0 - BeamSection.Width / 2.0;
                else return -BeamSection.tw / 2.0 + BeamSection.Width / 2.0;
            }
            else
            {
                return 0.0;
            }
        }
        
        /// <summary>
        /// Plate width from the bolt columns. With more than two columns they are split into two
        /// groups with a wider gap: 4 columns at 60, Le 35 and a between-groups gap of 100 give
        /// 2*60 + 70 + 100 = 290. Two columns give 60 + 70 = 130, and one column gives 70.
        /// </summary>
        private double FlangePlateCalculatedWidth()
        {
            if (GetFlangePlateNcol() > 2)
            {
                return (GetFlangePlateNcol() - 2) * FlangePlateSpaTransversal +
                        2 * FlangePlateLeTransversal + FlangePlateSpaTransversalBetweenGroups;
            }
            else
            {
                return (GetFlangePlateNcol() - 1) * FlangePlateSpaTransversal +
                        2 * FlangePlateLeTransversal;
            }
        }

        private double GetBeamSectionTfTop()
        {
            if (BeamSection.Shape != COM.SectionShapes.I)
            {
                return this.BeamSection.tf;
            }
            else
            {
                return this.BeamSection.tfTop;
            }

        }
        private double GetBeamSectionTfBot()
        {
            if (BeamSection.Shape != COM.SectionShapes.I)
            {
                return this.BeamSection.tf;
            }
            else
            {
                return this.BeamSection.tfBot;
            }

        }
        private double GetBeamSectionBfTop()
        {
            if (BeamSection.Shape != COM.SectionShapes.I)
            {
                return this.BeamSection.Width;
            }
            else
            {
                return this.BeamSection.bfTop;
            }

        }
        private double GetBeamSectionBfBot()
        {
            if (BeamSection.Shape != COM.SectionShapes.I)
            {
                return this.BeamSection.Width;
            }
            else
            {
                return this.BeamSection.bfBot;
            }

        }
        /// <summary>
        /// For non-I sections the web thickness stands in for k1, so GapBetweenInnerPlates becomes
        /// 3*tw.
        /// </summary>
        private double GetBeamSectionK1()
        {
            if (BeamSection.Shape != COM.SectionShapes.I)
            {
                return this.BeamSection.tw;
            }
            else
            {
                return this.BeamSection.k1;
            }
        }

        #endregion
 
        #region Private Methods

        /// <summary>
        /// Adds two plates of the same size, one tagged for the top flange and one for the bottom.
        /// </summary>
        private void AddPlatesElements(SteelFrameConnectionElements.Elements.TConnectionElementList list)
        {
            list.AddPlate(FlangePlateMaterial.Name, FlangePlateDescription, FlangePlateCalculatedLength(),
                FlangePlateCalculatedWidth(), FlangePlateThickness, 
                LanguageStrings.LocationDescriptors.Description(this.Location),
                LanguageStrings.ElementLocations.BeamSideTop);
            list.AddPlate(FlangePlateMaterial.Name, FlangePlateDescription, FlangePlateCalculatedLength(),
                FlangePlateCalculatedWidth(), FlangePlateThickness,
                LanguageStrings.LocationDescriptors.Description(this.Location),
                LanguageStrings.ElementLocations.BeamSideBottom);
        }

        private void AddPlatesBoltedConnectorElements(SteelFrameConnectionElements.Elements.TConnectionElementList list)
        {
            // The top flange bolt group uses the top grip length, so a thicker top flange or an
            // inner plate changes its bolt length.
            SteelConnectionElements.Elements.CBoltGroup Boletero = new SteelConnectionElements.Elements.CBoltGroup(
                this.m_boltGroup.Bolts.Name, this.m_boltGroup.Bolts.Grade, this.m_boltGroup.Nrows,
                this.m_boltGroup.Ncols, this.TopBoltLength(), this.m_boltGroup.Bolts.Diameter,
                LanguageStrings.LocationDescriptors.Description(this.Location),
                LanguageStrings.ElementLocations.BeamSideTop);
            // One group is added per bolted plate side. Bolted both sides adds each group twice,
            // welded at one side adds it once.
            list.AddBoltGroup(Boletero);
            if (!WeldedAtOneSide)
            {
                list.AddBoltGroup(Boletero);
            }
            // The bottom bolt group matches the top one except for its grip, which uses the bottom
            // flange thickness.
            SteelConnectionElements.Elements.CBoltGroup Boletero2 = new SteelConnectionElements.Elements.CBoltGroup(
                this.m_boltGroup.Bolts.Name, this.m_boltGroup.Bolts.Grade, this.m_boltGroup.Nrows,
                this.m_boltGroup.Ncols, this.BottomBoltLength(), this.m_boltGroup.Bolts.Diameter,
                LanguageStrings.LocationDescriptors.Description(this.Location),
                LanguageStrings.ElementLocations.BeamSideBottom);
            list.AddBoltGroup(Boletero2);
            if (!WeldedAtOneSide)
            {
                list.AddBoltGroup(Boletero2);
            }
        }

        private void AddPlatesWeldedConnectorElements(SteelFrameConnectionElements.Elements.TConnectionElementList list)
        {
            // Weld length runs down both plate edges on the welded side and across the plate end.
            // With a welded length of 200 and a width of 130 it is 2*200 + 130 = 530.
            SteelConnectionElements.Elements.CWeldGroup Weld = new SteelConnectionElements.Elements.CWeldGroup(
                FlangePlateWeld.Name, SteelConnectionElements.WeldType.Fillet, 
                FlangePlateWeld.Fexx, 2.0 * FlangePlateLengthOnWeldedSide + FlangePlateCalculatedWidth(),
                FlangePlateWeldSize,
                LanguageStrings.LocationDescriptors.Description(this.Location),
                LanguageStrings.ElementLocations.BeamSideTop);
            list.AddWeldGroup(Weld);
            SteelConnectionElements.Elements.CWeldGroup Weld2 = new SteelConnectionElements.Elements.CWeldGroup(
                FlangePlateWeld.Name, SteelConnectionElements.WeldType.Fillet, 
                FlangePlateWeld.Fexx, 2.0 * FlangePlateLengthOnWeldedSide + FlangePlateCalculatedWidth(),
                FlangePlateWeldSize,
                LanguageStrings.LocationDescriptors.Description(this.Location),
                LanguageStrings.ElementLocations.BeamSideBottom);
            list.AddWeldGroup(Weld2);
        }

        /// <summary>
        /// Box around the two plates, centred on the splice. X runs along the plate length, Y goes
        /// from the outer face of the bottom plate to the outer face of the top plate, and Z runs
        /// across the plate width.
        /// </summary>
        private void GetLimits(out double MinX, out double MinY, out double MinZ,
            out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = -FlangePlateCalculatedLength() / 2.0;
            // Plates lie outside the flanges, so the box extends one plate thickness beyond half
            // the depth on each side.
            MinY = -BeamSection.d / 2.0 - FlangePlateThickness;
            MinZ = -FlangePlateCalculatedWidth() / 2.0;
            MaxX = FlangePlateCalculatedLength() / 2.0;
            MaxY = BeamSection.d / 2 + FlangePlateThickness;
            MaxZ = FlangePlateCalculatedWidth() / 2.0;
        }

        /// <summary>
        /// Only a 180-degree rotation mirrors the beam. Every other rotation leaves it unflipped.
        /// </summary>
        private bool FlipBeamHorizontally()
        {
            if (this.Rotation == COM.SectionRotationAngle.Angle_180)
                return true;
            return false;
        }


        #endregion

        #region Public Methods

        public SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits CreateGeometricLimits()
        {
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            return new SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }

        /// <summary>
        /// Drawn length of each beam segment: the larger of twice the depth and the plate length,
        /// plus one edge distance. With Depth 300, a plate length of 480 and Le 40 this is max(600,
        /// 480) + 40 = 640.
        /// </summary>
        private double BeamDrawingLength()
        {
            return Math.Max(2 * BeamSection.Depth, this.FlangePlateLength) + this.FlangePlateLeLongitudinal;
        }

        /// <summary>
        /// Member data used by both I-beam 3D drawers and by the DXF member pair. It passes side
        /// index 2, like CreateRightDrawingBeamData.
        /// </summary>
        SteelFrameConnectionElements.Drawing.RDrawingBeamData CreateDrawingBeamData()
        {
            return new SteelFrameConnectionElements.Drawing.RDrawingBeamData(
                this.CreateBeamSectionInfo(),
                new SteelFrameConnectionElements.Drawing.REccentricity(0, 0, 0),
                this.BeamDrawingLength(),
                Setback / 2.0, 0,0,
                false,
                2, SteelFrameConnectionElements.PlateDirection.NotConsidered, 
                this.BeamFlangePosition);
        }

        SteelFrameConnectionElements.Design.SectionIInfo CreateBeamSectionInfo()
        {
            // Wraps BeamSection with no built-up flange position. This differs from
            // BeamFlangePosition, which is passed separately to the drawing data.
            return new SteelFrameConnectionElements.Design.SectionIInfo(BeamSection,
            SteelFrameConnectionElements.BuiltUpIFlangePosition.None);
        }


        SteelFrameConnectionElements.Drawing.Geometry.SimpleFlangePlateBoltedDrawingInfo BoltedFlangePlateDrawingInfo()
        {
            // Longitudinal offset of the bolt group from the splice centre, chosen with the same
            // rule as BoltedSideFlangePlateLength so that the drawing and the plate size agree.
            double SpaVGroupDrawer;
            if (this.WeldedAtOneSide)
            {
                SpaVGroupDrawer = FlangePlateBoltGroupDistanceToCenter;
            }
            else
            {
                SpaVGroupDrawer = FlangePlateSpaLongitudinalBetweenGroups / 2.0;
            }
            SteelFrameConnectionElements.Drawing.Geometry.SimpleFlangePlateBoltedDrawingInfo info =
                new SteelFrameConnectionElements.Drawing.Geometry.SimpleFlangePlateBoltedDrawingInfo(
                FlangePlateNrow, GetFlangePlateNcol(), 
                this.Bolts.Diameter, this.FlangePlateThickness,
                this.FlangePlateSpaTransversal, this.FlangePlateSpaLongitudinal,
                this.FlangePlateLeTransversal, this.FlangePlateLeLongitudinal,
                this.FlangePlateSpaTransversalBetweenGroups,
                SpaVGroupDrawer,
                GetFlangePlateEccentricityHzal());
            return info;
        }

        /// <summary>
        /// Welded-side geometry for the drawers. The setback is halved because each beam sits
        /// Setback/2 from the centre.
        /// </summary>
        SteelFrameConnectionElements.Drawing.Geometry.SimpleFlangePlateWeldsDrawingInfo WeldedFlangePlateDrawingInfo()
        {
            SteelFrameConnectionElements.Drawing.Geometry.SimpleFlangePlateWeldsDrawingInfo info =
            new SteelFrameConnectionElements.Drawing.Geometry.SimpleFlangePlateWeldsDrawingInfo(
                this.FlangePlateLengthOnWeldedSide, this.FlangePlateWeldSize,
                this.WeldsArrangeF,
                Setback / 2.0);
            return info;
        }

        /// <summary>
        /// Channel data for the right segment (index 2). The left version below differs only in
        /// index 1.
        /// </summary>
        SteelFrameConnectionElements.Drawing.RDrawingChannelBeamData CreateRightDrawingChannelBeamData()
        {
            return new SteelFrameConnectionElements.Drawing.RDrawingChannelBeamData(this.BeamSection as COM.SectionC,
                new SteelFrameConnectionElements.Drawing.REccentricity(0, 0, 0),
                this.BeamDrawingLength(),
                this.Setback / 2.0, 0,0,
                2);
        }

        SteelFrameConnectionElements.Drawing.RDrawingChannelBeamData CreateLeftDrawingChannelBeamData()
        {
            return new SteelFrameConnectionElements.Drawing.RDrawingChannelBeamData(this.BeamSection as COM.SectionC,
                new SteelFrameConnectionElements.Drawing.REccentricity(0, 0, 0),
                this.BeamDrawingLength(),
                this.Setback / 2.0, 0,0,
                1);
        }

        /// <summary>
        /// Draws the members only when asked; the plates and bolts are drawn in either case.
        /// </summary>
        [ConnectionDesignFramework.Registry.Rendering3DMethodAttribute]
        public void Render3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d,
            bool DrawMembers)
        {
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
        /// Offset from the beam centre to the mid-plane of a flange plate: half the depth plus half
        /// the plate thickness, which puts the plate against the outer flange face.
        /// </summary>
        private double FlangePlateDistanceToBeamFlange()
        {
            return this.BeamSection.Depth / 2 + this.FlangePlateThickness / 2;
        }

        /// <summary>
        /// Clear space left between the two inner plates on either side of the web: web thickness
        /// plus the k1 clearance on each side.
        /// </summary>
        private double GapBetweenInnerPlates()
        {
            return BeamSection.tw + 2 * GetBeamSectionK1();
        }


        private void PlatesDrawer(SteelFrameConnectionElements.Drawing._3D.Id3d d3d,
            double connectedThickness, double longitudinalRotationAngle)
        {
            // The matrix is restored in finally, so a failed draw does not leave the rotation and
            // translation applied to later drawing.
            d3d.PushMatrix();
            try
            {
                SteelFrameConnectionElements.Drawing._3D.FlangePlateSimpleDraw3D PlateDrawer =
                    new SteelFrameConnectionElements.Drawing._3D.FlangePlateSimpleDraw3D(d3d,
                    BoltedFlangePlateDrawingInfo(),
                    connectedThickness);
                // Welded details take precedence. When WeldedAtOneSide is true, any inner plate is
                // not drawn, even if IncludeInnerPlate is set.
                if (this.WeldedAtOneSide)
                {
                    PlateDrawer.AssignWeldedInfo(this.WeldedFlangePlateDrawingInfo());
                }
                else if (IncludeInnerPlate)
                {
                    PlateDrawer.AssignInnerPlate(this.InnerPlateThickness, this.InnerPlateWidth,
                        GapBetweenInnerPlates());
                }

                // The rotation is applied before the translation, so at 180 degrees the same
                // positive offset places the plate under the bottom flange.
                d3d.RotateAboutZ(longitudinalRotationAngle);
                d3d.Translate(0, FlangePlateDistanceToBeamFlange(),0);
                PlateDrawer.Draw();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Bolt grip through the top flange and the flange plate, plus the inner plate when
        /// present. With tf 15, a plate of 20 and an inner plate of 12 the grip is 47.
        /// </summary>
        private double TopBoltLength()
        {
            return GetBeamSectionTfTop() + FlangePlateThickness +
                (IncludeInnerPlate ? InnerPlateThickness :0);
        }

        private double BottomBoltLength()
        {
            return GetBeamSectionTfBot() + FlangePlateThickness +
                (IncludeInnerPlate ? InnerPlateThickness : 0);
        }

        private void Draw3DConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // The same drawer runs twice, once at 0 degrees for the top plate and once at 180
            // degrees for the bottom plate, each with the grip of its own flange.
            PlatesDrawer(d3d, this.TopBoltLength(), 0);
            PlatesDrawer(d3d, this.BottomBoltLength(), 180);
        }

        private void Draw3DMembersAndConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            this.Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }

        private void Draw3DMembers(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            if(BeamSection.Shape == COM.SectionShapes.I)
            {
                SteelFrameConnectionElements.Drawing._3D.TBeam3DDrawingShapeI leftbeamdrawer =
            new SteelFrameConnectionElements.Drawing._3D.TBeam3DDrawingShapeI(d3d,
            this.CreateDrawingBeamData(), null, null);

                SteelFrameConnectionElements.Drawing._3D.TBeam3DDrawingShapeI rightbeamdrawer =
                new SteelFrameConnectionElements.Drawing._3D.TBeam3DDrawingShapeI(d3d,
                this.CreateDrawingBeamData(),null,null);

                d3d.PushMatrix();
                d3d.Translate(Setback / 2, 0, 0);
                leftbeamdrawer.Draw(0, false); 
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(-Setback / 2, 0, 0);
                rightbeamdrawer.Draw(180, false);
                d3d.PopMatrix();
            }
            else if(BeamSection.Shape == COM.SectionShapes.C)
            {
                // Channel segments are both drawn at 0 degrees. The left one is shifted back by
                // its full drawn length so that it ends Setback/2 before the centre.
                SteelFrameConnectionElements.Drawing._3D.Beam3DDrawingShapeChannel leftbeamdrawer =
            new SteelFrameConnectionElements.Drawing._3D.Beam3DDrawingShapeChannel(d3d,
            this.CreateLeftDrawingChannelBeamData(),
            null);
                
                d3d.PushMatrix();
                d3d.Translate(-Setback / 2 - this.BeamDrawingLength(), 0, 0);
                leftbeamdrawer.Draw(0, false, this.FlipBeamHorizontally());
                d3d.PopMatrix();

                SteelFrameConnectionElements.Drawing._3D.Beam3DDrawingShapeChannel rightbeamdrawer =
                new SteelFrameConnectionElements.Drawing._3D.Beam3DDrawingShapeChannel(d3d,
                this.CreateRightDrawingChannelBeamData() ,
                null);
                d3d.PushMatrix();
                d3d.Translate(Setback / 2, 0, 0);
                // Both channel segments take the same flip, so their flanges stay on the same side
                // of the web.
                rightbeamdrawer.Draw(0, false, this.FlipBeamHorizontally());
                d3d.PopMatrix();
            }
        }

        private SteelFrameConnectionElements.Drawing.RDrawingBeamData CreateRightDrawingBeamData()
        {
            return new SteelFrameConnectionElements.Drawing.RDrawingBeamData(
                this.CreateBeamSectionInfo(),
                new SteelFrameConnectionElements.Drawing.REccentricity(0, 0, 0),
                this.BeamDrawingLength(),
                Setback / 2.0, 0,0,
                false,
                2, SteelFrameConnectionElements.PlateDirection.NotConsidered, 
                this.BeamFlangePosition);
        }

        private SteelFrameConnectionElements.Drawing.RDrawingBeamData CreateLeftDrawingBeamData()
        {
            return new SteelFrameConnectionElements.Drawing.RDrawingBeamData(
                this.CreateBeamSectionInfo(),
                new SteelFrameConnectionElements.Drawing.REccentricity(0, 0, 0),
                this.BeamDrawingLength(),
                Setback / 2.0, 0,0,
                false,
                1, SteelFrameConnectionElements.PlateDirection.NotConsidered,
                this.BeamFlangePosition);
        }


        private SteelFrameConnectionElements.Drawing.BeamSpliceMembers_I_C_DataToDraw
            GetJointMembersICDataToDraw()
        {
            SteelFrameConnectionElements.Drawing.BeamSpliceMembers_I_C_DataToDraw Data =
                new SteelFrameConnectionElements.Drawing.BeamSpliceMembers_I_C_DataToDraw();

                if(BeamSection.Shape == COM.SectionShapes.I)
                {
                    Data.AssignLeftBeamData(CreateLeftDrawingBeamData());
                }
                else if(BeamSection.Shape == COM.SectionShapes.C)
                {
                    Data.AssignLeftBeamChannelData(this.CreateLeftDrawingChannelBeamData());
                }
            if (BeamSection.Shape == COM.SectionShapes.I)
            {
                Data.AssignRightBeamData(CreateRightDrawingBeamData());
            }
            else if (BeamSection.Shape == COM.SectionShapes.C)
            {
                Data.AssignRightBeamChannelData(this.CreateRightDrawingChannelBeamData());
            }
            return Data;
        }

        /// <summary>
        /// Union of the full member drawing box and the plate box from GetLimits. Z takes whichever
        /// is wider, the beam flange or the plate. It always reports success.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy,
            out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Each beam extends its drawn length beyond the half setback, for example 640 + 10 =
            // 650 on each side with a setback of 20.
            Aminx = -BeamDrawingLength() - Setback / 2;
            Aminy = -BeamSection.Depth / 2 - FlangePlateThickness;
            Aminz = Math.Min(-BeamSection.Width / 2, - this.FlangePlateCalculatedWidth() / 2);
            Amaxx = BeamDrawingLength() + Setback / 2;
            Amaxy = BeamSection.Depth / 2 + FlangePlateThickness;
            Amaxz = Math.Max(BeamSection.Width / 2, this.FlangePlateCalculatedWidth() / 2);


            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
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
        /// The members must be drawn first, because the member drawer produces the view positions
        /// that the connector drawer places its views at.
        /// </summary>
        [ConnectionDesignFramework.Registry.RenderingDxfMethodAttribute]
        public void RenderDxf(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int Index)
        {
            SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF ViewPositions;
            this.DrawDxfMembers(Dxf, out ViewPositions);
            this.DrawDxfConnector(Dxf, ViewPositions);
        }

        /// <summary>
        /// Builds a member pair from two copies of the same beam data.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.TBeamSpliceMembersDataToDraw GetJointMembersDataToDrawDXF()
        {
            return new SteelFrameConnectionElements.Drawing.TBeamSpliceMembersDataToDraw(
                CreateDrawingBeamData(),
                CreateDrawingBeamData());
        }

        private void DrawDxfMembers(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf,
            out SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF ViewPositionsDXF)
        {
            SteelFrameConnectionElements.Drawing.BeamSpliceMembers_I_C_DataToDraw DataToDraw =
                GetJointMembersICDataToDraw();

            // The flip flag is passed for both beams so that the DXF views match the 3D
            // orientation. The detail and bottom views are turned off below.
            BeamSplice_I_C_JointDXF Drawer =
                new BeamSplice_I_C_JointDXF(Dxf, DataToDraw,
                0, this.FlipBeamHorizontally(), this.FlipBeamHorizontally(), OnDxfVariable);
            Drawer.ShowDetailView = false;
            Drawer.ShowBottomView = false;
            
            Drawer.DrawDxf(0);

            ViewPositionsDXF = Drawer.ViewPositionsDXF;
        }

        void DrawDxfConnector(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf,
            SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions)
        {
            // The connector drawer takes separate top and bottom flange thicknesses, plus a
            // channel flag and flip, so that it can place the holes and offsets for either shape.
            SteelFrameConnectionElements.Connector.TConnectorTemplateDXF FlangeBS =
                new SteelFrameConnectionElements.Connector.FlangePlateBSSimpleDXF(Dxf,
                    viewPositions, this.Location, BoltedFlangePlateDrawingInfo(), this.GetBeamSectionTfTop(),
                    this.GetBeamSectionTfBot(),
                    BeamSection.Depth, BeamSection.Width,
                    BeamSection.tw, BeamSection.Shape == COM.SectionShapes.C, this.FlipBeamHorizontally());

            // Same precedence as in 3D: welded details win over the inner plate. The cast reaches
            // members that exist only on the concrete type.
            if (this.WeldedAtOneSide)
            {
                (FlangeBS as SteelFrameConnectionElements.Connector.FlangePlateBSSimpleDXF).AssignWeldedInfo(
                    this.WeldedFlangePlateDrawingInfo());
            }
            else if (IncludeInnerPlate)
            {
                (FlangeBS as SteelFrameConnectionElements.Connector.FlangePlateBSSimpleDXF).AssignInnerPlate(
                    this.InnerPlateThickness, this.InnerPlateWidth,
                    GapBetweenInnerPlates());
            }
            // Passes on the joint's DXF variable handler so that the connector drawing uses the
            // same handler as the members.
            FlangeBS.OnDxfVariable = OnDxfVariable;
            FlangeBS.DrawDxf();
        }


        #endregion

        #region Public Properties

        /// <summary>
        /// This joint supplies an empty design tag.
        /// </summary>
        public override string DesignTag
        {
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Fixed at 0 and used only to build the location descriptions of the elements.
        /// </summary>
        private int Location
        {
            get 
            {
                return 0;
            }
        }

        public COM.Section BeamSection
        {
            get
            {
                return this.m_beam.Section;
            }
            set
            {
                this.m_beam.Section = value;
            }
        }

        public COM.Material BeamMaterial
        {
            get
            {
                return this.m_beam.Material;
            }
            set
            {
                this.m_beam.Material = value;
            }
        }

        public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition
        {
            set;
            get;
        }

        public SteelFrameConnectionElements.HoleTypes MemberHoleType
        {
            get
            {
                return this.m_beamBolts.HoleType;
            }
            set
            {
                this.m_beamBolts.HoleType = value;
            }
        }

        public SteelFrameConnectionElements.SlotDirection MemberVertSlot
        {
            get
            {
                return this.m_beamBolts.VertSlot;
            }
            set
            {
                this.m_beamBolts.VertSlot = value;
            }
        }

        /// <summary>
        /// Gap between the two beam ends. Each end sits at plus or minus Setback/2 from the splice
        /// centre in every drawing.
        /// </summary>
        public double Setback { get; set; }

        public COM.Material FlangePlateMaterial { get; set; }

        public SteelFrameConnectionElements.PlateComponentType FlangePlateType { get; set; }

        public COM.Bolt Bolts
        {
            get
            {
                return this.m_boltGroup.Bolts;
            }
            set
            {
                this.m_boltGroup.Bolts = value;
            }
        }

        /// <summary>
        /// Shares m_boltGroup.Ncols with FlangePlateChannelBeamNcol, so setting either one changes
        /// both.
        /// </summary>
        public int FlangePlateNcol
        {
            get
            {
                return this.m_boltGroup.Ncols;
            }
            set
            {
                this.m_boltGroup.Ncols = value;
            }
        }

        public int FlangePlateChannelBeamNcol
        {
            get
            {
                return this.m_boltGroup.Ncols;
            }
            set
            {
                this.m_boltGroup.Ncols = value;
            }
        }

        public int FlangePlateNrow
        {
            get
            {
                return this.m_boltGroup.Nrows;
            }
            set
            {
                this.m_boltGroup.Nrows = value;
            }
        }

        /// <summary>
        /// Transverse spacing is stored as the bolt group's SpaH and longitudinal spacing as SpaV.
        /// </summary>
        public double FlangePlateSpaTransversal
        {
            get
            {
                return this.m_boltGroup.SpaH;
            }
            set
            {
                this.m_boltGroup.SpaH = value;
            }
        }

        public double FlangePlateSpaLongitudinal
        {
            get
            {
                return this.m_boltGroup.SpaV;
            }
            set
            {
                this.m_boltGroup.SpaV = value;
            }
        }

        /// <summary>
        /// Extra gap between the two column groups, used only when there are more than two columns.
        /// </summary>
        public double FlangePlateSpaTransversalBetweenGroups
        {
            get;
            set;
        }

        /// <summary>
        /// Gap between the bolt groups on either side of the splice, used only when bolted on both
        /// sides.
        /// </summary>
        public double FlangePlateSpaLongitudinalBetweenGroups
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as the flange plate record's Length, but it is only the welded portion, not the
        /// full plate length.
        /// </summary>
        public double FlangePlateLengthOnWeldedSide
        {
            get
            {
                return this.m_flangePlate.Length;
            }
            set
            {
                this.m_flangePlate.Length = value;
            }
        }

        public double FlangePlateThickness
        {
            get
            {
                return this.m_flangePlate.Thickness;
            }
            set
            {
                this.m_flangePlate.Thickness = value;
            }
        }

        public double FlangePlateLeLongitudinal
        {
            get
            {
                return this.m_bolts.Lev;
            }
            set
            {
                this.m_bolts.Lev = value;
            }
        }

        public double FlangePlateLeTransversal
        {
            get
            {
                return this.m_bolts.Leh;
            }
            set
            {
                this.m_bolts.Leh = value;
            }
        }

        public SteelFrameConnectionElements.HoleTypes FlangePlateHoleType
        {
            get
            {
                return this.m_bolts.HoleType;
            }
            set
            {
                this.m_bolts.HoleType = value;
            }
        }

        public SteelFrameConnectionElements.SlotDirection FlangePlateVertSlot
        {
            get
            {
                return this.m_bolts.VertSlot;
            }
            set
            {
                this.m_bolts.VertSlot = value;
            }
        }

        public COM.Weld FlangePlateWeld
        {
            get
            {
                return this.m_welds.Weld;
            }
            set
            {
                this.m_welds.Weld = value;
            }
        }

        public double FlangePlateWeldSize
        {
            get
            {
                return this.m_welds.WeldSize;
            }
            set
            {
                this.m_welds.WeldSize = value;
            }
        }

        public SteelFrameConnectionElements.FilletArrangeType WeldsArrangeF { get; set; }

        public bool WeldedAtOneSide { get; set; }

        /// <summary>
        /// Longitudinal distance from the centre to the bolt group, used only when WeldedAtOneSide
        /// is true.
        /// </summary>
        public double FlangePlateBoltGroupDistanceToCenter { set; get; }

        public bool IncludeInnerPlate { set; get; }

        public double InnerPlateThickness { set; get; }

        public double InnerPlateWidth { set; get; }

        /// <summary>
        /// Rebuilt on every read from the current calculated size, so it tracks later changes to
        /// the bolt layout.
        /// </summary>
        public String FlangePlateDescription
        {
            get
            {
                return (SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(
                    this.FlangePlateCalculatedLength(),
                    this.FlangePlateCalculatedWidth(),
                    this.FlangePlateThickness));
            }
        }

        /// <summary>
        /// The inner plate takes the full flange plate length, with its own width and thickness.
        /// </summary>
        public String InnerPlateDescription
        {
            get
            {
                return (SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(
                    this.FlangePlateCalculatedLength(),
                    this.InnerPlateWidth,
                    this.InnerPlateThickness));
            }
        }

        /// <summary>
        /// Distance between the flange mid-thicknesses. With d 300 and both flanges 15 it is 300 -
        /// 7.5 - 7.5 = 285.
        /// </summary>
        public double MomentArm
        {
            get
            {
                return (BeamSection.d - GetBeamSectionTfTop() / 2 - GetBeamSectionTfBot() / 2
                    );
            }
        }

        public double GapBetweenInteriorPlates
        {
            get
            {
                return GapBetweenInnerPlates();
            }
        }

        /// <summary>
        /// Share of the gross section area that lies in the flanges. With two flanges of 15 by 150
        /// and an area of 7000 it is 4500 / 7000, about 0.64.
        /// </summary>
        public double AreaReductionFactorForAxialLoad
        {
            get
            {
                return (GetBeamSectionTfTop() * GetBeamSectionBfTop() +
                    GetBeamSectionTfBot() * GetBeamSectionBfBot()) / BeamSection.Area;
            }
        }

        public double FlangePlateLength
        {
            get
            {
                return FlangePlateCalculatedLength();
            }
        }

        public double FlangePlateWidth
        {
            get
            {
                return FlangePlateCalculatedWidth();
            }
        }

        /// <summary>
        /// Same as the flange plate length, whatever the welded setting.
        /// </summary>
        public double InnerPlateLength
        {
            get
            {
                return FlangePlateLength;
            }
        }

        /// <summary>
        /// When welded, the top half length is the welded portion. Otherwise it is the bolted half.
        /// </summary>
        public double TopPlateHalfLength
        {
            get
            {
                if (WeldedAtOneSide)
                {
                    return FlangePlateLengthOnWeldedSide;
                }
                else
                {
                    return BoltedSideFlangePlateLength();
                }
            }
        }

        /// <summary>
        /// Always the bolted half, even when the splice is welded at one side.
        /// </summary>
        public double BottomPlateHalfLength
        {
            get
            {
                return BoltedSideFlangePlateLength();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Base elements are added first, then the plates and bolt groups. Weld groups are added
        /// only for a splice welded at one side.
        /// </summary>
        public override void AssignConnectionElementList(
            SteelFrameConnectionElements.Elements.TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);
            AddPlatesElements(connectionElementList);
            AddPlatesBoltedConnectorElements(connectionElementList);
            if (WeldedAtOneSide)
            {
                AddPlatesWeldedConnectorElements(connectionElementList);
            }
        }

        /// <summary>
        /// Only Angle_180 has an effect here, through FlipBeamHorizontally.
        /// </summary>
        public COM.SectionRotationAngle Rotation { set; get; }

        #endregion

    }
}
