/*
 * Describes a beam seated on a support through a bottom seat connector, which is either a steel
 * angle or a built-up tee, with an optional separate top angle. From these inputs it builds the 3D
 * model, the DXF drawing and the list of connection elements. Public properties hold the inputs,
 * and many of them write into private bolt-group, plate-bolt, weld and tee-seat data objects.
 * Private helpers rebuild lengths, offsets and drawing-info objects from those inputs on every
 * call. Render3D, RenderDxf and AssignConnectionElementList branch on the tee/angle choice and on
 * SymmetricAngleConfiguration, and add column stiffeners only when HasStiffeners holds. DXF output
 * draws the members first, because their drawer supplies the view positions that the connector and
 * stiffener drawers use.
 */
using System;
using System.Linq;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Joint;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Elements;
using SteelConnectionElements.Elements;
using ConnectionGraphics;

namespace ConnectionDesignFramework.Joint {
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
   /// <summary>
   /// Derives from SteelFrameJoint and overrides its connector and beam offsets, its 3D drawing
   /// limits, its design tag and its connection element list; the parameterless constructor only
   /// calls the base constructor.
   /// </summary>
   public class FlangeAnglesJoint : SteelFrameJoint {
      // Beam
      private RBeamMemberData    m_beam;
      // Support
      private RSupportMemberData m_support;
      // Connector 
      private BoltGroupData  m_beamBoltGroup;
      private BoltGroupData  m_supportBoltGroup;
      /// <summary>
      /// Holds the hole type and slot direction behind BeamBoltsHoleType and BeamBoltsVertSlot; the
      /// edge distances of the seat angle's beam leg are kept separately in m_angleBeamPlateBolts.
      /// </summary>
      private BoltedPlateData m_beamPlateBolts;
      /// <summary>
      /// Backs AngleBeamBoltsLeV/LeH and the angle beam-leg hole data; its edge distances feed
      /// AngleBeamBoltsDrawingInfo when the simplified beam-side geometry is off.
      /// </summary>
      private BoltedPlateData m_angleBeamPlateBolts;
      private BoltedPlateData m_supportPlateBolts;
      private BoltedPlateData m_angleSupportPlateBolts;
      private WeldBasicData m_beamWeld;
      private WeldBasicData m_supportWeld;
      /// <summary>
      /// Backs SeatStiffenerWeldToPlate and SeatStiffenerWeldSize; its WeldSize is also the
      /// seat-edge weld passed to DrawSeatStiffener for both the angle stiffener and the tee's
      /// vertical plate.
      /// </summary>
      private WeldBasicData m_stiffenerWeld;
      /// <summary>
      /// Backs every TeeSeat* and TeePlateVertical* property; the limit helpers and the 3D tee
      /// drawer read this object directly.
      /// </summary>
      private SeatingTeeData m_teeSeat;
      private BoltGroupData  m_topAngleBeamBoltGroup;
      private BoltedPlateData m_topAngleBeamPlateBolts;
      private WeldBasicData m_topAngleBeamWeld;
      private BoltGroupData  m_topAngleSupportBoltGroup;
      private BoltedPlateData m_topAngleSupportPlateBolts;
      private WeldBasicData m_topAngleSupportWeld;


        /// <summary>
        /// Fixed bolt layout used only when UseSimplifiedBeamSideGeometry is set, giving one row of
        /// two bolts on the beam leg.
        /// </summary>
        private const int SIMPLIFIED_BEAM_BOLTROWS = 1;
        private const int SIMPLIFIED_BEAM_BOLTCOLS = 2;

        /// <summary>
        /// Returns the distance between flange centrelines, or the depth plus connector thickness,
        /// divided by cos(slope). End plate and directly welded: d=500 with tfTop=tfBot=20 at slope
        /// 0 gives 480. Flange plate and PR connector: d 500 plus thickness 15 gives 515. Any other
        /// type throws. Only LeftArm calls it.
        /// </summary>
        private double GetArm(MomentConnectorTypes connectorType, Section section, double thickness,
                              double slope) {
            switch (connectorType) {
            case MomentConnectorTypes.MomentEndPlate:
            case MomentConnectorTypes.DirectlyWelded:
                return (section.d - section.tfTop / 2 - section.tfBot / 2) / MathEx.CosDeg(slope);
            case MomentConnectorTypes.FlangePlate:
            case MomentConnectorTypes.PrConnector:
                return ((section.d) + thickness) / MathEx.CosDeg(slope);
            default:
                throw new ArgumentException("Invalid moment connector type");
            }
        }

        private string DefaultLocationDescriptor() {
            return LanguageStrings.LocationDescriptors.Description(LocationDescriptorsPredefinedValues.GENERIC_MEMBERS);
        }

        /// <summary>
        /// Lists the seat angle at the bottom. The upper angle is a second copy of the seat angle
        /// when the layout is symmetric; otherwise it is the top angle section, at the length from
        /// AuxiliarAngleTotalLength.
        /// </summary>
        private void AddAngleElements(TConnectionElementList list) {
            list.AddSection(SeatAngleSection.Name, SeatAngleMaterial.Name, AngleTotalLength(),
                            SectionShapes.L, DefaultLocationDescriptor(), 
                            LanguageStrings.ElementLocations.BeamSideBottom);
            if (SymmetricAngleConfiguration) {
                list.AddSection(SeatAngleSection.Name, SeatAngleMaterial.Name, AngleTotalLength(),
                                SectionShapes.L, DefaultLocationDescriptor(), 
                                LanguageStrings.ElementLocations.BeamSideTop);
            }
            else {
                list.AddSection(TopAngleSection.Name, TopAngleMaterial.Name, AuxiliarAngleTotalLength(),
                                SectionShapes.L, DefaultLocationDescriptor(), 
                                LanguageStrings.ElementLocations.BeamSideTop);
            }
        }

        /// <summary>
        /// Lists the tee as two plates of SeatStiffenerMaterial that share TeeSeatPlateLength. The
        /// first is the horizontal seat plate (length × width × thickness); the second is the
        /// vertical plate (length × depth × vertical thickness). Both use the stiffener location
        /// descriptor.
        /// </summary>
        private void AddTeeElements(TConnectionElementList list) {
            string platedesc = PlateTools.BuildPlateDescription(TeeSeatPlateLength, TeeSeatPlateWidth, TeeSeatPlateThickness);
            list.AddPlate(SeatStiffenerMaterial.Name, platedesc, TeeSeatPlateLength,
                          TeeSeatPlateWidth, TeeSeatPlateThickness, LanguageStrings.LocationDescriptors.Description(LocationDescriptorsPredefinedValues.STIFFENERS),
                          LanguageStrings.ElementLocations.BeamSideBottom);

            string vertplatedesc = PlateTools.BuildPlateDescription(TeeSeatPlateLength, TeePlateVerticalDepth, TeePlateVerticalThickness);
            list.AddPlate(SeatStiffenerMaterial.Name, vertplatedesc, TeeSeatPlateLength,
                          TeePlateVerticalDepth, TeePlateVerticalThickness, LanguageStrings.LocationDescriptors.Description(LocationDescriptorsPredefinedValues.STIFFENERS),
                          LanguageStrings.ElementLocations.BeamSideBottom);
        }

        /// <summary>
        /// Converts drawing bolt info into an element-list bolt group. The grip is the drawing
        /// info's SupportThickness plus the angle leg thickness, so callers must put the thickness
        /// of the member the leg bolts to into that info.
        /// </summary>
        private  CBoltGroup CreateBoltGroupElementListFromDrawingData(AngleBoltDrawingInfo drawingInfo, Bolt bolt, 
                                                                               double angleThickness, String elementLocation) {
           return new CBoltGroup(bolt.Name, bolt.Grade, drawingInfo.Rows, drawingInfo.Cols, drawingInfo.SupportThickness + angleThickness,
                                           drawingInfo.Diameter, DefaultLocationDescriptor(), elementLocation);
        }

        /// <summary>
        /// Used for the symmetric layout, where the top angle reuses the seat angle's bolt inputs.
        /// Only bolted sides add a group; a welded side adds no top-angle entry here.
        /// </summary>
        private void AddTopAngleConnectorElements(TConnectionElementList list) {
            if (SupportConnectionType == ConnectionTypes.Bolted) {
               CBoltGroup supportBoltGroup = CreateBoltGroupElementListFromDrawingData(AngleSupportBoltsDrawingInfo(), SupportBolts, SeatAngleSection.T, LanguageStrings.ElementLocations.SupportSideTop);
               list.AddBoltGroup(supportBoltGroup);
            }
            if (BeamConnectionType == ConnectionTypes.Bolted) {
               // Uses the same beam bolt layout as the seat, but the grip is based on the top
               // flange thickness instead of the bottom one.
               CBoltGroup beamBoltGroup = CreateBoltGroupElementListFromDrawingData(AngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfTop), BeamBolts, SeatAngleSection.T, LanguageStrings.ElementLocations.BeamSideTop);
               list.AddBoltGroup(beamBoltGroup);
            }
        }

