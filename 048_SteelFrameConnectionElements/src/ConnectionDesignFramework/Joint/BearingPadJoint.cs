using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Definitions.Graphics;
using System;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Joint
{
    public class BearingPadJoint : SteelFrameJoint
    {
        /// <summary>
        /// Backing storage for the beam, support, pad and end plate properties; the section,
        /// material, position type and plate dimensions are read and written through these fields.
        /// </summary>
        private RBeamMemberData m_beam;
        private RSupportMemberData m_support;
        private BearingPadData m_bearingPad;
        private BearingEndPlateData m_endPlate;
        /// <summary>
        /// Weld type and size for the end plate and pad welds, exposed through the EndPlateWeld*
        /// and BearingPadWeld* properties.
        /// </summary>
        private WeldBasicData m_endPlateWeld, m_bearingPadWeld;

        /// <summary>
        /// Adds the pad as one plate entry on the support side, using location descriptor 0 and the
        /// generated length x width x thickness description.
        /// </summary>
        private void AddBearingPadElements(TConnectionElementList list)
        {
            list.AddPlate(BearingPadMaterial.Name, BearingPadDescription, BearingPadLength, BearingPadWidth, BearingPadThickness, LocationDescriptors.Description(0), ElementLocations.SupportSide);
        }

        private void AddEndPlateElements(TConnectionElementList list)
        {
            list.AddPlate(EndPlateMaterial.Name, EndPlateDescription, EndPlateLength, EndPlateWidth, EndPlateThickness, LocationDescriptors.Description(0), ElementLocations.SupportSide);
            // The bolt group uses the rows x columns layout and a length from GetBoltLength, so
            // bolt length follows the end plate thickness and the support thickness.
            list.AddBoltGroup(EndPlateBolts.Name, EndPlateBolts.Grade, EndPlateBoltsNrows, EndPlateBoltsNcols, GetBoltLength(), EndPlateBolts.Diameter, LocationDescriptors.Description(0), ElementLocations.SupportSide);
        }

        private double GetSupportDrawingInPlaneLength()
        {
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (SupportPositionType) {
                        case JointType.BeamToColumnWeb:
                            return SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.d;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                case SectionShapes.HSS_RECT:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToColumnWeb:
                            return SupportSection.b;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        /// <summary>
        /// Unlike the in-plane helper, this branches only on position type: Depth when framing into
        /// the web, Width when framing into the flange. It feeds the z range in Drawing3DLimits.
        /// </summary>
        private double GetSupportDrawingOutOfPlaneDepth()
        {
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnWeb:
                    return SupportSection.Depth;
                case JointType.BeamToColumnFlange:
                    return SupportSection.Width;
                default:
                    throw new ArgumentException("Invalid support position type");
            }
        }

        /// <summary>
        /// At a column end, centres the beam depth within the support drawing length; otherwise
        /// returns zero. For example, a drawing length of 600 and a beam depth of 400 give (600 -
        /// 400) / 2 = 100.
        /// </summary>
        private double GetSupportDrawingMinYOffset()
        {
            if (ColumnEnd)
                return (GetSupportBeamJointGeometry().SupportDrawingLength - BeamSection.Depth) / 2;
            else
                return 0;
        }

        private double GetPackerThickness()
        {
            // A fixed 4 mm packer, scaled by the global length unit so the value matches the
            // active unit system.
            return 4.0 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Bolt length is the grip: the beam-to-support gap (end plate plus packer) plus the
        /// support part that is clamped. An I-section web uses tw, an I-section flange uses tfTop,
        /// and an HSS wall uses T for either face. Example: a 20 mm end plate, a 4 mm packer and a
        /// 10 mm web give 34 mm.
        /// </summary>
        private double GetBoltLength()
        {
            double supportWidth;
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToColumnWeb:
                            supportWidth = SupportSection.tw;
                            break;
                        case JointType.BeamToColumnFlange:
                            supportWidth = SupportSection.tfTop;
                            break;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                    break;
                case SectionShapes.HSS_RECT:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToColumnWeb:
                        case JointType.BeamToColumnFlange:
                            supportWidth = SupportSection.T;
                            break;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                    break;
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
            return GetSupportBeamGap() + supportWidth;
        }

        private SectionIInfo CreateBeamSectionInfo()
        {
            return new SectionIInfo(BeamSection, BeamFlangePosition);
        }

        private RSupportInfo CreateSupportInfo()
        {
            // Passes 0 for the first offset and the support section depth as the connected depth
            // used by the joint geometry.
            return new RSupportInfo(SupportSection, SupportMaterial, 0, m_support.Section.Depth, SupportFlangePosition);
        }

        private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
        {
            // Built from beam depth, the width of whichever flange BeamFlangePosition selects (top
            // or bottom), and the support's connected depth. A new instance is created on every
            // call.
            return new RSupportBeamJointGeometry(CreateBeamSectionInfo().d,
                BeamFlangePosition == BuiltUpIFlangePosition.TopFlange ? CreateBeamSectionInfo().bfTop : CreateBeamSectionInfo().bfBot,
                0, CreateSupportInfo().ConnectedDepth, false);
        }

        private double GetSupportDrawingLength()
        {
            // The bracketed term equals minus GetLimits' MinY: how far the end plate and pad reach
            // below the beam bottom flange. It is scaled by 1.5 so the support drawing extends
            // past the connector. Example: plate length 200, distance 50 and pad length 100 give
            // (200 - 50 + 100) * 1.5 = 375 added.
            double endPlateDrwaingProtrusion = (EndPlateLength - BeamBottomFlangeToEndPlateTopDistance + BearingPadLength) * 1.5;
            return GetSupportBeamJointGeometry().SupportDrawingLength + endPlateDrwaingProtrusion;
        }

        private double GetVerticalTranslate()
        {
            // With the beam centred on y = 0, -d/2 is its bottom face, and adding the distance
            // gives the end plate top. Example: d = 400 and distance 50 give -150.
            return -BeamSection.d / 2 + BeamBottomFlangeToEndPlateTopDistance;
        }

        private double GetSupportVerticalEccentricityForDrawing()
        {
            // At a column end, shifts the support so its top lines up with the beam top. The
            // support y range then becomes -L + d/2 to d/2. Example: L = 1000 and d = 400 give an
            // offset of 300 and a range of -800 to 200.
            if (ColumnEnd)
                return GetSupportDrawingLength() / 2 - BeamSection.d / 2;
            else
                return 0;
        }

        private double GetSupportBeamGap()
        {
            // The beam-to-support gap is end plate plus packer. It is shared by the beam drawing
            // data, bolt length and both connector drawers, so all of them stay consistent.
            return EndPlateThickness + GetPackerThickness();
        }

        private RDrawingBeamData GetBeamDrawingData()
        {
            // Only the horizontal offset is applied to the beam; the vertical and third components
            // stay zero.
            var beamEccentricity = new REccentricity(HorizontalEccentricity, 0, 0);
            return new RDrawingBeamData(CreateBeamSectionInfo(), beamEccentricity,
                GetSupportBeamJointGeometry().BeamDrawingLength, GetSupportBeamGap(), 0, 0, false, 0, PlateDirection.NotConsidered, BeamFlangePosition);
        }

        private RDrawingSupportData GetSupportDrawingData()
        {
            var supportEccentricity = new REccentricity(0, GetSupportVerticalEccentricityForDrawing(), 0);
            return new RDrawingSupportData(SupportSection, supportEccentricity, GetSupportDrawingLength(), 0, 0, PlateDirection.NotConsidered, SupportFlangePosition);
        }

        private TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
        {
            return new TSupportBeamMembersDataToDraw(GetBeamDrawingData(), GetSupportDrawingData(), SupportPositionType);
        }

        private BearingPadMembersDrawingInfo CreateBearingPadMembersDrawingInfo()
        {
            return new BearingPadMembersDrawingInfo(BeamSection, SupportSection, HorizontalEccentricity, SupportPositionType, GetVerticalTranslate());
        }

        private BearingPadDrawingInfo CreateBearingPadDrawingInfo()
        {
            return new BearingPadDrawingInfo(BearingPadThickness, BearingPadLength, BearingPadWidth, BearingPadDescription);
        }

        private BearingPadWeldDrawingInfo CreateBearingPadWeldDrawingInfo()
        {
            return new BearingPadWeldDrawingInfo(BearingPadWeld, BearingPadWeldSize, BearingPadWeldAcrossPadBottom);
        }

        private BearingEndPlateDrawingInfo CreateEndPlateDrawingInfo()
        {
            return new BearingEndPlateDrawingInfo(EndPlateThickness, EndPlateLength, EndPlateWidth, GetPackerThickness(), BeamBottomFlangeToEndPlateTopDistance, EndPlateDescription);
        }

        private BearingEndPlateBoltDrawingInfo CreateEndPlateBoltDrawingInfo()
        {
            return new BearingEndPlateBoltDrawingInfo(EndPlateBoltsNrows, EndPlateBoltsNcols, EndPlateBolts.Diameter, EndPlateBoltsSpaV, EndPlateBoltsSpaH, GetBoltLength(), EndPlateBoltsDistanceToBeamFlange);
        }

        private BearingEndPlateWeldDrawingInfo CreateEndPlateWeldDrawingInfo()
        {
            return new BearingEndPlateWeldDrawingInfo(EndPlateWeld, EndPlateWeldSize, EndPlateWeldAcrossBeamFlanges);
        }

        private void Draw3DMembers(Id3d d3d)
        {
            // Draws only the beam and support members; connectors are drawn separately.
            new PrismaticSupportPrismaticBeamJointDraw3D(d3d, GetJointMembersDataToDraw()).Draw();
        }

        private void Draw3DConnectors(Id3d d3d)
        {
            // All six drawing-info objects are rebuilt from the current properties each time the
            // connector is drawn.
            BearingPadConnectorDraw3D bearingPadConnectorDraw3D = new BearingPadConnectorDraw3D(CreateBearingPadMembersDrawingInfo(),
                CreateBearingPadDrawingInfo(), CreateBearingPadWeldDrawingInfo(),
                CreateEndPlateDrawingInfo(), CreateEndPlateBoltDrawingInfo(), CreateEndPlateWeldDrawingInfo(), GetSupportBeamGap());
            bearingPadConnectorDraw3D.Draw(d3d);
        }

        private void Draw3DMembersAndConnectors(Id3d d3d)
        {
            // Members are drawn before connectors onto the same 3D target.
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }

        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            TSupportBeamMembersDataToDraw jointMembersDataToDraw = GetJointMembersDataToDraw();
            // Member DXF drawing comes first because the view positions it produces place the
            // connector views.
            PrismaticSupportBeamJointDXF prismaticSupportBeamJointDXF = new PrismaticSupportBeamJointDXF(Dxf, jointMembersDataToDraw, ColumnEnd, OnDxfVariable);
            // Only the front view is produced; the bottom view is switched off.
            prismaticSupportBeamJointDXF.ShowFrontView = true;
            prismaticSupportBeamJointDXF.ShowBottomView = false;

            // The setback dimension is drawn as not editable, and DrawDxf is called with index 0.
            prismaticSupportBeamJointDXF.SetbackDimEditable = false;
            prismaticSupportBeamJointDXF.DrawDxf(0);
            // View positions are read only after DrawDxf has run.
            ViewPositionsDXF = prismaticSupportBeamJointDXF.ViewPositionsDXF;
        }

        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // Reuses the members' view positions and the shared gap; the final 0 and the
            // OnDxfVariable hookup are passed through as given.
            new BearingPadConnectorDXF(Dxf, viewPositions, CreateBearingPadMembersDrawingInfo(), CreateBearingPadDrawingInfo(), CreateBearingPadWeldDrawingInfo(),
                CreateEndPlateDrawingInfo(), CreateEndPlateBoltDrawingInfo(), CreateEndPlateWeldDrawingInfo(), GetSupportBeamGap(), 0)
            { OnDxfVariable = OnDxfVariable }.DrawDxf();
        }

        public BearingPadJoint()
        {
        }

        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // When DrawMembers is false, only the connectors are rendered, with no beam or
            // support.
            if (DrawMembers)
                Draw3DMembersAndConnectors(d3d);
            else
                Draw3DConnectors(d3d);
        }

        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int Index)
        {
            RViewPositionsDXF viewPositions;
            // The out parameter ties the two steps together, so this order is needed: the
            // connector call depends on positions set by the member drawing.
            DrawDxfMembers(dxf, out viewPositions);
            DrawDxfConnector(dxf, viewPositions);
        }

        /// <summary>
        /// Connector-only extents. x runs from 0 to the thicker of the plate-plus-packer stack and
        /// the pad. y runs from the pad bottom up to the end plate top. z is centred on the
        /// horizontal eccentricity with half the wider plate. Example: eccentricity 10, end plate
        /// width 150 and pad width 120 give z from -65 to 85.
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = BeamBottomFlangeToEndPlateTopDistance - EndPlateLength - BearingPadLength;
            MinZ = HorizontalEccentricity - Math.Max(EndPlateWidth / 2, BearingPadWidth / 2);
            MaxX = Math.Max(EndPlateThickness + GetPackerThickness(), BearingPadThickness);
            MaxY = BeamBottomFlangeToEndPlateTopDistance;
            MaxZ = HorizontalEccentricity + Math.Max(EndPlateWidth / 2, BearingPadWidth / 2);
        }

        public override bool Drawing3DLimits(
           out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The support extends back from the beam-side face by half its in-plane size plus half
            // its section depth.
            Aminx = -GetSupportDrawingInPlaneLength() / 2 - SupportSection.Depth / 2;
            Aminy = -GetSupportDrawingLength() / 2 - GetSupportVerticalEccentricityForDrawing();
            Aminz = Math.Min(-GetSupportDrawingOutOfPlaneDepth() / 2, -BeamSection.Width / 2 + HorizontalEccentricity);

            // The beam drawing length plus the setback bounds the far x end.
            Amaxx = GetSupportBeamJointGeometry().BeamDrawingLength + Setback;
            Amaxy = GetSupportDrawingLength() / 2 - GetSupportVerticalEccentricityForDrawing();
            Amaxz = Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2, BeamSection.Width / 2 + HorizontalEccentricity);

            // The connector limits are merged in so the box covers plates that reach past the
            // member drawing.
            double xmin, ymin, zmin, xmax, ymax, zmax;
            GetLimits(out xmin, out ymin, out zmin, out xmax, out ymax, out zmax);

            Aminx = Math.Min(Aminx, xmin);
            Aminy = Math.Min(Aminy, ymin);
            Aminz = Math.Min(Aminz, zmin);
            Amaxx = Math.Max(Amaxx, xmax);
            Amaxy = Math.Max(Amaxy, ymax);
            Amaxz = Math.Max(Amaxz, zmax);
            // Always reports that the limits are available.
            return true;
        }

        /// <summary>
        /// This joint type returns an empty design tag.
        /// </summary>
        public override string DesignTag { get { return string.Empty; } }
        /// <summary>
        /// Writes go straight into the support data, changing the shape/position branches used by
        /// every geometry helper.
        /// </summary>
        public JointType SupportPositionType
        {
            get { return m_support.PositionType; }
            set { m_support.PositionType = value; }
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
        public double Setback { get; set; }
        public double HorizontalEccentricity { get; set; }
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        public Section SupportSection
        {
            get { return m_support.Section; }
            set { m_support.Section = value; }
        }
        public Material SupportMaterial
        {
            get { return m_support.Material; }
            set { m_support.Material = value; }
        }
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        public bool ColumnEnd { get; set; }
        public bool HasOppositeBeam { get; set; }
        public Material BearingPadMaterial { get; set; }
        public PlateComponentType BearingPadComponentType { get; set; }
        public double BearingPadWidth
        {
            get { return m_bearingPad.Width; }
            set { m_bearingPad.Width = value; }
        }
        public double BearingPadLength
        {
            get { return m_bearingPad.Length; }
            set { m_bearingPad.Length = value; }
        }
        public double BearingPadThickness
        {
            get { return m_bearingPad.Thickness; }
            set { m_bearingPad.Thickness = value; }
        }
        public Weld BearingPadWeld
        {
            get { return m_bearingPadWeld.Weld; }
            set { m_bearingPadWeld.Weld = value; }
        }
        public double BearingPadWeldSize
        {
            get { return m_bearingPadWeld.WeldSize; }
            set { m_bearingPadWeld.WeldSize = value; }
        }
        /// <summary>
        /// Recomputed on each read from length, width and thickness, so it always matches the
        /// current dimensions.
        /// </summary>
        public string BearingPadDescription => PlateTools.BuildPlateDescription(BearingPadLength, BearingPadWidth, BearingPadThickness);
        public bool BearingPadWeldAcrossPadBottom { get; set; }
        public Material EndPlateMaterial { get; set; }
        public PlateComponentType EndPlateComponentType { get; set; }
        public double EndPlateWidth
        {
            get { return m_endPlate.Width; }
            set { m_endPlate.Width = value; }
        }
        public double EndPlateLength
        {
            get { return m_endPlate.Length; }
            set { m_endPlate.Length = value; }
        }
        public double EndPlateThickness
        {
            get { return m_endPlate.Thickness; }
            set { m_endPlate.Thickness = value; }
        }
        public Bolt EndPlateBolts { get; set; }
        public int EndPlateBoltsNrows { get; set; }
        public int EndPlateBoltsNcols { get; set; }
        public double EndPlateBoltsSpaH { get; set; }
        public double EndPlateBoltsSpaV { get; set; }
        public double EndPlateBoltsDistanceToBeamFlange
        {
            get { return m_endPlate.BoltDistanceToBeamFlange; }
            set { m_endPlate.BoltDistanceToBeamFlange = value; }
        }
        public Weld EndPlateWeld
        {
            get { return m_endPlateWeld.Weld; }
            set { m_endPlateWeld.Weld = value; }
        }
        public double EndPlateWeldSize
        {
            get { return m_endPlateWeld.WeldSize; }
            set { m_endPlateWeld.WeldSize = value; }
        }
        public string EndPlateDescription => PlateTools.BuildPlateDescription(EndPlateLength, EndPlateWidth, EndPlateThickness);
        public bool EndPlateWeldAcrossBeamFlanges { get; set; }
        /// <summary>
        /// Vertical distance from the beam bottom flange to the top of the end plate. It sets MaxY,
        /// the vertical translate and the support drawing protrusion.
        /// </summary>
        public double BeamBottomFlangeToEndPlateTopDistance { get; set; }
        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            // Base entries are added first, then the pad plate, then the end plate and its bolts,
            // which fixes their order in the list.
            base.AssignConnectionElementList(connectionElementList);

            AddBearingPadElements(connectionElementList);
            AddEndPlateElements(connectionElementList);
        }
        public bool CheckMembersCompatibility()
        {
            // Compatibility is checked with no cope, the boolean flag set to true, and zero values
            // for both numeric arguments.
            var cope = RCope.NO_COPE;
            return WarningsChecks.MembersCompatibility(m_support.Section, m_beam.Section, m_support.PositionType, true, 0, 0, cope);
        }

        public RGeometricLimits CreateGeometricLimits()
        {
            double xmin, ymin, zmin, xmax, ymax, zmax;
            GetLimits(out xmin, out ymin, out zmin, out xmax, out ymax, out zmax);
            return new RGeometricLimits(xmin, ymin, zmin, xmax, ymax, zmax);
        }

        public bool CheckConnectorFitInBeam()
        {
            // Only I-shaped beams can be checked; any other beam shape throws
            // InvalidOperationException.
            if (m_beam.Section.Shape == SectionShapes.I)
            {
                // Compares the connector's geometric limits with the beam's T and Depth, passing
                // zero for both remaining arguments.
                return WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), m_beam.Section.T, m_beam.Section.Depth, 0, 0);
            }
            else
            {
                throw new InvalidOperationException("Joint supports only I shaped beams");
            }
        }
    }
}
