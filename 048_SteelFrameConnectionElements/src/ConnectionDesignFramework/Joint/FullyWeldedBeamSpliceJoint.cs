/*
 * Models a splice in which a right and a left beam end are fully welded to one connection plate
 * between them, and turns that model into a connection element list, a 3D view, a DXF drawing and
 * a bounding box. Most public properties read and write straight into two BeamCompleteData records
 * and five RWeldData records, so right-beam values such as BeamType, SlopeAngle and the haunch
 * depths live in those shared objects, and every sizing and drawing method reads them back from
 * there. Plate height and width come from the deeper and wider of the two beams plus a margin of
 * four times the largest flange weld size, and the element list, the 3D plate, the DXF plate and
 * the limits all read these same sizes. When IsApex is set, the right beam's data stands in for
 * the left side in plate sizing and in the drawn members and welds. The constructor is empty, so
 * the records start at their type defaults and are filled only through the properties.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;

namespace ConnectionDesignFramework.Joint
{
    public class FullyWeldedBeamSpliceJoint : SteelFrameJoint
    {
        #region FIELDS

        /// <summary>
        /// Right-beam record behind BeamType, BeamSection, SlopeAngle, BeamLength, the tapered
        /// depths and the haunch and mini-haunch properties, so setting any of them changes what
        /// every branch on BeamType below sees.
        /// </summary>
        private BeamCompleteData m_rightBeamData;
        /// <summary>
        /// Left-beam record filled through the Left* properties; when m_isApex is true, plate
        /// sizing and the drawn members and welds use the right record instead.
        /// </summary>
        private BeamCompleteData m_leftBeamData;
        /// <summary>
        /// Flange orientation handed to CurrentSection, CreateBeamInfo and SectionIInfo when the
        /// left or right section's dimensions are read.
        /// </summary>
        private BuiltUpIFlangePosition m_leftBeamFlangePosition;
        private BuiltUpIFlangePosition m_rightBeamFlangePosition;
        /// <summary>
        /// Backs both IsApex and HasSymmetricalMembers, so the two names always agree.
        /// </summary>
        private bool m_isApex;

        /// <summary>
        /// The top and bottom flange weld records supply the weld name, Fexx and size to the
        /// element list and the 3D welds, and their sizes also set PlateWeldOffset and so the plate
        /// size.
        /// </summary>
        private RWeldData m_topFlangeWeldData;
        private RWeldData m_bottomFlangeWeldData;
        /// <summary>
        /// Web weld record, reused for the beam web weld groups and for the haunch web weld group
        /// in the element list.
        /// </summary>
        private RWeldData m_webWeldData;
        /// <summary>
        /// Haunch flange weld record; its size joins PlateWeldOffset when the right beam is
        /// haunched and sets the weld drawn along the 3D haunch.
        /// </summary>
        private RWeldData m_haunchFlangeWeldData;

        /// <summary>
        /// Haunch web-to-beam weld; its size goes into the haunch drawing data of both sides, and
        /// HaunchToBeamWeldD also copies WeldD into both beam records.
        /// </summary>
        private RWeldData m_haunchWebToBeamWeldData;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Wraps the six values from GetLimits into an RGeometricLimits for
        /// CheckConnectorFitInBeam; because GetLimits sets all six to 0.0, the box handed on has
        /// zero extent.
        /// </summary>
        private RGeometricLimits CreateGeometricLimits()
        {
            double xMinLocal;
            double yMinLocal;
            double zMinLocal;
            double xMaxLocal;
            double yMaxLocal;
            double zMaxLocal;
            GetLimits(out xMinLocal, out yMinLocal, out zMinLocal, out xMaxLocal, out yMaxLocal, out zMaxLocal);
            return new RGeometricLimits(xMinLocal, yMinLocal, zMinLocal, xMaxLocal, yMaxLocal, zMaxLocal);
        }

        public FullyWeldedBeamSpliceJoint()
        {
        }

        #endregion

        #region PUBLIC METHODS

        public override string DesignTag { get { return string.Empty; } }

        /// <summary>
        /// Recomputed on every read from the current plate height, width and thickness, so it
        /// follows any change in beam type or weld size.
        /// </summary>
        private string Description => TGenericPlate.BuildPlateDescription(PlateHeight(), PlateWidth(), PlateThickness);

        /// <summary>
        /// Adds one plate, then three weld groups per beam end (left tagged with descriptor 1,
        /// right with 2), then two more for each haunched end. With both ends haunched that makes 3
        /// + 3 + 2 + 2 = 10 weld groups. Whether a haunch adds welds depends on IsHaunched() of the
        /// record, while the section used comes from ConsideredHaunchSection, which falls back to
        /// MiniHaunchSection whenever the type is not Haunched.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            ConnectionElementList.AddPlate(PlateMaterial.Name, Description, PlateHeight(), PlateWidth(), PlateThickness, LocationDescriptors.Description(27), ElementLocations.BeamSide);
            AddConnectionElementListWelds(ConnectionElementList, m_leftBeamData.CurrentSection(m_leftBeamFlangePosition), LocationDescriptors.Description(1));
            AddConnectionElementListWelds(ConnectionElementList, m_rightBeamData.CurrentSection(m_rightBeamFlangePosition), LocationDescriptors.Description(2));
            if (m_rightBeamData.IsHaunched())
                AddConnectionElementListWeldsHaunch(ConnectionElementList, ConsideredHaunchSection(), HaunchInitialDepth, LocationDescriptors.Description(2));
            if (m_leftBeamData.IsHaunched())
                AddConnectionElementListWeldsHaunch(ConnectionElementList, ConsideredLeftHaunchSection(), LeftHaunchInitialDepth, LocationDescriptors.Description(1));
        }

        /// <summary>
        /// Flange weld length is 2·bf − tw, the full outer face plus the two inner faces either
        /// side of the web, bf + (bf − tw); the web weld runs d − 2k between the fillets. Example:
        /// bf 200, tw 10 gives 390; d 400, k 30 gives 340. The web group is always a fillet, while
        /// the flange groups take their types from BeamTopFlangeWeldType and
        /// BeamBottomFlangeWeldType.
        /// </summary>
        private void AddConnectionElementListWelds(TConnectionElementList ConnectionElementList, SectionIInfo Section, string ConnectorLocation)
        {
            var topWidth = 2 * Section.bfTop - Section.tw;
            var bottomWidth = 2 * Section.bfBot - Section.tw;
            var depth = Section.d - 2 * Section.k;
            ConnectionElementList.AddWeldGroup(m_topFlangeWeldData.Weld.Name, BeamTopFlangeWeldType.ToWeldType(), m_topFlangeWeldData.Weld.Fexx, topWidth, m_topFlangeWeldData.WeldSize, ConnectorLocation, ElementLocations.BeamSide);
            ConnectionElementList.AddWeldGroup(m_bottomFlangeWeldData.Weld.Name, BeamBottomFlangeWeldType.ToWeldType(), m_bottomFlangeWeldData.Weld.Fexx, bottomWidth, m_bottomFlangeWeldData.WeldSize, ConnectorLocation, ElementLocations.BeamSide);
            ConnectionElementList.AddWeldGroup(m_webWeldData.Weld.Name, WeldType.Fillet, m_webWeldData.Weld.Fexx, depth, m_webWeldData.WeldSize, ConnectorLocation, ElementLocations.BeamSide);
        }

        /// <summary>
        /// The haunch web weld runs the haunch initial depth less the haunch bottom flange, e.g.
        /// 300 − 12 = 288, and reuses the beam web weld record for name, Fexx and size; the haunch
        /// flange weld uses 2·bfBot − tw, as for the beam flanges.
        /// </summary>
        private void AddConnectionElementListWeldsHaunch(TConnectionElementList ConnectionElementList, Database.Section Section, double InitialDepth, string Location)
        {
            var depth = InitialDepth - Section.tfBot;
            var bottomWidth = 2 * Section.bfBot - Section.tw;
            ConnectionElementList.AddWeldGroup(m_haunchFlangeWeldData.Weld.Name, HaunchFlangeWeldType.ToWeldType(), m_haunchFlangeWeldData.Weld.Fexx, bottomWidth, m_haunchFlangeWeldData.WeldSize, Location, ElementLocations.BeamSide);
            ConnectionElementList.AddWeldGroup(m_webWeldData.Weld.Name, WeldType.Fillet, m_webWeldData.Weld.Fexx, depth, m_webWeldData.WeldSize, Location, ElementLocations.BeamSide);
        }

        /// <summary>
        /// With drawMembers the beams and haunches are drawn in the joint's frame before the plate
        /// and welds; without it only the plate and welds are drawn, inside a rotation of
        /// −SlopeAngle about Z that DrawConnectors pushes and pops.
        /// </summary>
        [Rendering3DMethod()]
        public void Render3D(Id3d d3d, bool drawMembers)
        {
            if (drawMembers)
                DrawMembersAndConnectors(d3d);
            else
                DrawConnectors(d3d);
        }

        /// <summary>
        /// The splice drawing must run first because it produces the view positions that the weld
        /// detail is placed against.
        /// </summary>
        [RenderingDxfMethod()]
        public void RenderDxf(IDxf dxf, int index)
        {
            RViewPositionsDXF viewPositionsDXF;
            DrawDxfDrawBeamSpliceJointDXF(dxf, out viewPositionsDXF, index);
            DrawDXFWelds(dxf, viewPositionsDXF);
        }

        /// <summary>
        /// The x range runs from the far end of the left member to the far end of the right one,
        /// each measured from half the plate thickness; y and z are the plate's half height and
        /// half width. Example: left Length 800, Setback 0, PlateThickness 20 gives Aminx = −810.
        /// It always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            var leftBeamDrawingData = CreateLeftBeamDrawingData();
            var rightBeamDrawingData = CreateRightBeamDrawingData();
            if (m_rightBeamData.IsHaunched())
            {
                var rightHaunchDrawingData = RightHaunchDrawingData();
                var haunchInitialDepth = rightHaunchDrawingData.TaperInitialDepth;
            }
            if (!HasSymmetricalMembers() && m_leftBeamData.IsHaunched())
            {
                var leftHaunchDrawingData = LeftHaunchDrawingData();
                var haunchInitialDepth = leftHaunchDrawingData.TaperInitialDepth;
            }
            Aminx = -leftBeamDrawingData.Length - leftBeamDrawingData.Setback - PlateThickness / 2;
            Aminy = -PlateHeight() / 2;
            Aminz = -PlateWidth() / 2;
            Amaxx = rightBeamDrawingData.Length + rightBeamDrawingData.Setback + PlateThickness / 2;
            Amaxy = PlateHeight() / 2;
            Amaxz = PlateWidth() / 2;
            return true;
        }
        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Bottom and detail views are switched off before drawing; ViewPositionsDXF is read from
        /// the window only after DrawDxf has run.
        /// </summary>
        private void DrawDxfDrawBeamSpliceJointDXF(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF, int Index)
        {
            var membersDataToDraw = GetJointMembersDataToDraw();
            var window = new SectionIBeamSpliceJointDXF(Dxf, membersDataToDraw, 0, OnDxfVariable)
            {
                ShowBottomView = false,
                ShowDetailView = false
            };
            window.DrawDxf(0);
            ViewPositionsDXF = window.ViewPositionsDXF;
        }

        /// <summary>
        /// Weld symbols are listed as top flange, bottom flange and web fillet, plus haunch flange
        /// and haunch web fillet when the right beam is Haunched. This order must match what
        /// BeamWeldsDXF expects, and AddHaunchDims is called only in the same haunched case.
        /// </summary>
        private void DrawDXFWelds(IDxf dxf, RViewPositionsDXF viewPositionsDXF)
        {
            var beamDxfVariables = new BeamDXFVariables(103, 41, 42, 43, 102);
            WeldTypeDraw[] weldType;
            if (BeamType == MemberSectionType.Haunched)
            {
                weldType = new[]
                {
                    BeamTopFlangeWeldType,
                    BeamBottomFlangeWeldType,
                    WeldTypeDraw.Fillet,
                    HaunchFlangeWeldType,
                    WeldTypeDraw.Fillet
                };
            }
            else
            {
                weldType = new[]
                {
                    BeamTopFlangeWeldType,
                    BeamBottomFlangeWeldType,
                    WeldTypeDraw.Fillet
                };
            }

            // The DXF weld detail takes only the right beam's depth and top flange width; the left
            // beam does not enter it.
            var beamWeldsDxf = new BeamWeldsDXF(dxf, viewPositionsDXF, beamDxfVariables, weldType, RightBeamSectionDimensions().d, RightBeamSectionDimensions().bftop, 0);
            // The plate goes in with the same vertical eccentricity used in 3D, so the DXF plate
            // sits where the 3D plate does.
            beamWeldsDxf.IncludeConnectionPlate(PlateWidth(), PlateHeight(), PlateThickness, PlateVerticalEccentricity());
            if (BeamType == MemberSectionType.Haunched)
                beamWeldsDxf.AddHaunchDims(HaunchInitialDepth, HaunchLength);
            beamWeldsDxf.OnDxfVariable = OnDxfVariable;
            beamWeldsDxf.DrawDxf();
        }

        private void DrawMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectorAndStiffeners(d3d);
        }

        private void DrawConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-SlopeAngle);
            Draw3DConnectorAndStiffeners(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Members are drawn first, offset by half the plate thickness. The right haunch is drawn
        /// in the unrotated frame; the frame is then turned 180° about Y to face the left side,
        /// where either the right haunch is repeated (apex) or the left haunch is drawn. PushMatrix
        /// and PopMatrix keep the rotation from reaching later drawing.
        /// </summary>
        private void Draw3DMembers(Id3d d3d)
        {
            var spliceJointDraw = new TBeamSpliceJointDraw3D(d3d, GetJointMembersDataToDraw());
            spliceJointDraw.Draw(PlateThickness / 2);

            if (m_rightBeamData.IsHaunched())
                DrawHaunch(d3d, RightHaunchTaperData(), RightHaunchDrawingData(), m_rightBeamData.Section.d);
            d3d.PushMatrix();
            d3d.RotateAboutY(180);
            if (HasSymmetricalMembers() && m_rightBeamData.IsHaunched())
                DrawHaunch(d3d, RightHaunchTaperData(), RightHaunchDrawingData(), m_rightBeamData.Section.d);

            if (!HasSymmetricalMembers() && m_leftBeamData.IsHaunched())
                DrawHaunch(d3d, LeftHaunchTaperData(), LeftHaunchDrawingData(), m_leftBeamData.Section.d);

            d3d.PopMatrix();
        }

        /// <summary>
        /// The haunch starts at the plate face (x = PlateThickness/2) and at the beam's vertical
        /// half depth below the axis, beamDepth/2/cos(slope): depth 400 at 10° gives 400/2/0.9848 ≈
        /// 203.1. Its drawn length is GetBeamDrawingLength, and the weld along it uses the haunch
        /// flange weld size.
        /// </summary>
        private void DrawHaunch(Id3d d3d, RDrawingTaperedData haunch, RDrawingHaunchData section, double beamDepth)
        {
            var geometry = new HaunchGeometry(DPoint3d.FromXY(PlateThickness / 2, -beamDepth / 2 / MathExtensions.MathEx.CosDeg(SlopeAngle)), haunch.InitialDepth, haunch.FinalDepth, haunch.MemberLength, SlopeAngle, GetBeamDrawingLength(), section.Sectiontf);
            d3d.DrawHaunch(geometry, section.Sectiontw, section.SectionBf, m_haunchFlangeWeldData.WeldSize);
        }

        /// <summary>
        /// Apex joints mirror the right member onto both sides; otherwise each side is built from
        /// its own record.
        /// </summary>
        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDraw()
        {
            if (HasSymmetricalMembers())
                return GetJointMembersDataToDrawSymmetricalMembers();
            return GetJointMembersDataToDrawRegularMembers();
        }

        /// <summary>
        /// Prismatic or tapered sides get taper data, prismatic ones as a constant-depth taper, and
        /// haunched sides also get haunch data; each side decides from its own type.
        /// </summary>
        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDrawRegularMembers()
        {
            var jointMembersDataToDraw = new TBeamSpliceMembersDataToDraw(CreateRightBeamDrawingData(), CreateLeftBeamDrawingData());
            if (m_leftBeamData.IsTapered() || LeftBeamType == MemberSectionType.Prismatic)
                jointMembersDataToDraw.AssignLeftTaperData(GetLeftBeamTaperedDrawingData());
            if (m_leftBeamData.IsHaunched())
                jointMembersDataToDraw.AssignLeftHaunchData(LeftHaunchDrawingData());

            if (m_rightBeamData.IsTapered() || BeamType == MemberSectionType.Prismatic)
                jointMembersDataToDraw.AssignRightTaperData(GetRightBeamTaperedDrawingData());
            if (m_rightBeamData.IsHaunched())
                jointMembersDataToDraw.AssignRightHaunchData(RightHaunchDrawingData());
            return jointMembersDataToDraw;
        }

        /// <summary>
        /// Both sides get the right beam's drawing data, and taper or haunch data is copied from
        /// the right beam to both sides; here taper data is assigned only when the right record
        /// reports IsTapered().
        /// </summary>
        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDrawSymmetricalMembers()
        {
            var jointMembersDataToDraw = new TBeamSpliceMembersDataToDraw(CreateRightBeamDrawingData(), CreateRightBeamDrawingData());
            if (m_rightBeamData.IsTapered())
            {
                jointMembersDataToDraw.AssignRightTaperData(GetRightBeamTaperedDrawingData());
                jointMembersDataToDraw.AssignLeftTaperData(GetRightBeamTaperedDrawingData());
            }
            if (m_rightBeamData.IsHaunched())
            {
                jointMembersDataToDraw.AssignRightHaunchData(RightHaunchDrawingData());
                jointMembersDataToDraw.AssignLeftHaunchData(RightHaunchDrawingData());
            }
            return jointMembersDataToDraw;
        }

        private void Draw3DConnectorAndStiffeners(Id3d d3d)
        {
            DrawConnector(d3d);
        }

        /// <summary>
        /// A tapered right beam takes its plate-end depth from BeamInitialDepth and its other sizes
        /// from BeamSectionTapered; every other type reads BeamSection.
        /// </summary>
        private RSectionIDimensions RightBeamSectionDimensions()
        {
            RSectionIDimensions dimensions;
            if (BeamType == MemberSectionType.Tapered)
                dimensions = GetRightTaperedBeamSectionDimensions();
            else
                dimensions = GetRightPrismaticBeamSectionDimensions();
            return dimensions;
        }

        /// <summary>
        /// Only Shape 0 yields real dimensions, read through SectionIInfo with the right flange
        /// position; any other shape returns a default-constructed RSectionIDimensions.
        /// </summary>
        private RSectionIDimensions GetRightPrismaticBeamSectionDimensions()
        {
            if (BeamSection.Shape == 0)
            {
                var sectionIInfo = new SectionIInfo(BeamSection, RightBeamFlangePosition);
                return new RSectionIDimensions(sectionIInfo.d, sectionIInfo.tw, sectionIInfo.k1, sectionIInfo.bfTop, sectionIInfo.tfTop, sectionIInfo.kTop, sectionIInfo.bfBot, sectionIInfo.tfBot, sectionIInfo.kBot);
            }
            return new RSectionIDimensions();
        }

        /// <summary>
        /// For Shape 0 the haunch's bottom flange width and thickness are used; otherwise the
        /// single bf and tf.
        /// </summary>
        private RSectionIDimensions GetRightHaunchSectionDimensions()
        {
            if (HaunchSection.Shape == 0)
                return new RSectionIDimensions(HaunchSection.d, HaunchSection.tw, HaunchSection.bfBot, HaunchSection.tfBot);
            return new RSectionIDimensions(HaunchSection.d, HaunchSection.tw, HaunchSection.bf, HaunchSection.tf);
        }

        /// <summary>
        /// A prismatic beam is given as a taper with equal end depths d/cos(slope), its vertical
        /// depth on the slope: d 400 gives 400 at 0° and 800 at 60°.
        /// </summary>
        private RDrawingTaperedData GetRightBeamTaperedDrawingData()
        {
            if (BeamType == MemberSectionType.Tapered)
                return new RDrawingTaperedData(BeamInitialDepth, BeamFinalDepth, BeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            return new RDrawingTaperedData(BeamSection.d / MathExtensions.MathEx.CosDeg(SlopeAngle), BeamSection.d / MathExtensions.MathEx.CosDeg(SlopeAngle), BeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }

        /// <summary>
        /// Left counterpart of RightBeamSectionDimensions, choosing by LeftBeamType.
        /// </summary>
        private RSectionIDimensions LeftBeamSectionDimensions()
        {
            RSectionIDimensions dimensions;
            if (LeftBeamType == MemberSectionType.Tapered)
                dimensions = GetLeftTaperedBeamSectionDimensions();
            else
                dimensions = GetLeftPrismaticBeamSectionDimensions();
            return dimensions;
        }

        /// <summary>
        /// Uses LeftBeamInitialDepth for depth and the left tapered section for the flange, web and
        /// k sizes.
        /// </summary>
        private RSectionIDimensions GetLeftTaperedBeamSectionDimensions()
        {
            return new RSectionIDimensions(LeftBeamInitialDepth, LeftBeamSectionTapered.tw, LeftBeamSectionTapered.k1, LeftBeamSectionTapered.bfTop, LeftBeamSectionTapered.tfTop, LeftBeamSectionTapered.kTop, LeftBeamSectionTapered.bfBot, LeftBeamSectionTapered.tfBot, LeftBeamSectionTapered.kBot);
        }

        /// <summary>
        /// Same Shape 0 rule as the right side, with LeftBeamFlangePosition.
        /// </summary>
        private RSectionIDimensions GetLeftPrismaticBeamSectionDimensions()
        {
            if (LeftBeamSection.Shape == 0)
            {
                var sectionIInfo = new SectionIInfo(LeftBeamSection, LeftBeamFlangePosition);
                return new RSectionIDimensions(sectionIInfo.d, sectionIInfo.tw, sectionIInfo.k1, sectionIInfo.bfTop, sectionIInfo.tfTop, sectionIInfo.kTop, sectionIInfo.bfBot, sectionIInfo.tfBot, sectionIInfo.kBot);
            }
            return new RSectionIDimensions();
        }

        /// <summary>
        /// Same flange choice as GetRightHaunchSectionDimensions, reading LeftHaunchSection.
        /// </summary>
        private RSectionIDimensions GetLeftHaunchSectionDimensions()
        {
            if (LeftHaunchSection.Shape == 0)
                return new RSectionIDimensions(LeftHaunchSection.d, LeftHaunchSection.tw, LeftHaunchSection.bfBot, LeftHaunchSection.tfBot);
            return new RSectionIDimensions(LeftHaunchSection.d, LeftHaunchSection.tw, LeftHaunchSection.bf, LeftHaunchSection.tf);
        }

        /// <summary>
        /// Same constant-depth rule as the right side for non-tapered left beams, still using the
        /// right beam's SlopeAngle.
        /// </summary>
        private RDrawingTaperedData GetLeftBeamTaperedDrawingData()
        {
            if (LeftBeamType == MemberSectionType.Tapered)
                return new RDrawingTaperedData(LeftBeamInitialDepth, LeftBeamFinalDepth, LeftBeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            return new RDrawingTaperedData(LeftBeamSection.d / MathExtensions.MathEx.CosDeg(SlopeAngle), LeftBeamSection.d / MathExtensions.MathEx.CosDeg(SlopeAngle), LeftBeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }

        /// <summary>
        /// Depth and length come from the full haunch, the mini-haunch or 0, in that order of
        /// preference; the final depth is floored by GetRightHaunchTaperedDrawingDataGetFinalDepth.
        /// </summary>
        private RDrawingTaperedData RightHaunchTaperData()
        {
            return new RDrawingTaperedData(GetRightHaunchDepthOnBeam(), GetRightHaunchTaperedDrawingDataGetFinalDepth(), GetRightHaunchLengthOnBeam(), SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }

        /// <summary>
        /// The depth follows GetLeftHaunchDepthOnBeam, but the length is LeftHaunchLength whatever
        /// LeftBeamType is.
        /// </summary>
        private RDrawingTaperedData LeftHaunchTaperData()
        {
            return new RDrawingTaperedData(GetLeftHaunchDepthOnBeam(), GetLeftHaunchTaperedDrawingDataGetFinalDepth(), LeftHaunchLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }

        /// <summary>
        /// The tip depth is at least the flange thickness measured vertically at the flange's
        /// angle: HaunchFinalDepth 0, tf 12, angle 30° gives 12/0.866 ≈ 13.86.
        /// </summary>
        private double GetRightHaunchTaperedDrawingDataGetFinalDepth()
        {
            return Math.Max(HaunchFinalDepth, GetHaunchFlangeDimensionTf() / MathExtensions.MathEx.CosDeg(GetRightHaunchBottomFlangeAngle()));
        }

        /// <summary>
        /// Uses the considered left haunch section's tf for every shape, together with
        /// LeftHaunchFinalDepth.
        /// </summary>
        private double GetLeftHaunchTaperedDrawingDataGetFinalDepth()
        {
            return Math.Max(LeftHaunchFinalDepth, ConsideredLeftHaunchSection().tf / MathExtensions.MathEx.CosDeg(GetLeftHaunchBottomFlangeAngle()));
        }

        /// <summary>
        /// A Haunched right beam uses its full haunch section; any other type uses
        /// MiniHaunchSection.
        /// </summary>
        private Database.Section ConsideredHaunchSection()
        {
            if (BeamType == MemberSectionType.Haunched)
                return HaunchSection;
            return MiniHaunchSection;
        }

        /// <summary>
        /// For Shape 0 the bottom flange thickness is taken; otherwise the single tf.
        /// </summary>
        private double GetHaunchFlangeDimensionTf()
        {
            if (ConsideredHaunchSection().Shape == 0)
                return ConsideredHaunchSection().tfBot;
            return ConsideredHaunchSection().tf;
        }

        /// <summary>
        /// A Haunched left beam uses LeftHaunchSection; any other type uses the right record's
        /// MiniHaunchSection.
        /// </summary>
        private Database.Section ConsideredLeftHaunchSection()
        {
            if (LeftBeamType == MemberSectionType.Haunched)
                return LeftHaunchSection;
            return MiniHaunchSection;
        }

        private double GetRightHaunchBottomFlangeAngle()
        {
            return GetHaunchBottomFlangeAngle(GetRightHaunchDepthOnBeam(), GetRightHaunchLengthOnBeam(), GetHaunchFlangeDimensionTf());
        }

        private double GetLeftHaunchBottomFlangeAngle()
        {
            return GetHaunchBottomFlangeAngle(GetLeftHaunchDepthOnBeam(), GetLeftHaunchLengthOnBeam(), ConsideredLeftHaunchSection().tf);
        }

        /// <summary>
        /// Full haunch length if Haunched, else MiniHaunchLength when IncludeMiniHaunch is set,
        /// else 0; the left variant below reads the same right-beam IncludeMiniHaunch flag.
        /// </summary>
        private double GetRightHaunchLengthOnBeam()
        {
            if (BeamType == MemberSectionType.Haunched)
                return HaunchLength;
            if (IncludeMiniHaunch)
                return MiniHaunchLength;
            return 0;
        }

        private double GetLeftHaunchLengthOnBeam()
        {
            if (LeftBeamType == MemberSectionType.Haunched)
                return LeftHaunchLength;
            if (IncludeMiniHaunch)
                return MiniHaunchLength;
            return 0;
        }

        /// <summary>
        /// Solves for the flange angle θ from (tf + v·cosθ)² = h²·sin²θ, where h is the horizontal
        /// projection and v the negative vertical drop. Expanded, this is a quadratic in cosθ, and
        /// the larger root is returned in degrees. Example at slope 0 with Depth 300, Length 600
        /// and tf 12 gives cosθ ≈ 0.9023, about 25.5°, a little under the 26.6° of a plain 300/600
        /// slope. With Depth and Length both 0 the leading coefficient is 0 and the result is NaN.
        /// </summary>
        private double GetHaunchBottomFlangeAngle(double Depth, double Length, double tf)
        {
            double horizontalProjection = Length * MathExtensions.MathEx.CosDeg(SlopeAngle);
            double verticalDrop = -(Depth + Length * MathExtensions.MathEx.SinDeg(SlopeAngle));
            double flangeThickness = tf;
            double leadingCoefficient = Math.Pow(horizontalProjection, 2.0) + Math.Pow(verticalDrop, 2.0);
            double linearCoefficient = 2.0 * verticalDrop * flangeThickness;
            double constantTerm = Math.Pow(flangeThickness, 2.0) - Math.Pow(horizontalProjection, 2.0);
            double discriminant = Math.Pow(linearCoefficient, 2.0) - 4.0 * leadingCoefficient * constantTerm;
            return MathExtensions.MathEx.RadToDeg(Math.Acos((-linearCoefficient + Math.Sqrt(discriminant)) / (2.0 * leadingCoefficient)));
        }

        /// <summary>
        /// Full haunch initial depth if Haunched, else MiniHaunchInitialDepth when
        /// IncludeMiniHaunch is set, else 0.
        /// </summary>
        private double GetRightHaunchDepthOnBeam()
        {
            if (BeamType == MemberSectionType.Haunched)
                return HaunchInitialDepth;
            if (IncludeMiniHaunch)
                return MiniHaunchInitialDepth;
            return 0;
        }

        /// <summary>
        /// Left counterpart, also gated by the right beam's IncludeMiniHaunch.
        /// </summary>
        private double GetLeftHaunchDepthOnBeam()
        {
            if (LeftBeamType == MemberSectionType.Haunched)
                return LeftHaunchInitialDepth;
            if (IncludeMiniHaunch)
                return MiniHaunchInitialDepth;
            return 0;
        }

        /// <summary>
        /// These four read the flange slopes from the taper data built above, so prismatic beams
        /// get the slope of a constant-depth taper.
        /// </summary>
        private double RightBeamTaperedTopFlangeSlopeAngle()
        {
            return GetRightBeamTaperedDrawingData().SlopeAngleTopFlange;
        }

        private double RightBeamTaperedBottomFlangeSlopeAngle()
        {
            return GetRightBeamTaperedDrawingData().SlopeAngleBottomFlange;
        }

        private double LeftBeamTaperedTopFlangeSlopeAngle()
        {
            return GetLeftBeamTaperedDrawingData().SlopeAngleTopFlange;
        }

        private double LeftBeamTaperedBottomFlangeSlopeAngle()
        {
            return GetLeftBeamTaperedDrawingData().SlopeAngleBottomFlange;
        }

        /// <summary>
        /// The right depth at the plate is d for prismatic, the initial depth for tapered, or d
        /// plus the haunch initial depth for haunched. Unless apex, the larger of that and the left
        /// depth is taken, and PlateWeldOffset is added. Example: left prismatic d 400, right
        /// haunched with d 400 and haunch 300, flange weld sizes 8 and 10, gives max(700, 400) + 40
        /// = 740.
        /// </summary>
        private double PlateHeight()
        {
            double rightDepth;
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    rightDepth = BeamSection.d;
                    break;
                case MemberSectionType.Tapered:
                    rightDepth = BeamInitialDepth;
                    break;
                case MemberSectionType.Haunched:
                    rightDepth = BeamSection.d + HaunchInitialDepth;
                    break;
                default:
                    rightDepth = BeamSection.d;
                    break;
            }
            if (!HasSymmetricalMembers())
            {
                double leftDepth;
                switch (LeftBeamType)
                {
                    case MemberSectionType.Prismatic:
                        leftDepth = LeftBeamSection.d;
                        break;
                    case MemberSectionType.Tapered:
                        leftDepth = LeftBeamInitialDepth;
                        break;
                    case MemberSectionType.Haunched:
                        leftDepth = LeftBeamSection.d + LeftHaunchInitialDepth;
                        break;
                    default:
                        leftDepth = LeftBeamSection.d;
                        break;
                }
                return MathExtensions.MathEx.Max(rightDepth, leftDepth) + (PlateWeldOffset());
            }
            return rightDepth + (PlateWeldOffset());
        }

        /// <summary>
        /// The widest flange counts, with a haunched beam also counting its haunch bottom flange
        /// width; the result gets the weld offset added. Example: bfTop 200, bfBot 250, haunch 180
        /// and offset 40 give 290. The default branch falls back to section depth.
        /// </summary>
        private double PlateWidth()
        {
            double rightWidth;
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    rightWidth = Math.Max(BeamSection.bfTop, BeamSection.bfBot);
                    break;
                case MemberSectionType.Tapered:
                    rightWidth = Math.Max(BeamSectionTapered.bfTop, BeamSectionTapered.bfBot);
                    break;
                case MemberSectionType.Haunched:
                    rightWidth = Math.Max(BeamSection.bfTop, BeamSection.bfBot);
                    rightWidth = Math.Max(rightWidth, GetRightHaunchSectionDimensions().bfbot);
                    break;
                default:
                    rightWidth = BeamSection.d;
                    break;
            }
            double leftWidth;
            if (!HasSymmetricalMembers())
            {
                switch (LeftBeamType)
                {
                    case MemberSectionType.Prismatic:
                        leftWidth = Math.Max(LeftBeamSection.bfTop, LeftBeamSection.bfBot);
                        break;
                    case MemberSectionType.Tapered:
                        leftWidth = Math.Max(LeftBeamSectionTapered.bfTop, LeftBeamSectionTapered.bfBot);
                        break;
                    case MemberSectionType.Haunched:
                        // For a haunched left beam the wider of the beam flanges and the haunch
                        // flange counts.
                        leftWidth = Math.Max(LeftBeamSection.bfTop, LeftBeamSection.bfBot);
                        leftWidth = Math.Max(leftWidth, GetLeftHaunchSectionDimensions().bfbot);
                        break;
                    default:
                        leftWidth = LeftBeamSection.d;
                        break;
                }
                return MathExtensions.MathEx.Max(rightWidth, leftWidth) + PlateWeldOffset();
            }
            return rightWidth + PlateWeldOffset();
        }

        /// <summary>
        /// Four times the largest of the top and bottom flange weld sizes, plus the haunch flange
        /// weld size when the right beam is haunched. Width is centred, so the plate extends two
        /// weld sizes past the widest flange on each side.
        /// </summary>
        private double PlateWeldOffset()
        {
            var largestWeldSize = MathExtensions.MathEx.Max(m_topFlangeWeldData.WeldSize, m_bottomFlangeWeldData.WeldSize);
            if (m_rightBeamData.IsHaunched())
                largestWeldSize = MathExtensions.MathEx.Max(largestWeldSize, m_haunchFlangeWeldData.WeldSize);

            return 4 * largestWeldSize;
        }

        /// <summary>
        /// Built from the right beam's haunch properties and haunch flange weld size; used only for
        /// the haunch slope angles passed to the 3D weld drawing.
        /// </summary>
        private RDrawingHaunchData HaunchDrawingData()
        {
            var taperedData = new RDrawingTaperedData(HaunchInitialDepth, HaunchFinalDepth, HaunchLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            return new RDrawingHaunchData(HaunchSection, m_haunchFlangeWeldData.WeldSize, taperedData);
        }

        private double HaunchTopFlangeSlopeAngle()
        {
            return HaunchDrawingData().TaperTopFlangeSlopeAngle;
        }

        private double HaunchBottomFlangeSlopeAngle()
        {
            return HaunchDrawingData().TaperBotFlangeSlopeAngle;
        }

        private double LeftHaunchTopFlangeSlopeAngle()
        {
            return LeftHaunchDrawingData().TaperTopFlangeSlopeAngle;
        }

        private double LeftHaunchBottomFlangeSlopeAngle()
        {
            return LeftHaunchDrawingData().TaperBotFlangeSlopeAngle;
        }

        /// <summary>
        /// Centres the plate so that its top always sits half the weld offset above the right
        /// beam's top edge, and extra height goes downward. Example: prismatic d 400, offset 40 and
        /// height 440 give −220 + 20 + 200 = 0; a 300 haunch makes the height 740 and the centre
        /// −150, so the plate reaches 300 + 20 below the beam's bottom.
        /// </summary>
        private double PlateVerticalEccentricity()
        {
            var plateCentreBelowTop = -PlateHeight() / 2 + PlateWeldOffset() / 2;
            double beamHalfDepth;
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                case MemberSectionType.Haunched:
                    beamHalfDepth = BeamSection.d / 2;
                    break;
                case MemberSectionType.Tapered:
                    beamHalfDepth = BeamInitialDepth / 2;
                    break;
                default:
                    beamHalfDepth = BeamSection.d / 2;
                    break;
            }
            return plateCentreBelowTop + beamHalfDepth;
        }

        /// <summary>
        /// Same pattern as the left tapered dimensions, with BeamInitialDepth and
        /// BeamSectionTapered.
        /// </summary>
        private RSectionIDimensions GetRightTaperedBeamSectionDimensions()
        {
            return new RSectionIDimensions(BeamInitialDepth, BeamSectionTapered.tw, BeamSectionTapered.k1, BeamSectionTapered.bfTop, BeamSectionTapered.tfTop, BeamSectionTapered.kTop, BeamSectionTapered.bfBot, BeamSectionTapered.tfBot, BeamSectionTapered.kBot);
        }

        /// <summary>
        /// The plate is drawn after a shift of −PlateThickness/2 along x and the vertical
        /// eccentricity along y; the finally block pops the matrix even if drawing throws, so later
        /// drawing is not left in the shifted frame.
        /// </summary>
        private void DrawConnectionPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                d3d.Translate(-PlateThickness / 2, PlateVerticalEccentricity(), 0);
                d3d.DrawPlateXZPlane(PlateThickness, PlateHeight(), PlateWidth(), PlateTypes.Standard);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Right welds are drawn at x = +t/2. The nested frame then turns 180° about Y, which flips
        /// x, and moves +t along the flipped axis, so the left welds land at t/2 − t = −t/2, the
        /// plate's other face. An apex joint draws the right welds there again.
        /// </summary>
        private void DrawConnector(Id3d d3d)
        {
            DrawConnectionPlate(d3d);

            d3d.PushMatrix();
            try
            {
                d3d.Translate(PlateThickness / 2, 0, 0);
                DrawRightWelds(d3d);

                d3d.PushMatrix();
                try
                {
                    d3d.RotateAboutY(180);
                    d3d.Translate(PlateThickness, 0, 0);

                    if (HasSymmetricalMembers())
                        DrawRightWelds(d3d);
                    else
                        DrawLeftWelds(d3d);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Base information is the right section dimensions and the three beam weld records.
        /// Tapered beams add flange slope angles; haunched beams add haunch dimensions, the haunch
        /// flange weld, HaunchInitialDepth and the haunch slopes. Prismatic beams add nothing.
        /// </summary>
        private void DrawRightWelds(Id3d d3d)
        {
            var weldsDrawInfo = new BeamWeldsDrawInfo(RightBeamSectionDimensions(), m_topFlangeWeldData, m_bottomFlangeWeldData, m_webWeldData);
            var weldsDraw3D = new BeamWeldsDraw3D(d3d, BeamType, SlopeAngle, 0, 0, weldsDrawInfo);

            switch (BeamType)
            {
                case MemberSectionType.Tapered:
                    var taperedWeldsDrawInfo = new TaperedWeldsDrawInfo(RightBeamTaperedTopFlangeSlopeAngle(), RightBeamTaperedBottomFlangeSlopeAngle());
                    weldsDraw3D.AssignTaperedInfo(taperedWeldsDrawInfo);
                    break;
                case MemberSectionType.Haunched:
                    var haunchWeldsDrawInfo = new HaunchWeldsDrawInfo(GetRightHaunchSectionDimensions(), m_haunchFlangeWeldData, HaunchInitialDepth, HaunchTopFlangeSlopeAngle(), HaunchBottomFlangeSlopeAngle());
                    weldsDraw3D.AssignHaunchInfo(haunchWeldsDrawInfo);
                    break;
            }
            weldsDraw3D.Draw();
        }

        /// <summary>
        /// Mirrors DrawRightWelds with the left beam's type and dimensions, but it shares the same
        /// weld records and uses the right beam's SlopeAngle.
        /// </summary>
        private void DrawLeftWelds(Id3d d3d)
        {
            var weldsDrawInfo = new BeamWeldsDrawInfo(LeftBeamSectionDimensions(), m_topFlangeWeldData, m_bottomFlangeWeldData, m_webWeldData);
            var weldsDraw3D = new BeamWeldsDraw3D(d3d, LeftBeamType, SlopeAngle, 0, 0, weldsDrawInfo);

            switch (LeftBeamType)
            {
                case MemberSectionType.Tapered:
                    var taperedWeldsDrawInfo = new TaperedWeldsDrawInfo(LeftBeamTaperedTopFlangeSlopeAngle(), LeftBeamTaperedBottomFlangeSlopeAngle());
                    weldsDraw3D.AssignTaperedInfo(taperedWeldsDrawInfo);
                    break;
                case MemberSectionType.Haunched:
                    var haunchWeldsDrawInfo = new HaunchWeldsDrawInfo(GetLeftHaunchSectionDimensions(), m_haunchFlangeWeldData, LeftHaunchInitialDepth, LeftHaunchTopFlangeSlopeAngle(), LeftHaunchBottomFlangeSlopeAngle());
                    weldsDraw3D.AssignHaunchInfo(haunchWeldsDrawInfo);
                    break;
            }
            weldsDraw3D.Draw();
        }

        /// <summary>
        /// Each member is drawn twice the deepest beam depth long: depths 400 and 500 give 1000.
        /// </summary>
        private double GetBeamDrawingLength() => GetMaxBeamDepthOnPlates() * 2;

        private double GetMaxBeamDepthOnPlates()
        {
            if (HasSymmetricalMembers())
                return m_rightBeamData.CreateBeamInfo(m_leftBeamFlangePosition).d;

            return Math.Max(m_rightBeamData.CreateBeamInfo(m_leftBeamFlangePosition).d, m_leftBeamData.CreateBeamInfo(m_leftBeamFlangePosition).d);
        }

        private bool HasSymmetricalMembers() => m_isApex;

        private RBeamIInfo GetLeftBeamInfo()
        {
            return m_leftBeamData.CreateBeamInfo(m_leftBeamFlangePosition);
        }

        private RBeamIInfo GetRightBeamInfo()
        {
            return m_rightBeamData.CreateBeamInfo(m_rightBeamFlangePosition);
        }

        /// <summary>
        /// Zero for apex joints. Otherwise it is the right half depth less the half depth of the
        /// beam at Location, which keeps the beam tops level: location 2 gives 0, and location 1
        /// with right d 400 and left d 300 gives 50. Any other location gives the right half depth.
        /// </summary>
        private double GetBeamVerticalEccentricity(int Location)
        {
            if (HasSymmetricalMembers())
                return 0;
            return -GetLeftBeamTopAlignmentToRightBeam(Location) + GetRightBeamInfo().d / 2.0;
        }

        private double GetLeftBeamTopAlignmentToRightBeam(int Location)
        {
            var num = 0.0;
            if (Location == 1)
                num = GetLeftBeamInfo().d / 2.0;
            if (Location == 2)
                num = GetRightBeamInfo().d / 2.0;
            return num;
        }

        /// <summary>
        /// Location code 2 matches GetBeamVerticalEccentricity's right-beam case; the eccentricity
        /// carries half the plate thickness as its third component.
        /// </summary>
        private RDrawingBeamData CreateRightBeamDrawingData()
        {
            var eccentricity = new REccentricity(0, GetBeamVerticalEccentricity(2), PlateThickness / 2);
            return new RDrawingBeamData(m_rightBeamData.CreateBeamInfo(m_rightBeamFlangePosition).Section, eccentricity, GetBeamDrawingLength(), 0, SlopeAngle, 0, false, 2, PlateDirection.NotConsidered, m_rightBeamFlangePosition);
        }

        /// <summary>
        /// Location code 1 selects the left-beam case of GetBeamVerticalEccentricity.
        /// </summary>
        private RDrawingBeamData CreateLeftBeamDrawingData()
        {
            var eccentricity = new REccentricity(0, GetBeamVerticalEccentricity(1), PlateThickness / 2);
            return new RDrawingBeamData(m_leftBeamData.CreateBeamInfo(m_leftBeamFlangePosition).Section, eccentricity, GetBeamDrawingLength(), 0, SlopeAngle, 0, false, 1, PlateDirection.NotConsidered, m_leftBeamFlangePosition);
        }

        /// <summary>
        /// Read from the beam record itself, picking the full haunch section for Haunched and the
        /// mini-haunch section otherwise.
        /// </summary>
        private Database.Section GetExistingLeftHaunchSection()
        {
            if (LeftBeamType == MemberSectionType.Haunched)
                return m_leftBeamData.HaunchSection;
            return m_leftBeamData.MiniHaunchSection;
        }

        private Database.Section GetExistingRightHaunchSection()
        {
            if (BeamType == MemberSectionType.Haunched)
                return m_rightBeamData.HaunchSection;
            return m_rightBeamData.MiniHaunchSection;
        }

        /// <summary>
        /// A full haunch keeps its final depth; the mini-haunch is given a final depth of 0. Both
        /// use the left record's own slope and the haunch web-to-beam weld size.
        /// </summary>
        private RDrawingHaunchData LeftHaunchDrawingData()
        {
            RDrawingTaperedData taperedData;
            if (LeftBeamType == MemberSectionType.Haunched)
                taperedData = new RDrawingTaperedData(m_leftBeamData.HaunchInitialDepth, m_leftBeamData.HaunchFinalDepth, m_leftBeamData.HaunchLength, m_leftBeamData.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            else
                taperedData = new RDrawingTaperedData(m_leftBeamData.MiniHaunchInitialDepth, 0, m_leftBeamData.MiniHaunchLength, m_leftBeamData.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);

            return new RDrawingHaunchData(GetExistingLeftHaunchSection(), m_haunchWebToBeamWeldData.WeldSize, taperedData);
        }

        /// <summary>
        /// Same as the left version, using the right record; Drawing3DLimits, Draw3DMembers and the
        /// member drawing data all read this.
        /// </summary>
        private RDrawingHaunchData RightHaunchDrawingData()
        {
            RDrawingTaperedData taperedData;
            if (BeamType == MemberSectionType.Haunched)
                taperedData = new RDrawingTaperedData(m_rightBeamData.HaunchInitialDepth, m_rightBeamData.HaunchFinalDepth, m_rightBeamData.HaunchLength, m_rightBeamData.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            else
                taperedData = new RDrawingTaperedData(m_rightBeamData.MiniHaunchInitialDepth, 0, m_rightBeamData.MiniHaunchLength, m_rightBeamData.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);

            return new RDrawingHaunchData(GetExistingRightHaunchSection(), m_haunchWebToBeamWeldData.WeldSize, taperedData);
        }

        #endregion

        #region PUBLIC FIELDS

        /// <summary>
        /// Sets all six bounds to 0.0.
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0.0;
            MinY = 0.0;
            MinZ = 0.0;
            MaxX = 0.0;
            MaxY = 0.0;
            MaxZ = 0.0;
        }

        public double RightArm => m_rightBeamData.Arm(m_rightBeamFlangePosition);
        /// <summary>
        /// Zero unless HasOppositeBeam is set.
        /// </summary>
        public double LeftArm => HasOppositeBeam ? m_leftBeamData.Arm(m_leftBeamFlangePosition) : 0;

        public double HorizontalEccentricity
        {
            get { return m_rightBeamData.HorizontalEccentricity; }
            set { m_rightBeamData.HorizontalEccentricity = value; }
        }

        public Database.Section BeamSectionTapered
        {
            get { return m_rightBeamData.TaperedSection; }
            set { m_rightBeamData.TaperedSection = value; }
        }

        public double LeftConnectorThickness { get; set; }

        /// <summary>
        /// Decides whether LeftArm reads the left record or returns 0.
        /// </summary>
        public bool HasOppositeBeam { get; set; }

        public bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// Switching this changes the branch taken in plate sizing, eccentricity, weld drawing and
        /// the DXF weld list.
        /// </summary>
        public MemberSectionType BeamType
        {
            get { return m_rightBeamData.Type; }
            set { m_rightBeamData.Type = value; }
        }

        /// <summary>
        /// Setting true makes HasSymmetricalMembers true, so left-beam values stop affecting plate
        /// size and the drawn members and welds.
        /// </summary>
        public bool IsApex
        {
            get { return m_isApex; }
            set { m_isApex = value; }
        }

        public BuiltUpIFlangePosition RightBeamFlangePosition
        {
            get { return m_rightBeamFlangePosition; }
            set { m_rightBeamFlangePosition = value; }
        }

        public Database.Section BeamSection
        {
            get { return m_rightBeamData.Section; }
            set { m_rightBeamData.Section = value; }
        }

        public Database.Material BeamMaterial
        {
            get { return m_rightBeamData.Material; }
            set { m_rightBeamData.Material = value; }
        }

        /// <summary>
        /// The right beam's slope, which also feeds the left taper data, both sides' 3D welds and
        /// the rotation in DrawConnectors.
        /// </summary>
        public double SlopeAngle
        {
            get { return m_rightBeamData.SlopeAngle; }
            set { m_rightBeamData.SlopeAngle = value; }
        }

        public double BeamInitialDepth
        {
            get { return m_rightBeamData.InitialDepth; }
            set { m_rightBeamData.InitialDepth = value; }
        }

        public double BeamFinalDepth
        {
            get { return m_rightBeamData.FinalDepth; }
            set { m_rightBeamData.FinalDepth = value; }
        }

        public double BeamLength
        {
            get { return m_rightBeamData.Length; }
            set { m_rightBeamData.Length = value; }
        }

        /// <summary>
        /// Stored on the right record but read by both the right and left haunch depth and length
        /// helpers.
        /// </summary>
        public bool IncludeMiniHaunch
        {
            get { return m_rightBeamData.IncludeMiniHaunch; }
            set { m_rightBeamData.IncludeMiniHaunch = value; }
        }

        public Database.Section MiniHaunchSection
        {
            get { return m_rightBeamData.MiniHaunchSection; }
            set { m_rightBeamData.MiniHaunchSection = value; }
        }

        public double MiniHaunchInitialDepth
        {
            get { return m_rightBeamData.MiniHaunchInitialDepth; }
            set { m_rightBeamData.MiniHaunchInitialDepth = value; }
        }

        public double MiniHaunchLength
        {
            get { return m_rightBeamData.MiniHaunchLength; }
            set { m_rightBeamData.MiniHaunchLength = value; }
        }

        public Database.Section HaunchSection
        {
            get { return m_rightBeamData.HaunchSection; }
            set { m_rightBeamData.HaunchSection = value; }
        }

        /// <summary>
        /// Adds directly to PlateHeight when BeamType is Haunched.
        /// </summary>
        public double HaunchInitialDepth
        {
            get { return m_rightBeamData.HaunchInitialDepth; }
            set { m_rightBeamData.HaunchInitialDepth = value; }
        }

        public double HaunchFinalDepth
        {
            get { return m_rightBeamData.HaunchFinalDepth; }
            set { m_rightBeamData.HaunchFinalDepth = value; }
        }

        public double HaunchLength
        {
            get { return m_rightBeamData.HaunchLength; }
            set { m_rightBeamData.HaunchLength = value; }
        }

        public bool CompressionAtHaunchFlange { get; set; }

        #region left

        public MemberSectionType LeftBeamType
        {
            get { return m_leftBeamData.Type; }
            set { m_leftBeamData.Type = value; }
        }

        public Database.Section LeftBeamSection
        {
            get { return m_leftBeamData.Section; }
            set { m_leftBeamData.Section = value; }
        }

        public Database.Section LeftBeamSectionTapered
        {
            get { return m_leftBeamData.TaperedSection; }
            set { m_leftBeamData.TaperedSection = value; }
        }

        public double LeftBeamInitialDepth
        {
            get { return m_leftBeamData.InitialDepth; }
            set { m_leftBeamData.InitialDepth = value; }
        }

        public double LeftBeamFinalDepth
        {
            get { return m_leftBeamData.FinalDepth; }
            set { m_leftBeamData.FinalDepth = value; }
        }

        public double LeftBeamLength
        {
            get { return m_leftBeamData.Length; }
            set { m_leftBeamData.Length = value; }
        }

        public Database.Material LeftBeamMaterial
        {
            get { return m_leftBeamData.Material; }
            set { m_leftBeamData.Material = value; }
        }

        public double LeftBeamSkewAngle
        {
            get { return m_leftBeamData.SkewAngle; }
            set { m_leftBeamData.SkewAngle = value; }
        }

        public double LeftBeamSlopeAngle
        {
            get { return m_leftBeamData.SlopeAngle; }
            set { m_leftBeamData.SlopeAngle = value; }
        }

        public int LeftConnectorWeldD { get; set; }

        public bool IncludeLeftMiniHaunch
        {
            get { return m_leftBeamData.IncludeMiniHaunch; }
            set { m_leftBeamData.IncludeMiniHaunch = value; }
        }

        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        public Database.Section LeftMiniHaunchSection
        {
            get { return m_leftBeamData.MiniHaunchSection; }
            set { m_leftBeamData.MiniHaunchSection = value; }
        }

        public double LeftMiniHaunchInitialDepth
        {
            get { return m_leftBeamData.MiniHaunchInitialDepth; }
            set { m_leftBeamData.MiniHaunchInitialDepth = value; }
        }

        public double LeftMiniHaunchLength
        {
            get { return m_leftBeamData.MiniHaunchLength; }
            set { m_leftBeamData.MiniHaunchLength = value; }
        }

        public Database.Section LeftHaunchSection
        {
            get { return m_leftBeamData.HaunchSection; }
            set { m_leftBeamData.HaunchSection = value; }
        }

        public double LeftHaunchInitialDepth
        {
            get { return m_leftBeamData.HaunchInitialDepth; }
            set { m_leftBeamData.HaunchInitialDepth = value; }
        }

        public double LeftHaunchFinalDepth
        {
            get { return m_leftBeamData.HaunchFinalDepth; }
            set { m_leftBeamData.HaunchFinalDepth = value; }
        }

        public double LeftHaunchLength
        {
            get { return m_leftBeamData.HaunchLength; }
            set { m_leftBeamData.HaunchLength = value; }
        }

        #endregion

        #region support

        public Database.Section SupportSection { get; set; }

        public Database.Material SupportMaterial { get; set; }

        public bool IsColumnEnd { get; set; }

        /// <summary>
        /// Distance between the column flange and the beam end..
        /// </summary>
        public double Setback { get; set; }

        /// <summary>
        /// Angle between the column flange and the beam centroid.
        /// </summary>
        public double SkewAngle { get; set; }

        #endregion

        #region beam

        public WeldTypeDraw BeamTopFlangeWeldType
        {
            get { return m_topFlangeWeldData.WeldType; }
            set { m_topFlangeWeldData.WeldType = value; }
        }

        public Database.Weld BeamTopFlangeWeld
        {
            get { return m_topFlangeWeldData.Weld; }
            set { m_topFlangeWeldData.Weld = value; }
        }

        public int BeamTopFlangeWeldD
        {
            get { return m_topFlangeWeldData.WeldD; }
            set { m_topFlangeWeldData.WeldD = value; }
        }

        public WeldTypeDraw BeamBottomFlangeWeldType
        {
            get { return m_bottomFlangeWeldData.WeldType; }
            set { m_bottomFlangeWeldData.WeldType = value; }
        }

        public Database.Weld BeamBottomFlangeWeld
        {
            get { return m_bottomFlangeWeldData.Weld; }
            set { m_bottomFlangeWeldData.Weld = value; }
        }

        public int BeamBottomFlangeWeldD
        {
            get { return m_bottomFlangeWeldData.WeldD; }
            set { m_bottomFlangeWeldData.WeldD = value; }
        }

        public Database.Weld BeamWebWeld
        {
            get { return m_webWeldData.Weld; }
            set { m_webWeldData.Weld = value; }
        }

        public int BeamWebWeldD
        {
            get { return m_webWeldData.WeldD; }
            set { m_webWeldData.WeldD = value; }
        }

        #endregion

        #region haunch

        public WeldTypeDraw HaunchFlangeWeldType
        {
            get { return m_haunchFlangeWeldData.WeldType; }
            set { m_haunchFlangeWeldData.WeldType = value; }
        }

        public Database.Weld HaunchFlangeWeld
        {
            get { return m_haunchFlangeWeldData.Weld; }
            set { m_haunchFlangeWeldData.Weld = value; }
        }

        public int HaunchFlangeWeldD
        {
            get { return m_haunchFlangeWeldData.WeldD; }
            set { m_haunchFlangeWeldData.WeldD = value; }
        }

        public Database.Weld HaunchToBeamWeld
        {
            get { return m_haunchWebToBeamWeldData.Weld; }
            set { m_haunchWebToBeamWeldData.Weld = value; }
        }

        /// <summary>
        /// The setter writes the value into the joint's weld record and both beam records so they
        /// stay in step; the getter reads only the joint's record.
        /// </summary>
        public int HaunchToBeamWeldD
        {
            get { return m_haunchWebToBeamWeldData.WeldD; }
            set
            {
                m_haunchWebToBeamWeldData.WeldD = value;
                m_rightBeamData.HaunchToBeamWeldD = value;
                m_leftBeamData.HaunchToBeamWeldD = value;
            }
        }



        #endregion

        public JointType SupportPositionType { get; set; }

        /// <summary>
        /// Half of this value offsets the members, welds, haunches and limits from the joint's
        /// centre.
        /// </summary>
        public double PlateThickness { get; set; }

        public Database.Material PlateMaterial { get; set; }

        public BuiltUpIFlangePosition LeftBeamFlangePosition
        {
            get { return m_leftBeamFlangePosition; }
            set { m_leftBeamFlangePosition = value; }
        }

        /// <summary>
        /// Returns 0 for a null section. For Shape 0 it is the flange-centre to flange-centre
        /// distance measured vertically: d 400 with flanges 12 and 16 gives 386 at slope 0. Any
        /// other shape throws ArgumentException.
        /// </summary>
        public double DistanceBetweenFlanges
        {
            get
            {
                if (BeamSection == null)
                    return 0;
                if (BeamSection.Shape == 0)
                    return (BeamSection.d - 0.5 * BeamSection.tfTop - 0.5 * BeamSection.tfBot) / MathExtensions.MathEx.CosDeg(SlopeAngle);
                throw new ArgumentException("Section shape not implemented");
            }
        }

        /// <summary>
        /// Checks with no cope and zero values for the other arguments.
        /// </summary>
        public bool CheckMembersCompatibility()
        {
            var cope = RCope.NO_COPE;
            return WarningsChecks.MembersCompatibility(SupportSection, BeamSection, SupportPositionType, false, 0, 0, cope);
        }

        /// <summary>
        /// Passes the zero box from CreateGeometricLimits and the beam's T and Depth; any shape
        /// other than 0 throws InvalidOperationException.
        /// </summary>
        public bool CheckConnectorFitInBeam()
        {
            var cope = RCope.NO_COPE;
            if (BeamSection.Shape == 0)
                return WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), BeamSection.T, BeamSection.Depth, cope.Dc1, cope.Dc2);
            throw new InvalidOperationException("Joint supports only I shaped beams");
        }

        /// <summary>
        /// Returns 0 unless the right beam is Tapered; it reads the taper data from the record
        /// rather than through GetRightBeamTaperedDrawingData.
        /// </summary>
        public double SlopeAngleBottomFlange
        {
            get
            {
                if (m_rightBeamData.Type == MemberSectionType.Tapered)
                    return m_rightBeamData.CreateBeamTaperedDrawingData().SlopeAngleBottomFlange;
    
                return 0;
            }
        }

        /// <summary>
        /// Left counterpart, returning 0 unless the left beam is Tapered.
        /// </summary>
        public double OppositeSlopeAngleBottomFlange
        {
            get
            {
                if (m_leftBeamData.Type == MemberSectionType.Tapered)
                    return m_leftBeamData.CreateBeamTaperedDrawingData().SlopeAngleBottomFlange;

                return 0;
            }
        }


        #endregion
    }
}