        /// <summary>
        /// Used for a non-symmetric top angle, which has its own inputs. Each of its two legs adds
        /// either a bolt group or a fillet weld group.
        /// </summary>
        private void AddAuxiliarAngleConnectorElements(TConnectionElementList list) {
            if (TopAngleSupportConnectionType == ConnectionTypes.Bolted) {
               CBoltGroup supportBoltGroup = CreateBoltGroupElementListFromDrawingData(TopAngleSupportBoltsDrawingInfo(), TopAngleSupportBolts, TopAngleSection.T, LanguageStrings.ElementLocations.SupportSideTop);
               list.AddBoltGroup(supportBoltGroup);
            }
            else {

               // A welded top-angle leg is listed as a single weld as long as the whole top angle,
               // for example 200 for a 200-long angle.
               CWeldGroup weldGroup1 = new CWeldGroup(TopAngleSupportWeld.Name, WeldTypeDraw.Fillet.ToWeldType(), TopAngleSupportWeld.Fexx, 
                                                                        AuxiliarAngleTotalLength(), TopAngleSupportWeldSize, DefaultLocationDescriptor(), 
                                                                        LanguageStrings.ElementLocations.SupportSideTop);
               list.AddWeldGroup(weldGroup1);
            }
            if (TopAngleBeamConnectionType == ConnectionTypes.Bolted) {
               CBoltGroup beamBoltGroup = CreateBoltGroupElementListFromDrawingData(CreateTopAngleBeamBoltsDrawingInfo(), TopAngleBeamBolts, TopAngleSection.T, LanguageStrings.ElementLocations.BeamSideTop);
               list.AddBoltGroup(beamBoltGroup);
            }
            else {
               CWeldGroup weldGroup2 = new CWeldGroup(TopAngleBeamWeld.Name, WeldTypeDraw.Fillet.ToWeldType(), TopAngleBeamWeld.Fexx, 
                                                                        AuxiliarAngleTotalLength(), TopAngleBeamWeldSize, 
                                                                        DefaultLocationDescriptor(), LanguageStrings.ElementLocations.BeamSideTop);
               list.AddWeldGroup(weldGroup2);
            }
        }

        /// <summary>
        /// Adds the seat angle's support-leg and beam-leg connectors, bolted or welded, and then
        /// the top angle connectors through the symmetric or auxiliary variant.
        /// </summary>
        private void AddAngleConnectorElements(TConnectionElementList list) {
            if (SupportConnectionType == ConnectionTypes.Bolted) {
               CBoltGroup supportBoltGroup = CreateBoltGroupElementListFromDrawingData(AngleSupportBoltsDrawingInfo(), SupportBolts, SeatAngleSection.T, LanguageStrings.ElementLocations.SupportSideBottom);
               list.AddBoltGroup(supportBoltGroup);
            }
            else {
               // The weld length is twice the leg length, so a 102 leg gives 204 of weld.
               CWeldGroup weldGroup1 = new CWeldGroup(SupportWeld.Name, WeldTypeDraw.Fillet.ToWeldType(), SupportWeld.Fexx, 
                                                                        2 * AngleGeometryInfo().LegToSupport, SupportWeldSize, 
                                                                        DefaultLocationDescriptor(), LanguageStrings.ElementLocations.SupportSideBottom);
               list.AddWeldGroup(weldGroup1);
            }
            if (BeamConnectionType == ConnectionTypes.Bolted) {
               CBoltGroup beamBoltGroup = CreateBoltGroupElementListFromDrawingData(AngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfBot), BeamBolts, SeatAngleSection.T, LanguageStrings.ElementLocations.BeamSideBottom);
               list.AddBoltGroup(beamBoltGroup);
            }
            else {
               CWeldGroup weldGroup2 = new CWeldGroup(BeamWeld.Name, WeldTypeDraw.Fillet.ToWeldType(), BeamWeld.Fexx, 
                                                                        2 * AngleGeometryInfo().LegToBeam, BeamWeldSize, 
                                                                        DefaultLocationDescriptor(), LanguageStrings.ElementLocations.BeamSideBottom);
               list.AddWeldGroup(weldGroup2);
            }
            // A symmetric layout repeats the seat angle bolt data on top; otherwise the separate
            // TopAngle* inputs are used.
            if (SymmetricAngleConfiguration) {
                AddTopAngleConnectorElements(list); 
            }
            else {
               AddAuxiliarAngleConnectorElements(list); 
            }
        }

        /// <summary>
        /// Lists the tee's welds only. The support weld length is twice the vertical plate
        /// thickness, and the seat-plate weld length is TeeSeatPlateWidth.
        /// </summary>
        private void AddTeeConnectorElements(TConnectionElementList list) {
            CWeldGroup weldSupport = new CWeldGroup(SupportWeld.Name, WeldTypeDraw.Fillet.ToWeldType(), SupportWeld.Fexx, 
                                                                      2 * TeePlateVerticalThickness, SupportWeldSize, DefaultLocationDescriptor(), 
                                                                      LanguageStrings.ElementLocations.BeamSideBottom);
            list.AddWeldGroup(weldSupport);
            CWeldGroup weldSeat = new CWeldGroup(SeatStiffenerWeldToPlate.Name, WeldTypeDraw.Fillet.ToWeldType(), SeatStiffenerWeldToPlate.Fexx, 
                                                                   TeeSeatPlateWidth, SeatStiffenerWeldSize, DefaultLocationDescriptor(), 
                                                                   LanguageStrings.ElementLocations.BeamSideBottom);
            list.AddWeldGroup(weldSeat);
        }

        #region Main limits
        public FlangeAnglesJoint() : base() {}

        /// <summary>
        /// These three helpers give the connector's extent: its depth below the beam, half its
        /// width either side of HorizontalEccentricity, and its reach along the beam. Each reads
        /// the tee plates for a tee and the seat angle geometry otherwise.
        /// </summary>
        private double ConnectorToSupportLimit() {
            return IsTeeConnector() ? m_teeSeat.VerticalPlateDepth : AngleGeometryInfo().LegToSupport;
        }

        private double ConnectorWidthLimit() {
            return IsTeeConnector() ? m_teeSeat.PlateWidth / 2 : AngleGeometryInfo().Length / 2;
        }

        private double ConnectorToBeamLimit() {
            return IsTeeConnector() ? m_teeSeat.PlateLength : AngleGeometryInfo().LegToBeam;
        }

        /// <summary>
        /// Gives the bounding box of the seat connector alone. X runs from 0 to the connector's
        /// reach along the beam. Y runs from the beam bottom (-d/2) down by the connector's depth.
        /// Z is centred on HorizontalEccentricity. With d=500, leg 102, length 152 and eccentricity
        /// 0: Y is [-352, -250] and Z is [-76, 76].
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ) {
             MinX =  0;
             MinY = - BeamSection.d / 2 - ConnectorToSupportLimit();
             MinZ = HorizontalEccentricity - ConnectorWidthLimit();
             MaxX = ConnectorToBeamLimit();
             MaxY = - BeamSection.d / 2 ;
             MaxZ = HorizontalEccentricity + ConnectorWidthLimit();
        }

        /// <summary>
        /// First sets the member extents: the support in-plane length behind the origin, the beam
        /// out to its drawing length plus Setback, and in Z the wider of the support and the
        /// eccentric beam. It then widens this box to contain the connector box from GetLimits, and
        /// returns true whenever nothing throws.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz) {
            Aminx = - GetSupportDrawingInPlaneLength();
            Aminy = - (SupportDrawingLength()) / 2   - GetSupportDrawingMinYOffset() - GetSupportVerticalEccentricityForDrawing();
            Aminz = Math.Min( - GetSupportDrawingOutOfPlaneDepth() / 2, - BeamSection.Width / 2 + HorizontalEccentricity);
            Amaxx = GetSupportBeamJointGeometry().BeamDrawingLength + Setback;   
            Amaxy = (SupportDrawingLength()) / 2 - GetSupportVerticalEccentricityForDrawing();
            Amaxz = Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2, BeamSection.Width / 2 + HorizontalEccentricity);

            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);

            // Each axis keeps the smaller minimum and the larger maximum, so the result encloses
            // both the members and the connector.
            Aminx = Math.Min(Aminx, MinX);
            Aminy = Math.Min(Aminy, MinY);
            Aminz = Math.Min(Aminz, MinZ);
            Amaxx = Math.Max(Amaxx, MaxX);
            Amaxy = Math.Max(Amaxy, MaxY);
            Amaxz = Math.Max(Amaxz, MaxZ);

            return true;
        }

        private double GetSupportDrawingInPlaneLength() {
            switch (SupportSection.Shape) {
                case SectionShapes.I:
                    switch (SupportPositionType) {
                        case JointType.BeamToColumnWeb: return SupportSection.bf;
                        case JointType.BeamToColumnFlange: return SupportSection.d;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                case SectionShapes.RectangularBuiltUp:
                    switch (SupportPositionType) {
                        case JointType.BeamToColumnWeb:  return SupportSection.b;
                        case JointType.BeamToColumnFlange: return SupportSection.a;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                case SectionShapes.CIWBuiltUp:
                    return SupportSection.d;
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        /// <summary>
        /// For a column end only, the lower drawing limit moves down by half the difference between
        /// the support drawing length and the beam depth; otherwise the offset is 0.
        /// </summary>
        private double GetSupportDrawingMinYOffset() {
            return ColumnEnd ? (SupportDrawingLength() - BeamSection.Depth) / 2 : 0;
        }

        /// <summary>
        /// Gives the support's Z size: its width for a flange connection, its depth for a web
        /// connection and its drawing length for a girder. Column splice and base throw.
        /// </summary>
        private double GetSupportDrawingOutOfPlaneDepth() {
            switch (SupportPositionType) {
                case JointType.BeamToColumnFlange: return SupportSection.Width; 
                case JointType.BeamToColumnWeb: return SupportSection.Depth; 
                case JointType.BeamToGirder: return SupportDrawingLength();
                default:
                    throw new ArgumentException("Invalid support position type");
            }
        }
        #endregion Main limits
        #region 3D render
        /// <summary>
        /// This is the 3D entry point. With members it draws members, connectors, any column
        /// stiffeners and the opposite beam where these apply; without members it draws only the
        /// seat and top connectors.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers) {
            if (DrawMembers) { Draw3DMembersAndConnectors(d3d); }
            else { Draw3DConnectors(d3d); }
        }
        #endregion 3D render

        #region Dxf render
        /// <summary>
        /// This is the DXF entry point. Members must be drawn first, because their drawer returns
        /// the view positions that the connector and stiffener drawers are placed by.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int Index) {
            RViewPositionsDXF viewPositions;
            DrawDxfMembers(dxf, out viewPositions);
            DrawDxfConnector(dxf, viewPositions);
            if (HasStiffeners()) {
                DrawDXFColumnStiffeners(dxf, viewPositions);
            }
        }
        #endregion Dxf render

        #region Members configuration

        // A: distance between the point where the connector end and longitudinal support axis meet together, and the member centerline
        private double GetSupportInPlaneLength() {
            // Girder and column-web supports give the web thickness, and a column flange gives the
            // full depth. Splice and base give 0, which leaves the beam offset equal to Setback.
            // Other joint types throw.
            switch (SupportPositionType) {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb: return SupportSection.tw;
                case JointType.BeamToColumnFlange: return SupportSection.d;
                case JointType.ColumnSplice:
                case JointType.ColumnToBase: return 0;
                default:
                    throw new ArgumentException("Invalid joint type");
            }
        }

        /// <summary>
        /// The connector face lies half the in-plane support length from the support axis; tw=10
        /// gives 5.
        /// </summary>
        protected override double GetConnectorOffset() {
            return GetSupportInPlaneLength() / 2;
        }

        /// <summary>
        /// The beam end sits Setback beyond the connector face, so 5 + 12 gives 17.
        /// </summary>
        protected override double GetBeamOffset() {
            return GetConnectorOffset() + Setback;
        }

        private SectionIInfo CreateBeamSectionInfo() {
            return new SectionIInfo(BeamSection, BeamFlangePosition);
        }
        
        private SectionIInfo CreateOppositeBeamSectionInfo() {  
            return new SectionIInfo(LeftBeamSection, BeamFlangePosition);
        }

        private RSupportInfo CreateSupportInfo() {
            return new RSupportInfo(SupportSection, SupportMaterial, 0, m_support.Section.Depth, SupportFlangePosition);
        }

        /// <summary>
        /// Built anew on each call from the beam depth, the flange width on the side named by
        /// BeamFlangePosition, and the support's connected depth. BeamDrawingLength and
        /// SupportDrawingLength are read from this object.
        /// </summary>
        private RSupportBeamJointGeometry GetSupportBeamJointGeometry() {
           return new RSupportBeamJointGeometry(CreateBeamSectionInfo().d, BeamFlangePosition == BuiltUpIFlangePosition.TopFlange ?
                                                   CreateBeamSectionInfo().bfTop : CreateBeamSectionInfo().bfBot, 0, CreateSupportInfo().ConnectedDepth, false);
        }

        private RDrawingBeamData GetBeamDrawingData() {
           REccentricity eccentricity = new REccentricity(HorizontalEccentricity, 0, 0);
           return new RDrawingBeamData(CreateBeamSectionInfo(), eccentricity, GetSupportBeamJointGeometry().BeamDrawingLength,
                                        Setback, 0, 0, false, 0, PlateDirection.NotConsidered, BeamFlangePosition);
        }

        private RDrawingSupportData GetSupportDrawingData() {
            REccentricity eccentricity = new REccentricity(0, GetSupportVerticalEccentricityForDrawing(), 0);
            return new RDrawingSupportData(SupportSection, eccentricity, SupportDrawingLength(), 0, 0, 
                                            PlateDirection.NotConsidered, SupportFlangePosition);
        }

        private TSupportBeamMembersDataToDraw GetJointMembersDataToDraw() {
            return new TSupportBeamMembersDataToDraw(GetBeamDrawingData(), GetSupportDrawingData(), SupportPositionType);
        }

        /// <summary>
        /// Extends the support drawing length by the seat angle's support-side leg; this reads
        /// AngleGeometryInfo even when the connector is a tee.
        /// </summary>
        private double SupportDrawingLength() {
            return GetSupportBeamJointGeometry().SupportDrawingLength + AngleGeometryInfo().LegToSupport;
        }

        /// <summary>
        /// Gives the extra vertical shift caused by the top connector. A symmetric layout uses the
        /// seat angle's support leg, a separate top angle on the top flange uses its own support
        /// leg, and a top angle on the web adds 0.
        /// </summary>
        private double SupportVerticalEccentricityDueConnector() {
            return SymmetricAngleConfiguration ? AngleGeometryInfo().LegToSupport
                      : TopAngleLocation == AngleLocation.Top ? TopAngleDrawingInfo().LegToSupport : 0;
        }

        /// <summary>
        /// Applies only to column ends, where it is half the support drawing length minus half the
        /// beam depth minus the connector shift. With length 900, d 500 and shift 102: 450 − 250 −
        /// 102 = 98. Other supports get 0.
        /// </summary>
        private double GetSupportVerticalEccentricityForDrawing() {
            return ColumnEnd ? (SupportDrawingLength()) / 2 - BeamSection.d / 2 - SupportVerticalEccentricityDueConnector(): 0;
        }
        #endregion Members configuration
        #region Connectors configuration
        /// <summary>
        /// The bolted leg needs an edge distance at each end plus one spacing between each pair of
        /// adjacent columns. With LeH 38 and 3 columns at 76: 76 + 152 = 228. A single column gives
        /// 2 × LeH. The three helpers below use the same formula with their own inputs.
        /// </summary>
        private double AngleBoltSupportSideLength() {
            return 2 * AngleSupportBoltsLeH + (SupportBoltsNcol- 1) * SupportBoltsSpaH;
        }

        private double AngleBoltBeamSideLength() {
            return 2 * AngleBeamBoltsLeH + (BeamBoltsNcol - 1) * BeamBoltsSpaH;
        }

        private double AuxiliarAngleBoltSupportSideLength() {
            return 2 * TopAngleSupportBoltsLeH + (TopAngleSupportBoltsNcol - 1) * TopAngleSupportBoltsSpaH;
        }

        private double AuxiliarAngleBoltBeamSideLength() {
            return 2 * TopAngleBeamBoltsLeH + (TopAngleBeamBoltsNcol- 1) * TopAngleBeamBoltsSpaH;

        }

        /// <summary>
        /// Gives the seat angle length. A symmetric layout takes the longer of the support and beam
        /// bolt lengths, computed even if a side is welded. Otherwise only the support side
        /// decides: bolted gives its bolt length, and welded gives AngleLengthWhenWelded.
        /// </summary>
        private double AngleTotalLength() {
            if (SymmetricAngleConfiguration) {
                return SymmetricalAngleTotalLength();
            }
            return SupportConnectionType == ConnectionTypes.Bolted ? AngleBoltSupportSideLength() : AngleLengthWhenWelded;
        }

        private double SymmetricalAngleTotalLength() {
            return Math.Max(AngleBoltSupportSideLength(), AngleBoltBeamSideLength());
        }

        /// <summary>
        /// Gives the top angle length. Both legs bolted take the longer bolt length, and a single
        /// bolted leg sets the length alone. With both legs welded, TopAngleLengthWhenWelded is
        /// used.
        /// </summary>
        private double AuxiliarAngleTotalLength() {
            if (TopAngleSupportConnectionType == ConnectionTypes.Bolted)  {
                if (TopAngleBeamConnectionType == ConnectionTypes.Bolted) {
                    return Math.Max(AuxiliarAngleBoltSupportSideLength(), AuxiliarAngleBoltBeamSideLength());
                }
                return AuxiliarAngleBoltSupportSideLength();
            }
            if (TopAngleBeamConnectionType == ConnectionTypes.Bolted) {
                return AuxiliarAngleBoltBeamSideLength();
            }
            return TopAngleLengthWhenWelded;
        }

        /// <summary>
        /// Places the seat angle at the beam bottom, half the drawing section depth below the axis,
        /// and shifts it sideways by HorizontalEccentricity.
        /// </summary>
        private REccentricity SeatAngleDrawingEccentricity() {
            return new REccentricity(HorizontalEccentricity, - GetBeamDrawingData().SectionDepth / 2, 0);
        }

        /// <summary>
        /// Gives the vertical depth of the sloped opposite beam at the support; d=400 at 60° gives
        /// 800.
        /// </summary>
        private double OppositeBeamProjectedDepth() {
            return LeftBeamSection.d / MathEx.CosDeg(LeftBeamSlopeAngle);
        }

        /// <summary>
        /// Non-centred beams are offset by half their depth difference, so 500 against a projected
        /// 400 gives 50; centred beams give 0.
        /// </summary>
        private double GetBothBeamsDifferentialVerticalOffset() {
            return CenteredBeamMembers ? 0 : (BeamSection.d - OppositeBeamProjectedDepth()) / 2;
        }

        private bool OppositeBeamIsHaunched() {
            return LeftBeamType == MemberSectionType.Haunched || (LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch);
        }

        /// <summary>
        /// Gives the grip base for the top-angle beam bolts: the top flange thickness when the
        /// angle sits on the top flange, and the web thickness otherwise.
        /// </summary>
        private double BeamConnectedToTopAngleThickness() {
            return TopAngleLocation == AngleLocation.Top ? CreateBeamSectionInfo().tfTop : BeamSection.tw;
        }

        private RDrawingBeamData CreateOppositeBeamDrawingData() {
           REccentricity eccentricity = new REccentricity(0, 0, 0);
           return new RDrawingBeamData(CreateOppositeBeamSectionInfo(), eccentricity, 
                                       GetSupportBeamJointGeometry().BeamDrawingLength, 0, LeftBeamSlopeAngle, LeftBeamSkewAngle, 
                                       false, 0, PlateDirection.NotConsidered, BeamFlangePosition);
        }

        private Section GetExistingLeftHaunchSection() {
            return LeftBeamType == MemberSectionType.Haunched ? LeftHaunchSection : LeftMiniHaunchSection;
        }

        /// <summary>
        /// Builds the taper for the opposite beam's haunch. A full haunch uses its initial depth,
        /// final depth and length; a mini-haunch uses its initial depth with a final depth of 0.
        /// Both follow the left beam slope and align on the outer flange.
        /// </summary>
        private RDrawingHaunchData CreateOppositeHaunchTaperedDrawingData() {
            RDrawingTaperedData taperData = LeftBeamType == MemberSectionType.Haunched ?
                                  new RDrawingTaperedData(LeftHaunchInitialDepth, LeftHaunchFinalDepth, LeftHaunchLength, LeftBeamSlopeAngle,
                                                          TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange) :
                                  new RDrawingTaperedData(LeftMiniHaunchInitialDepth, 0, LeftMiniHaunchLength, LeftBeamSlopeAngle, 
                                                          TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            return new RDrawingHaunchData(GetExistingLeftHaunchSection(), 0, taperData);
        }

        /// <summary>
        /// On the top flange, the angle is centred at +depth/2. On the web it moves in Z by half
        /// the web thickness, and in Y by (depth − angle length)/2 − kTop; depth 500, length 200
        /// and kTop 30 give 150 − 30 = 120.
        /// </summary>
        private REccentricity EccentricityForTopAngle() {
            return TopAngleLocation == AngleLocation.Top ?
                new REccentricity(HorizontalEccentricity,   GetBeamDrawingData().SectionDepth / 2, 0) :
                new REccentricity(HorizontalEccentricity + CreateBeamSectionInfo().tw / 2,
                                 (GetBeamDrawingData().SectionDepth - AuxiliarAngleTotalLength()) / 2 - CreateBeamSectionInfo().kTop, 0);
        }

        /// <summary>
        /// Copies the haunch drawing data's flange, web and taper values into RHaunchInfo for the
        /// 3D haunch drawer.
        /// </summary>
        private RHaunchInfo CreateHaunchInfo() {
            RDrawingHaunchData drawingData = CreateOppositeHaunchTaperedDrawingData();
            return new RHaunchInfo(drawingData.Sectiontf, drawingData.Sectiontw, drawingData.SectionBf, drawingData.TaperInitialDepth,
                                   drawingData.TaperMemberLength, drawingData.TaperBotFlangeSlopeAngle, true);
        }

        #region AngleBoltDrawingInfo for 3D and DXF rendering
        /// <summary>
        /// Gives the seat angle's support-leg bolt layout, with the support's connected thickness
        /// as the grip base.
        /// </summary>
        private AngleBoltDrawingInfo AngleSupportBoltsDrawingInfo() {
            return new AngleBoltDrawingInfo(SupportBoltsNrow, SupportBoltsNcol, SupportBolts.Diameter, SupportBoltsSpaV,
                                            SupportBoltsSpaH, AngleSupportBoltsLeV, AngleSupportBoltsLeH, 
                                            CreateSupportInfo().ConnectedThickness);
        }

        /// <summary>
        /// The parameter is the beam flange thickness the leg bolts through; callers pass tfBot or
        /// tfTop. In simplified mode one row of two bolts is centred: Leh = (length − SpaH)/2 and
        /// Lev = (beam leg − Setback)/2. So 152 and 76 give 38, and 102 and 12 give 45; SpaV is 0
        /// because there is one row.
        /// </summary>
        private AngleBoltDrawingInfo AngleBeamBoltsDrawingInfo(double supportMemberThickness) {
            if (UseSimplifiedBeamSideGeometry) {
                double Leh = (AngleTotalLength() - BeamBoltsSpaH) / 2;
                double Lev = (AngleGeometryInfo().LegToBeam - Setback) / 2;
                return new AngleBoltDrawingInfo(SIMPLIFIED_BEAM_BOLTROWS, SIMPLIFIED_BEAM_BOLTCOLS, BeamBolts.Diameter, 0, 
                                                BeamBoltsSpaH, Lev, Leh, supportMemberThickness);
            }
            return new AngleBoltDrawingInfo(BeamBoltsNrow, BeamBoltsNcol, BeamBolts.Diameter, BeamBoltsSpaV, BeamBoltsSpaH, 
                                            AngleBeamBoltsLeV, AngleBeamBoltsLeH, supportMemberThickness);
        }

        private AngleBoltDrawingInfo TopAngleSupportBoltsDrawingInfo() {
            return new AngleBoltDrawingInfo(TopAngleSupportBoltsNrow, TopAngleSupportBoltsNcol,
                                            TopAngleSupportBolts.Diameter, TopAngleSupportBoltsSpaV,
                                            TopAngleSupportBoltsSpaH, TopAngleSupportBoltsLeV, 
                                            TopAngleSupportBoltsLeH, CreateSupportInfo().ConnectedThickness);
        }
        #endregion AngleBoltDrawingInfo for 3D and DXF rendering

        /// <summary>
        /// Rebuilds the seat angle geometry on each call from the section, the leg orientation and
        /// the current total length; LegToSupport, LegToBeam, Length and Thickness all come from
        /// here.
        /// </summary>
        private AngleBasicGeometryInfo AngleGeometryInfo() {
            return new AngleBasicGeometryInfo(SeatAngleSection, AngleShortSideOnBeam, AngleTotalLength());
        }

        private AngleBasicGeometryInfo TopAngleDrawingInfo() {
            return new AngleBasicGeometryInfo(TopAngleSection, TopAngleShortSideOnBeam, AuxiliarAngleTotalLength());
        }
        #endregion Connectors configuration
        #region Main 3D draw

        private void Draw3DMembers(Id3d d3d) {
            new PrismaticSupportPrismaticBeamJointDraw3D(d3d, GetJointMembersDataToDraw()).Draw();
        }

        /// <summary>
        /// Starts half the projected opposite-beam depth below the current origin and rebuilds the
        /// taper using the top-flange slope angle. The Push/Pop pair restores the caller's matrix
        /// afterwards.
        /// </summary>
        private void Draw3DOppositeBeamHaunch(Id3d d3d) {
            d3d.PushMatrix();
            d3d.Translate(0, -OppositeBeamProjectedDepth() / 2);
            RDrawingHaunchData taperDrawingData = CreateOppositeHaunchTaperedDrawingData();
            RHaunchInfo oppHaunchGeometry = CreateHaunchInfo();
            RDrawingTaperedData taperData = new RDrawingTaperedData(taperDrawingData.TaperInitialDepth, taperDrawingData.TaperFinalDepth,
                                                                    taperDrawingData.TaperMemberLength, taperDrawingData.TaperTopFlangeSlopeAngle,
                                                                    TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            THaunchDraw3D oppHaunchDraw = new THaunchDraw3D(d3d, taperData, oppHaunchGeometry.SectionTf, oppHaunchGeometry.SectionBf,
                                                            oppHaunchGeometry.SectionTw, 0, oppHaunchGeometry.MemberLength);
            oppHaunchDraw.Draw(true);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the opposite beam. If it is haunched, the code moves across the support depth,
        /// applies the vertical offset between the beams and turns 180° about Y before drawing the
        /// haunch; everything shares one Push/Pop.
        /// </summary>
        private void Draw3DOppositeMember(Id3d d3d) {
            d3d.PushMatrix();
            TOppositeBeamDrawer3D oppModel = new TOppositeBeamDrawer3D(d3d, LeftBeamSection, LeftBeamSlopeAngle, LeftBeamSkewAngle, 0, LeftBeamSection.Depth, CreateOppositeBeamDrawingData().SlopeAngle, CreateOppositeBeamDrawingData().SkewAngle, SupportSection.Depth, CenteredBeamMembers, BeamFlangePosition);
            oppModel.Draw();
            if (OppositeBeamIsHaunched()) {
                d3d.Translate(-SupportSection.d, GetBothBeamsDifferentialVerticalOffset(), 0);
                d3d.RotateAboutY(180);
                Draw3DOppositeBeamHaunch(d3d);
            }
            d3d.PopMatrix();
        }
        #endregion Main 3D draw

        #region Connector 3D draw
        /// <summary>
        /// Builds the seat angle model and attaches bolts or welds to each leg. It applies the
        /// simplified beam-side edge distances if requested and draws the angle, then adds the
        /// optional stiffener in its own transform.
        /// </summary>
        private void Draw3DSeatingAngle(Id3d d3d) {
            FlangeAngleConnectorDraw3D model = new FlangeAngleConnectorDraw3D(d3d, AngleGeometryInfo(),
                                                                              SeatAngleDrawingEccentricity(), SymmetricAngleConfiguration);
            if (SupportConnectionType == ConnectionTypes.Bolted) {
                model.AddBoltsOnSupport(AngleSupportBoltsDrawingInfo());
            }
            else {
                model.AddWeldsOnSupport(SupportWeldSize);
            }
            if (BeamConnectionType == ConnectionTypes.Bolted) {
                // Beam bolts are supplied twice, once with the bottom flange thickness and once
                // with the top flange thickness as grip base.
                model.AddBoltsOnBeam(AngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfBot), AngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfTop));
            }
            else {
                model.AddWeldsOnBeam(BeamWeldSize);
            }
            if (UseSimplifiedBeamSideGeometry) {
                model.UseAngleBeamsideEdgeDistaceForBoltLocation();
            }
            model.Draw();

            // Draw new stiffener
            if (HasAngleStiffener) {
                d3d.PushMatrix();
                try {
                   // Places the stiffener inside the angle corner: half its length plus the angle
                   // thickness along the beam, and half its depth plus the angle thickness below
                   // the beam bottom. The try/finally restores the matrix even if drawing throws.
                   d3d.Translate(AngleStiffenerLength() / 2 + AngleGeometryInfo().Thickness, - AngleStiffenerDepth() / 2 - BeamSection.d / 2 - AngleGeometryInfo().Thickness, 0);
                   DrawSeatStiffener(d3d, m_stiffenerWeld.WeldSize, m_supportWeld.WeldSize, AngleStiffenerLength(), 
                                          AngleStiffenerDepth(), StiffenerThickness);
                }
                finally {
                    d3d.PopMatrix();
                }                
            }
        }

        /// <summary>
        /// The stiffener fills the angle's inner corner, so each dimension is the leg minus the
        /// angle thickness, for example 102 − 10 = 92.
        /// </summary>
        private double AngleStiffenerLength(){
            return AngleGeometryInfo().LegToBeam - AngleGeometryInfo().Thickness;
        }

        private double AngleStiffenerDepth(){
            return AngleGeometryInfo().LegToSupport - AngleGeometryInfo().Thickness;
        }

        /// <summary>
        /// Draws a plate centred on the current origin, then moves to its corner and chains
        /// rotations. This places one fillet weld along the support edge (depth long) and one along
        /// the seat edge (length long). Each Translate and Rotate compounds on the current matrix,
        /// so reordering them moves the welds.
        /// </summary>
        private void DrawSeatStiffener(Id3d d3d, double seatWeldSize, double supportWeldSize,
                                        double length, double depth, double thickness) {
            d3d.PushMatrix();
            try {
                // Generate plate in origin in such a way that it's support side is coincident with XZ plane
                d3d.DrawPlateCenter(length, depth, thickness, PlateTypes.Stiffener);
                d3d.Translate(-length / 2, depth / 2 , thickness / 2);
                d3d.RotateAboutX(180); d3d.RotateAboutY(90); d3d.RotateAboutX(90); d3d.RotateAboutY(90);
                d3d.DrawWeldFillet(supportWeldSize, depth, thickness, true);
                d3d.RotateAboutZ(-90);
                d3d.Translate(-length, 0, 0);
                d3d.DrawWeldFillet(seatWeldSize, length, thickness, false);
            }
            finally {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// The outer Push/Pop holds a transform to the seat plate centre, half a plate length out
        /// from the support and just below the beam bottom. The plates, the support weld and the
        /// bolts each get an inner Push/Pop, so every part starts from that centre.
        /// </summary>
        private void Draw3DBuiltUpTeeConnector(Id3d d3d) {
            d3d.PushMatrix();
            try {

            d3d.Translate(m_teeSeat.PlateLength / 2 , -(m_teeSeat.PlateThickness / 2 + BeamSection.d/2));
            d3d.PushMatrix();
            try {
                // Seat plate
                d3d.DrawPlateCenter(m_teeSeat.PlateLength, m_teeSeat.PlateThickness, m_teeSeat.PlateWidth, PlateTypes.Standard);
                // Moves down to the vertical plate centre by half the seat thickness plus half the
                // vertical depth.
                d3d.Translate(0, - m_teeSeat.PlateThickness / 2 - m_teeSeat.VerticalPlateDepth / 2);
                // vertical stiffener
                DrawSeatStiffener(d3d, m_stiffenerWeld.WeldSize, m_supportWeld.WeldSize, m_teeSeat.PlateLength, 
                                      m_teeSeat.VerticalPlateDepth, m_teeSeat.VerticalPlateThickness);
            }
            finally {
                d3d.PopMatrix();
            }

            // weld to support
            d3d.PushMatrix();
            try {
                d3d.RotateAboutX(180); d3d.RotateAboutY(90); d3d.RotateAboutX(90);
                d3d.Translate(- m_teeSeat.PlateWidth / 2, - m_teeSeat.PlateLength / 2, - m_teeSeat.PlateThickness / 2);
                d3d.DrawWeldFillet(m_supportWeld.WeldSize, m_teeSeat.PlateWidth, 0, true);
            }
            finally {
                d3d.PopMatrix();
            }

            // bolts
            d3d.PushMatrix();
            try {
                // Two bolts spaced BeamBoltsSpaH are centred by moving back half a spacing, then
                // lifted to the seat plate face. Their grip is the bottom flange plus the seat
                // plate thickness.
                d3d.RotateAboutX(90); d3d.RotateAboutZ(90);
                d3d.Translate(-(1 * BeamBoltsSpaH)/2, 0, 0);
                d3d.Translate(0, 0, m_teeSeat.PlateThickness / 2);
                d3d.DrawBoltsGroups(new RBoltsGroup(xyz.ZERO, 2, 1,  BeamBolts.Diameter, BeamBoltsSpaH, 
                                                    BeamBoltsSpaV, CreateBeamSectionInfo().tfBot + m_teeSeat.PlateThickness));
            }
            finally {
                d3d.PopMatrix();
            }
            }
            finally {
                d3d.PopMatrix();
            }
        }
        //---------------------------------------------------------
        private void Draw3DAuxiliarAngle(Id3d d3d) {
            AuxiliarAngleConnectorDraw3D model = new AuxiliarAngleConnectorDraw3D(d3d, TopAngleDrawingInfo(), EccentricityForTopAngle(),
                                                                                  TopAngleLocation == AngleLocation.Top);
            if (TopAngleSupportConnectionType == ConnectionTypes.Bolted) {
                model.AddBoltsOnSupport(TopAngleSupportBoltsDrawingInfo());
            }
            else {
                model.AddWeldsOnSupport(TopAngleSupportWeldSize);
            }
            if (TopAngleBeamConnectionType == ConnectionTypes.Bolted) {
                model.AddBoltsOnBeam(CreateTopAngleBeamBoltsDrawingInfo()); 
            }
            else {
                model.AddWeldsOnBeam(TopAngleBeamWeldSize);
            }
            model.Draw();
        }
        #endregion Connector 3D draw
        private bool IsTeeConnector() {
             return ConnectorType == SeatConnectorType.SeatingTee;
        }

        /// <summary>
        /// The tee or the seat angle is drawn first. A non-symmetric layout then adds the separate
        /// top angle, and this happens with a tee seat too.
        /// </summary>
        private void Draw3DConnectors(Id3d d3d) {
            if (IsTeeConnector()) {
                Draw3DBuiltUpTeeConnector(d3d);
            }
            else {
                Draw3DSeatingAngle(d3d);
            }
            if (!SymmetricAngleConfiguration) {
                Draw3DAuxiliarAngle(d3d);
            }
        }
        #region Stiffeners 3D draw
        
        #region Columns stiffeners configuration
        /// <summary>
        /// Column stiffeners apply only to an I-shaped support connected at its flange, and only
        /// when a web panel-zone type or a transverse stiffener location is chosen.
        /// </summary>
        private bool HasStiffeners() {
            bool AuxCond = SupportSection.Shape == SectionShapes.I && SupportPositionType == JointType.BeamToColumnFlange;
            bool PanelStiff = WebPanelZoneStiffenersType != WebStiffenerType.None;
            bool TransStiff = TransverseStiffenersLocation != TransverseStiffenerLocation.None;
            return AuxCond && (PanelStiff || TransStiff);
        }

        /// <summary>
        /// Doubler geometry and its vertical offset are supplied only when the panel-zone type is
        /// Doubler.
        /// </summary>
        private void Draw3DColumnStiffeners(Id3d d3d) {
            TColumnStiffenersDrawer3D model = new TColumnStiffenersDrawer3D(d3d, SupportSection, SupportFlangePosition, 
                          CreateTransverseStiffenersGeometry(), CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(), CreateDoublerWeldInfo(),
                          TransverseStiffenersLocation, WebPanelZoneStiffenersType);
            if (WebPanelZoneStiffenersType == WebStiffenerType.Doubler) {
                model.AssignDoublerGeometryData(CreateDoublerGeometry(), GetDoublerVerticalOffset() );
            }
            model.Draw();            
        }
        #endregion
        #endregion Stiffeners 3D draw

        #region 3D draw
        /// <summary>
        /// Draws in this order: members, then connectors, then column stiffeners if any, then the
        /// opposite beam.
        /// </summary>
        private void Draw3DMembersAndConnectors(Id3d d3d) {
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
            if (HasStiffeners()) {
                Draw3DColumnStiffeners(d3d);
            }
            // The opposite beam is drawn only for a column-flange support that is not a
            // rectangular built-up section.
            if (HasOppositeBeam && SupportPositionType == JointType.BeamToColumnFlange &&  SupportSection.Shape != SectionShapes.RectangularBuiltUp) {
                Draw3DOppositeMember(d3d);
            }
        }
        #endregion 3D draw
        #region Dxf generation

        #region Main Dxf draw
        /// <summary>
        /// Draws only the front view of the members and passes the drawer's view positions back for
        /// the later drawers.
        /// </summary>
        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF) {
            TSupportBeamMembersDataToDraw dXFData = GetJointMembersDataToDraw();
            PrismaticSupportBeamJointDXF model = new PrismaticSupportBeamJointDXF(Dxf, dXFData, ColumnEnd, OnDxfVariable) {
                ShowFrontView = true,
                ShowBottomView = false
            };
            model.DrawDxf(0);
            ViewPositionsDXF = model.ViewPositionsDXF;
        }
        #endregion Main Dxf draw

        #region Connector Dxf draw
        /// <summary>
        /// Makes the same bolt-or-weld choice for each leg as the 3D seat angle, but on the DXF
        /// drawer.
        /// </summary>
        private void AssignDxfPropertiesSeatAngle(FlangeAngleConnectorDXF drawer) {
            if (SupportConnectionType == ConnectionTypes.Bolted) {
                drawer.AddBoltsOnSupport(AngleSupportBoltsDrawingInfo());
            }
            else {
                drawer.AddWeldsOnSupport(SupportWeldSize);
            }
            if (BeamConnectionType == ConnectionTypes.Bolted) {
                drawer.AddBoltsOnBeam(AngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfBot), AngleBeamBoltsDrawingInfo(CreateBeamSectionInfo().tfTop));
            }
            else {
                drawer.AddWeldsOnBeam(BeamWeldSize);
            }
        }

        private void AssignDxfPropertiesAuxiliarAngle(AuxiliarAngleHelperDXF drawer) {
            if (TopAngleSupportConnectionType == ConnectionTypes.Bolted) {
                drawer.AddBoltsOnSupport(TopAngleSupportBoltsDrawingInfo());
            }
            else {
                drawer.AddWeldsOnSupport(TopAngleSupportWeldSize);
            }
            if (TopAngleBeamConnectionType == ConnectionTypes.Bolted) {
                drawer.AddBoltsOnBeam(CreateTopAngleBeamBoltsDrawingInfo()); 
            }
            else {
                drawer.AddWeldsOnBeam(TopAngleBeamWeldSize);
            }
        }

        // Seating angle itself
        private void DrawDXFMainAngle(IDxf Dxf, RViewPositionsDXF viewPositions) {
            // Draws the seat angle in the DXF views. With HasAngleStiffener set, a side-view
            // stiffener follows, with its origin one angle thickness out from the support and one
            // angle thickness below the beam bottom.
            FlangeAngleConnectorDXF model = new FlangeAngleConnectorDXF(Dxf, viewPositions, AngleGeometryInfo(),
                                                SeatAngleDrawingEccentricity(), SymmetricAngleConfiguration);
            AssignDxfPropertiesSeatAngle(model);
            model.OnDxfVariable = OnDxfVariable;
            model.DrawDxf();
            // Seat stiffener
            if (HasAngleStiffener) {
               xyz  origin = new xyz(AngleGeometryInfo().Thickness, - BeamSection.Depth / 2 - AngleGeometryInfo().Thickness, 0);
               SeatStiffenerDXF model1 = new SeatStiffenerDXF(Dxf, viewPositions, DxfPositionTypes.SIDE, origin, AngleStiffenerDepth(), 
                                                              AngleStiffenerLength(), AngleGeometryInfo().Thickness) {
                  OnDxfVariable = OnDxfVariable
               };
               model1.DrawDxf();
           }
        }

        private void DrawDXFTeeSeat(IDxf dxf, RViewPositionsDXF viewPositions) {
            // Seating Tee
            xyz origin = new xyz(0, - BeamSection.Depth / 2 - TeeSeatPlateThickness, 0);
            // Draws the side view with its origin one seat plate thickness below the beam bottom;
            // the drawer also receives the bottom flange thickness, the bolt diameter and SpaH for
            // the beam bolts.
            SeatTeeDXF model = new SeatTeeDXF(dxf, viewPositions, DxfPositionTypes.SIDE, origin, TeeSeatPlateWidth, TeeSeatPlateThickness,
                                              TeePlateVerticalDepth, TeeSeatPlateLength, TeeSeatPlateThickness, CreateBeamSectionInfo().tfBot,
                                              BeamBolts.Diameter, BeamBoltsSpaH) {
                OnDxfVariable = OnDxfVariable
            };
            model.DrawDxf();
        }

        private void DrawDXFAuxiliarAngle(IDxf Dxf, RViewPositionsDXF viewPositions) {
            // Auxiliar angle connector
            AuxiliarAngleHelperDXF model = new AuxiliarAngleHelperDXF(Dxf, viewPositions, TopAngleDrawingInfo(),
                                                 EccentricityForTopAngle(), TopAngleLocation == AngleLocation.Top);
            AssignDxfPropertiesAuxiliarAngle(model);
            model.OnDxfVariable = OnDxfVariable;
            model.DrawDxf();
        }

        /// <summary>
        /// Follows the same choice as Draw3DConnectors: the tee or the seat angle, then the
        /// auxiliary top angle when the layout is not symmetric.
        /// </summary>
        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions) {
            if (IsTeeConnector()) {
                DrawDXFTeeSeat(Dxf, viewPositions);
            }
            else {
                DrawDXFMainAngle(Dxf, viewPositions);
            }
            if (!SymmetricAngleConfiguration) {
                DrawDXFAuxiliarAngle(Dxf, viewPositions);
            }
        }
        #endregion Connector Dxf draw        
        #region Stiffeners Dxf draw
        /// <summary>
        /// Is the DXF counterpart of Draw3DColumnStiffeners and is placed by the member view
        /// positions; doubler geometry is set only for the Doubler type.
        /// </summary>
        private void DrawDXFColumnStiffeners(IDxf dxf, RViewPositionsDXF viewPositionsDXF) {
            TColumnStiffenersDrawerDXF model = new TColumnStiffenersDrawerDXF(dxf, 
                                                 OnDxfVariable, SupportSection, SupportFlangePosition, viewPositionsDXF, CreateTransverseStiffenersGeometry(), 
                                                 CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(),
                                                 TransverseStiffenersLocation, WebPanelZoneStiffenersType);   
            if (WebPanelZoneStiffenersType == WebStiffenerType.Doubler) {
                model.AssignDoublerGeometryData(CreateDoublerGeometry(), GetDoublerVerticalOffset());
            }
            model.Draw(false);
        }
        #endregion Stiffeners Dxf draw
        #endregion Dxf generation
        #region Web stiffeners

        /// <summary>
        /// Gives the opposite beam's haunch depth at the support: the full haunch initial depth,
        /// else the mini-haunch initial depth if one is included, else 0.
        /// </summary>
        private double HaunchDepthOnLeftBeam() {
            if (LeftBeamType == MemberSectionType.Haunched) {
                return LeftHaunchInitialDepth;
            }
            return IncludeLeftMiniHaunch ? LeftMiniHaunchInitialDepth : 0;
        }

        /// <summary>
        /// Gives the connector term for one flange of the opposite beam. It is 0 without that beam,
        /// the negated plate thickness for flange plates, the flange thickness passed in for end
        /// plate, direct weld and PR types, and 0 for anything else.
        /// </summary>
        private double GetLeftBeamToColumnConnectorThickness(double FlangeThickness) {
            if (!HasOppositeBeam) {
                return 0;
            }
            switch (LeftBeamConnectorType) {
                case MomentConnectorTypes.FlangePlate:
                    return - LeftBeamConnectorThickness;
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                case MomentConnectorTypes.PrConnector:
                    return FlangeThickness;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Without an opposite beam, a record with no slant and zero depths stands for the left
        /// side of the panel.
        /// </summary>
        private RStiffenerOffsetData CreateLeftBeamOffsetData() {
            return HasOppositeBeam ? new RStiffenerOffsetData(new SlantAnglesTransformer(LeftBeamSlopeAngle, LeftBeamSkewAngle),
                                                              LeftBeamSection.d, HaunchDepthOnLeftBeam(), 
                                                              GetLeftBeamToColumnConnectorThickness(LeftBeamSection.tfTop), 
                                                              GetLeftBeamToColumnConnectorThickness(LeftBeamSection.tfBot), 
                                                              LeftBeamType, false, IncludeLeftMiniHaunch):
                                   new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, 0, 0, 0);
        }

        /// <summary>
        /// The seated beam is treated as prismatic, with no slope or skew.
        /// </summary>
        private RStiffenerOffsetData CreateRightBeamOffsetData() {
            return new RStiffenerOffsetData(new SlantAnglesTransformer(0, 0), BeamSection.d, 0, BeamSection.tfTop, 
                                            BeamSection.tfBot, MemberSectionType.Prismatic, false, false);
        }

        /// <summary>
        /// Gives the seated beam's flange centreline distance; d 500 with flanges 20 and 16 gives
        /// 500 − 10 − 8 = 482.
        /// </summary>
        private double RightArm() {
            return BeamSection.d - BeamSection.tfTop / 2 - BeamSection.tfBot / 2;
        }

        /// <summary>
        /// Returns 0 when there is no opposite beam or its section is null; otherwise it returns
        /// GetArm for that beam's connector type, connector thickness and slope.
        /// </summary>
        public double LeftArm {
            get {
                // The 0 value corresponds to the initial tPr in LRFD procedure
                double result = 0;
                if (!HasOppositeBeam ) return result;
                if (LeftBeamSection == null ) return result;
                result = GetArm(LeftBeamConnectorType, LeftBeamSection, LeftBeamConnectorThickness, LeftBeamSlopeAngle);  
                return result;
            }
        }

        /// <summary>
        /// Starts from the larger of the two arms. Flush doublers subtract one StiffenersTp when
        /// transverse stiffeners exist, and with plug welds a further 2 × (StiffenersWeldSize −
        /// WebStiffenerWeldSize). Non-flush doublers add DoublersExtensionLength at each end. Arm
        /// 482 with Tp 20 and fillet welds gives 462; non-flush with extension 50 gives 582.
        /// </summary>
        public double PanelZoneStiffenerLength {
            get {
            double result =  Math.Max(RightArm(), LeftArm);
            if (DoublersFlush) {
                result = (TransverseStiffenersLocation != TransverseStiffenerLocation.None) ? 
                             result - StiffenersTp + ((StiffenerWeldType == WeldTypeDraw.Plug) ? -2 * (StiffenersWeldSize - WebStiffenerWeldSize) : 0) : result;
            }
            else {
                result += 2 * DoublersExtensionLength;
            }
            return result;
            }
        }

        private double PanelZoneStiffenerWidth() {
            return SupportSection.T;
        }

        /// <summary>
        /// Builds the doubler geometry from the panel-zone length and width, WebStiffenerTp, the
        /// doubler location and the flush flag.
        /// </summary>
        private RStiffenersDoublerGeometry CreateDoublerGeometry() {
            return new RStiffenersDoublerGeometry(PanelZoneStiffenerLength, PanelZoneStiffenerWidth(), WebStiffenerTp, DoublerLocation, DoublersFlush, false);
        }

        #region 3D - 2D
        /// <summary>
        /// Gives the top-angle beam bolts, with the flange or web thickness from
        /// BeamConnectedToTopAngleThickness as the grip base.
        /// </summary>
        private AngleBoltDrawingInfo CreateTopAngleBeamBoltsDrawingInfo() {
            return new AngleBoltDrawingInfo(TopAngleBeamBoltsNrow, TopAngleBeamBoltsNcol, TopAngleBeamBolts.Diameter, TopAngleBeamBoltsSpaV,
                                            TopAngleBeamBoltsSpaH, TopAngleBeamBoltsLeV, TopAngleBeamBoltsLeH, BeamConnectedToTopAngleThickness());
        }

        /// <summary>
        /// The diagonal and doubler weld infos both use the same web stiffener weld, weld type and
        /// weld size.
        /// </summary>
        private RWeldInfo CreateDiagonalWeldInfo() {            
            return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
        }

        private RWeldInfo CreateDoublerWeldInfo() {
            return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
        }

        /// <summary>
        /// Stiffeners follow the opposite beam's slope only when they are sloped, full-depth and
        /// there is an opposite beam.
        /// </summary>
        private bool IsSlopeAngleApplies() {
            return IsStiffenersSloped && IsStiffenersFullDepth && HasOppositeBeam;
        }

        private RStiffenersContinuityPlatesGeometry CreateTransverseStiffenersGeometry() {
            return new RStiffenersContinuityPlatesGeometry(CreateLeftBeamOffsetData(), CreateRightBeamOffsetData(), SupportSection,  
                                                           StiffenersLength, StiffenersWidth, StiffenersTp, 
                                                           StiffenersCornerClipLength, StiffenersCornerClipWidth,
                                                           WebStiffenerWidth, WebStiffenerTp,
                                                           WebStiffenerCornerClipLength, WebStiffenerCornerClipWidth,
                                                           CenteredBeamMembers, IsStiffenersFullDepth, IsSlopeAngleApplies(),
                                                           SupportFlangePosition, 0, 0);
        }

        private RWeldInfo CreateTransverseWeldInfo() {
            return new RWeldInfo(StiffenersWeld, StiffenerWeldType, StiffenersWeldSize);
        }

        /// <summary>
        /// Centred beams get 0. Otherwise a value is computed only with an opposite beam whose arm
        /// is at least the seated beam's, within MathEx.ZERO. It is half the arm difference minus
        /// half the gap between the projected opposite depth and the stiffener length. It then adds
        /// half StiffenersTp (plus the plug weld size difference) for flush doublers with
        /// transverse stiffeners, or subtracts DoublersExtensionLength when not flush.
        /// </summary>
        private double GetDoublerVerticalOffset() {
            double vertOffset = 0;
            if (CenteredBeamMembers) {
                return vertOffset;
            }
            if (HasOppositeBeam && !(RightArm() - LeftArm > MathEx.ZERO)) {
                vertOffset += ((RightArm() - LeftArm) / 2 -
                    (LeftBeamSection.d / MathEx.CosDeg(LeftBeamSlopeAngle) - PanelZoneStiffenerLength) / 2);
                if (DoublersFlush) {
                    if (TransverseStiffenersLocation != TransverseStiffenerLocation.None) {
                        vertOffset += StiffenersTp / 2 + ((StiffenerWeldType == WeldTypeDraw.Plug) ? StiffenersWeldSize - WebStiffenerWeldSize : 0);
                    }
                }
                else {
                    vertOffset -= DoublersExtensionLength;
                }
            }
            return vertOffset;
        }
        #endregion 3D - 2D
        #endregion Web stiffeners
        #region Get Methods
        /// <summary>
        /// This joint has no design tag, so an empty string is returned.
        /// </summary>
        public override string DesignTag {
            get { return string.Empty; } }

        public string TransStiffenerDescription {
            get { return PlateTools.BuildPlateDescription(StiffenersLength, StiffenersWidth, StiffenersTp); }
        }

        public string PanelZoneStiffenerDescription {
            get { return  PlateTools.BuildPlateDescription(PanelZoneStiffenerLength, SupportSection.T, WebStiffenerTp); }
        }

        public double TransStiffenerLength {
            get { return StiffenersLength;}
        }
        #endregion Get Methods            
        #region Set Methods
        /// <summary>
        /// Chooses the web, flange, girder, splice or base branches; several helpers throw for
        /// positions they do not handle.
        /// </summary>
        public JointType SupportPositionType { get; set; }

        // Beam
        public Section BeamSection {
            get { return m_beam.Section; }
            set { m_beam.Section = value; }
        }

        public Material BeamMaterial {
            get { return m_beam.Material; }
            set { m_beam.Material = value; }
        }

        public double Setback { get; set; }
        public double HorizontalEccentricity { get; set; }
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        // Support
        public Section SupportSection {
            get { return m_support.Section; }
            set { m_support.Section = value; }
        }

        public Material SupportMaterial {
            get { return m_support.Material; }
            set { m_support.Material = value; }
        }
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        public bool ColumnEnd { get; set; }
        public bool CenteredBeamMembers { get; set; }
        public bool HasOppositeBeam { get; set; }
        public Section LeftBeamSection { get; set; }
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }
        public double LeftBeamConnectorThickness { get; set; }
        public double LeftBeamSlopeAngle { get; set; }
        public MemberSectionType LeftBeamType { get; set; }
        public Material LeftBeamMaterial { get; set; }
        public double LeftBeamSkewAngle { get; set; }
        public bool IncludeLeftMiniHaunch { get; set; }
        public Section LeftMiniHaunchSection { get; set; }
        public double LeftMiniHaunchInitialDepth { get; set; }
        public double LeftMiniHaunchLength { get; set; }
        public Section LeftHaunchSection { get; set; }
        public double LeftHaunchInitialDepth { get; set; }
        public double LeftHaunchFinalDepth { get; set; }
        public double LeftHaunchLength { get; set; }

        // Connectors
        // Seating Angle
        public Section SeatAngleSection { get; set; }
        public Material SeatAngleMaterial { get; set; }
        public bool AngleShortSideOnBeam { get; set; }
        public double AngleLengthWhenWelded { get; set; }
        public ConnectionTypes BeamConnectionType { get; set; }
        /// <summary>
        /// The beam bolt, column, spacing and row properties read and write m_beamBoltGroup; the
        /// hole type goes to m_beamPlateBolts, and the edge distances go to m_angleBeamPlateBolts.
        /// </summary>
        public Bolt BeamBolts {
            get { return m_beamBoltGroup.Bolts; }
            set { m_beamBoltGroup.Bolts = value; }
        }

        public int BeamBoltsNcol {
            get { return m_beamBoltGroup.Ncols; }
            set { m_beamBoltGroup.Ncols = value; }
        }
        public double BeamBoltsSpaH {
            get { return m_beamBoltGroup.SpaH; }
            set { m_beamBoltGroup.SpaH = value; }
        }
        public double BeamBoltsSpaV {
            get { return m_beamBoltGroup.SpaV; }
            set { m_beamBoltGroup.SpaV = value; }
        }
        public HoleTypes BeamBoltsHoleType {
            get { return m_beamPlateBolts.HoleType; }
            set { m_beamPlateBolts.HoleType = value; }
        }
        public SlotDirection BeamBoltsVertSlot {
            get { return m_beamPlateBolts.VertSlot; }
            set { m_beamPlateBolts.VertSlot = value; }
        }
        public HoleTypes AngleBeamBoltsHoleType {
            get { return m_angleBeamPlateBolts.HoleType; }
            set { m_angleBeamPlateBolts.HoleType = value; }
        }
        public SlotDirection AngleBeamBoltsVertSlot {
            get { return m_angleBeamPlateBolts.VertSlot; }
            set { m_angleBeamPlateBolts.VertSlot = value; }
        }
        public Weld BeamWeld {
            get { return m_beamWeld.Weld; }
            set { m_beamWeld.Weld = value; }
        }
        public double BeamWeldSize {
            get { return m_beamWeld.WeldSize; }
            set { m_beamWeld.WeldSize = value; }
        }
        public ConnectionTypes SupportConnectionType { get; set; }
        public Bolt SupportBolts {
            get { return m_supportBoltGroup.Bolts; }
            set { m_supportBoltGroup.Bolts = value; }
        }
        public int SupportBoltsNrow {
            get { return m_supportBoltGroup.Nrows; }
            set { m_supportBoltGroup.Nrows = value; }
        }
        public int SupportBoltsNcol{
            get { return m_supportBoltGroup.Ncols; }
            set { m_supportBoltGroup.Ncols = value; }
        }
        public double SupportBoltsSpaH {
            get { return m_supportBoltGroup.SpaH; }
            set { m_supportBoltGroup.SpaH = value; }
        }
        public double SupportBoltsSpaV {
            get { return m_supportBoltGroup.SpaV; }
            set { m_supportBoltGroup.SpaV = value; }
        }
        public double AngleSupportBoltsLeV {
            get { return m_angleSupportPlateBolts.Lev; }
            set { m_angleSupportPlateBolts.Lev = value; }
        }
        public double AngleSupportBoltsLeH {
            get { return m_angleSupportPlateBolts.Leh; }
            set { m_angleSupportPlateBolts.Leh = value; }
        }
        public HoleTypes AngleSupportBoltsHoleType {
            get { return m_angleSupportPlateBolts.HoleType; }
            set { m_angleSupportPlateBolts.HoleType = value; }
        }
        public SlotDirection AngleSupportBoltsVertSlot {
            get { return m_angleSupportPlateBolts.VertSlot; }
            set { m_angleSupportPlateBolts.VertSlot = value; }
        }
        public HoleTypes SupportBoltsHoleType {
            get { return m_supportPlateBolts.HoleType; }
            set { m_supportPlateBolts.HoleType = value; }
        }
        public SlotDirection SupportBoltsVertSlot {
            get { return m_supportPlateBolts.VertSlot; }
            set { m_supportPlateBolts.VertSlot = value; }
        }
        public Weld SupportWeld {
            get { return m_supportWeld.Weld; }
            set { m_supportWeld.Weld = value; }
        }
        public double SupportWeldSize {
            get { return m_supportWeld.WeldSize; }
            set { m_supportWeld.WeldSize = value; }
        }


        // Auxiliar Angle

        public bool SymmetricAngleConfiguration { get; set; }
        /// <summary>
        /// Used only when the layout is not symmetric: Top puts the angle on the top flange, and
        /// any other value puts it on the web.
        /// </summary>
        public AngleLocation TopAngleLocation { get; set; }
        public Section TopAngleSection { get; set; }
        public Material TopAngleMaterial { get; set; }
        public double TopAngleLengthWhenWelded { get; set; }
        public bool TopAngleShortSideOnBeam { get; set; }
        public ConnectionTypes TopAngleBeamConnectionType { get; set; }
        public Bolt TopAngleBeamBolts {
            get { return m_topAngleBeamBoltGroup.Bolts; }
            set { m_topAngleBeamBoltGroup.Bolts = value; }
        }
        public int TopAngleBeamBoltsNrow {
            get { return m_topAngleBeamBoltGroup.Nrows; }
            set { m_topAngleBeamBoltGroup.Nrows = value; }
        }
        public int TopAngleBeamBoltsNcol {
            get { return m_topAngleBeamBoltGroup.Ncols; }
            set { m_topAngleBeamBoltGroup.Ncols = value; }
        }
        public double TopAngleBeamBoltsSpaH {
            get { return m_topAngleBeamBoltGroup.SpaH; }
            set { m_topAngleBeamBoltGroup.SpaH = value; }
        }
        public double TopAngleBeamBoltsSpaV {
            get { return m_topAngleBeamBoltGroup.SpaV; }
            set { m_topAngleBeamBoltGroup.SpaV = value; }
        }
        public double TopAngleBeamBoltsLeV {
            get { return m_topAngleBeamPlateBolts.Lev; }
            set { m_topAngleBeamPlateBolts.Lev = value; }
        }
        public double TopAngleBeamBoltsLeH {
            get { return m_topAngleBeamPlateBolts.Leh; }
            set { m_topAngleBeamPlateBolts.Leh = value; }
        }
        public Weld TopAngleBeamWeld {
            get { return m_topAngleBeamWeld.Weld; }
            set { m_topAngleBeamWeld.Weld = value; }
        }
        public double TopAngleBeamWeldSize {
            get { return m_topAngleBeamWeld.WeldSize; }
            set { m_topAngleBeamWeld.WeldSize = value; }
        }
        public ConnectionTypes TopAngleSupportConnectionType { get; set; }
        public Bolt TopAngleSupportBolts {
            get { return m_topAngleSupportBoltGroup.Bolts; }
            set { m_topAngleSupportBoltGroup.Bolts = value; }
        }
        public int TopAngleSupportBoltsNrow {
            get { return m_topAngleSupportBoltGroup.Nrows; }
            set { m_topAngleSupportBoltGroup.Nrows = value; }
        }
        public int TopAngleSupportBoltsNcol {
            get { return m_topAngleSupportBoltGroup.Ncols; }
            set { m_topAngleSupportBoltGroup.Ncols = value; }
        }
        public double TopAngleSupportBoltsSpaH {
            get { return m_topAngleSupportBoltGroup.SpaH; }
            set { m_topAngleSupportBoltGroup.SpaH = value; }
        }
        public double TopAngleSupportBoltsSpaV {
            get { return m_topAngleSupportBoltGroup.SpaV; }
            set { m_topAngleSupportBoltGroup.SpaV = value; }
        }
        public double TopAngleSupportBoltsLeV {
            get { return m_topAngleSupportPlateBolts.Lev; }
            set { m_topAngleSupportPlateBolts.Lev = value; }
        }
        public double TopAngleSupportBoltsLeH {
            get { return m_topAngleSupportPlateBolts.Leh; }
            set { m_topAngleSupportPlateBolts.Leh = value; }
        }
        public Weld TopAngleSupportWeld {
            get { return m_topAngleSupportWeld.Weld; }
            set { m_topAngleSupportWeld.Weld = value; }
        }
        public double TopAngleSupportWeldSize {
            get { return m_topAngleSupportWeld.WeldSize; }
            set { m_topAngleSupportWeld.WeldSize = value; }
        }
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        public bool IsStiffenersFullDepth { get; set; }
        public bool IsStiffenersSloped { get; set; }
        public bool IsStiffenerCapPlate { get; set; }
        public double StiffenersLength { get; set; }
        public double StiffenersWidth { get; set; }
        public double StiffenersCornerClipLength { get; set; }
        public double StiffenersCornerClipWidth { get; set; }
        public double StiffenersTp { get; set; }
        public Material StiffenersMaterial { get; set; }
        public WeldTypeDraw StiffenerWeldType { get; set; }
        public Weld StiffenersWeld { get; set; }
        public double StiffenersWeldSize { get; set; }
        
        // Web Stiffners
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        public WebDoublerLocation DoublerLocation { get; set; }
        public double WebStiffenerWidth { get; set; }
        public double WebStiffenerTp { get; set; }
        public double WebStiffenerCornerClipLength { get; set; }
        public double WebStiffenerCornerClipWidth { get; set; }
        public bool DoublersFlush { get; set; }
        public double DoublersExtensionLength { get; set; }
        public Material WebStiffenerMaterial { get; set; }
        public Weld WebStiffenerWeld { get; set; }
        public double WebStiffenerWeldSize { get; set; }
        public WeldTypeDraw WebStiffenerWeldType { get; set; }

        /// <summary>
        /// SeatingTee selects the tee path in drawing, limits and the element list; any other value
        /// uses the seat angle.
        /// </summary>
        public SeatConnectorType ConnectorType { get; set; }
        public bool HasAngleStiffener { get; set; }
        public double StiffenerThickness { get; set; }
        /// <summary>
        /// The tee dimensions are stored in m_teeSeat, which the tee drawer and the limit helpers
        /// read directly.
        /// </summary>
        public double TeeSeatPlateWidth {
            get { return m_teeSeat.PlateWidth; }
            set { m_teeSeat.PlateWidth = value; }
        }
        public double TeePlateVerticalDepth {
            get { return m_teeSeat.VerticalPlateDepth; }
            set { m_teeSeat.VerticalPlateDepth = value; }
        }
        public double TeeSeatPlateLength {
            get { return m_teeSeat.PlateLength; }
            set { m_teeSeat.PlateLength = value; }
        }
        public double TeeSeatPlateThickness {
            get { return m_teeSeat.PlateThickness; }
            set { m_teeSeat.PlateThickness = value; }
        }
        public double TeePlateVerticalThickness {
            get { return m_teeSeat.VerticalPlateThickness; }
            set { m_teeSeat.VerticalPlateThickness = value; }
        }
        public Material SeatStiffenerMaterial { get; set; }
        public Weld SeatStiffenerWeldToPlate {
            get { return m_stiffenerWeld.Weld; }
            set { m_stiffenerWeld.Weld = value; }
        }
        public double SeatStiffenerWeldSize {
            get { return m_stiffenerWeld.WeldSize; }
            set { m_stiffenerWeld.WeldSize = value; }
        }

        /// <summary>
        /// When set, the beam leg gets one row of two bolts with edge distances derived from the
        /// angle, in place of BeamBoltsNrow, BeamBoltsNcol and AngleBeamBoltsLeV/LeH.
        /// </summary>
        public bool UseSimplifiedBeamSideGeometry { get; set; }

        public double AngleBeamBoltsLeV {
            get { return m_angleBeamPlateBolts.Lev; }
            set { m_angleBeamPlateBolts.Lev = value; }
        }
        public int BeamBoltsNrow
        {
            get { return m_beamBoltGroup.Nrows; }
            set { m_beamBoltGroup.Nrows = value; }
        }
        public double AngleBeamBoltsLeH {
            get { return m_angleBeamPlateBolts.Leh; }
            set { m_angleBeamPlateBolts.Leh = value; }
        }
        #endregion Set Methods
        /// <summary>
        /// Exposes the seat angle length from AngleTotalLength.
        /// </summary>
        public double LengthHorizontal { get { return AngleTotalLength(); } }

        /// <summary>
        /// Adds the base entries first, then either the tee plates and welds or the angle
        /// connectors followed by the angle sections, and finally the panel-zone and stiffener
        /// parts. The collector receives WeldTypeDraw.Fillet for the transverse stiffener weld.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);
            if (IsTeeConnector()) {
                AddTeeElements(connectionElementList);
                AddTeeConnectorElements(connectionElementList);
            }
            else {
                AddAngleConnectorElements(connectionElementList);
                AddAngleElements(connectionElementList);
            }

            StiffenersPartsCollector stiffenerPartsCollector = new StiffenersPartsCollector(
                StiffenersMaterial, StiffenersWeld, WeldTypeDraw.Fillet, StiffenersWeldSize, StiffenersLength, StiffenersWidth, StiffenersTp, TransverseStiffenersLocation,
                WebStiffenerMaterial, WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize, PanelZoneStiffenerLength,
                SupportSection.T, WebStiffenerTp, WebPanelZoneStiffenersType, DoublerLocation, 0, 0, 0, 0,
                LanguageStrings.LocationDescriptors.Description(LocationDescriptorsPredefinedValues.GENERIC_MEMBERS),
                LanguageStrings.ElementLocations.SupportSide);

            // Adds the transverse stiffener and doubler parts to the same list the connector
            // elements went into.
            stiffenerPartsCollector.PanelStiffenersPartsCollector(connectionElementList);
        }
    }
}
