/*
 * Describes a beam framing into a support (column or beam), optionally with a second beam on the
 * opposite side, and turns that description into drawings and stiffener parts. Nearly every public
 * property reads or writes one of two beam data objects or one of several weld data records. The
 * private helpers rebuild geometry, support info and drawing records from those values on every
 * call; nothing is cached. The 3D and DXF entry points hand these records to drawer objects, and
 * the DXF path must draw the members first because their view positions place the welds and
 * stiffeners. Drawing the members also writes the drawing length into the beam data, so BeamLength
 * reads that value afterwards.
 */
using System;

using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;

using MathExtensions;
using MathExtensions.XYZ;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;


namespace ConnectionDesignFramework.Joint
{
    using Definitions = SteelFrameConnectionElements.Definitions;
    using Elements = SteelFrameConnectionElements.Elements;
    using Drawing = SteelFrameConnectionElements.Drawing;
    using Connector = SteelFrameConnectionElements.Connector;
    using Design = SteelFrameConnectionElements.Design;
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;

    /// <summary>
    /// Represents a steel frame joint between a beam and a support (column or other beam).
    /// </summary>
    /// <remarks>
    /// It is able to draw the joint in 3D or DXF, and also display some of their properties in the UI.
    /// </remarks>
    public class FullyDWJoint : SteelFrameJoint
    {
        /// <summary>
        /// State of the main beam. It backs most Beam*, Haunch*, MiniHaunch* and SlopeAngle
        /// properties and is read by every geometry and drawing helper.
        /// CreateJointMembersDataToDraw overwrites its Length.
        /// </summary>
        private BeamCompleteData   m_beamData;
        /// <summary>
        /// State of the beam on the far side of the support, behind the Left* properties. The
        /// geometry helpers read it only after checking HasOppositeBeam or
        /// IsOppositeBeamMemberApplies, except the HSS branches, which switch to m_beamData.
        /// </summary>
        private BeamCompleteData   m_oppositeBeamData;
        /// <summary>
        /// Backs SupportFlangePosition. It goes into the support drawing data and both stiffener
        /// drawers.
        /// </summary>
        private BuiltUpIFlangePosition m_columnFlangePosition;
        /// <summary>
        /// Backs BeamFlangePosition. It is passed to CreateBeamInfo and Arm for the opposite beam
        /// as well, so both beams are measured with the main beam's flange position.
        /// </summary>
        private BuiltUpIFlangePosition m_beamFlangePosition;
        /// <summary>
        /// Each weld record holds a weld, a drawing weld type, WeldD and a WeldSize. The matching
        /// public properties forward to these records. The 3D connector drawer receives the top
        /// flange, bottom flange and web records directly.
        /// </summary>
        private Definitions.Elements.RWeldData m_topFlangeWeldData;
        private Definitions.Elements.RWeldData m_bottomFlangeWeldData;
        private Definitions.Elements.RWeldData m_webWeldData;
        private Definitions.Elements.RWeldData m_haunchFlangeWeldData;
        private Definitions.Elements.RWeldData m_haunchWebToBeamWeldData;
        /// <summary>
        /// Backs StiffenerWeldType, StiffenersWeld and StiffenersWeldD. Its WeldSize becomes the
        /// transverse stiffener weld size and also adjusts the flush panel-zone length and the
        /// doubler offset.
        /// </summary>
        private Definitions.Elements.RWeldData m_stiffenerWeldData;
        /// <summary>
        /// Backs WebStiffenerWeld, WebStiffenerWeldD and WebStiffenerWeldType. Its WeldSize is used
        /// for both the diagonal and the doubler weld info.
        /// </summary>
        private Definitions.Elements.RWeldData m_doublerWeldData;
        /// <summary>
        /// Backs WebStiffenerWebWeld and WebStiffenerWebWeldD. Only the 3D stiffener drawer
        /// receives this record, through CreateDoublerWebWeldInfo.
        /// </summary>
        private Definitions.Elements.RWeldData m_doublerWebWeldData;
        #region storage methods
        /// <summary>
        /// Builds an object storing the data required to obtain the joint geometry.
        /// </summary>
        private RSupportBeamJointGeometry CreateSupportBeamJointGeometry()
        {
            // Beam info is built with the current flange position, so d and maxbf follow which
            // flange is treated as top.
            Definitions.Elements.RBeamIInfo beamInfo = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            RSupportBeamJointGeometry geometry;
            // The record is built from beam depth, widest flange, slope in degrees and the
            // support's connected depth. Its BeamDrawingLength and SupportDrawingLength drive the
            // limits, the eccentricities and the member drawing data.
            geometry = new RSupportBeamJointGeometry(
                beamInfo.d,
                beamInfo.maxbf,
                this.SlopeAngle,
                this.CreateSupportInfo().ConnectedDepth,
                false);

            // A haunched beam adds its haunch depth and length on the beam, so the drawn lengths
            // cover the haunch.
            if (m_beamData.IsHaunched())
                geometry.AssignHaunchData(m_beamData.HaunchDepthOnBeam, m_beamData.HaunchLengthOnBeam);

            // The depth stored for the opposite beam on the support includes its haunch. For
            // example, depth 500 plus a haunch initial depth of 300 is recorded as 800.
            if (this.HasOppositeBeam)
            {
                double oppDepth = GetOppositeBeamDepth();
                if (m_oppositeBeamData.IsHaunched())
                    oppDepth += m_oppositeBeamData.HaunchInitialDepth;

                geometry.AssignOppositeBeamDepthOnSupport(oppDepth);
            }
            return geometry;

        }
        /// <summary>
        /// Builds an object storing the support data currently designed for this joint.
        /// </summary>
        private Definitions.Elements.RSupportInfo CreateSupportInfo()
        {
            // A new record is built from the current SupportSection, SupportMaterial and
            // SupportPositionType on each call, so property changes are picked up immediately.
            return new Definitions.Elements.RSupportInfo(SupportSection, SupportMaterial, SupportPositionType);
            
        }
        /// <summary>
        /// For HSS supports the main beam's depth is returned instead of the opposite beam's.
        /// CreateSupportBeamJointGeometry and GetMinX therefore mirror the main beam in that case.
        /// </summary>
        private double GetOppositeBeamDepth()
        {
            if (CreateSupportInfo().SectionIsHSS)
            {
                return m_beamData.CreateBeamInfo(m_beamFlangePosition).d;
            }
            else
            {
                return m_oppositeBeamData.CreateBeamInfo(m_beamFlangePosition).d;
            }
        }
        /// <summary>
        /// Returns radians: atan of half the section depth over the beam drawing length. For
        /// example, d = 400 and length 1000 give atan(0.2) ≈ 0.197.
        /// </summary>
        private double GetBetaBeamAngle()
        {
            return Math.Atan((m_beamData.Section.d / 2) / CreateSupportBeamJointGeometry().BeamDrawingLength);
        }
        /// <summary>
        /// Starts at minus the support's connected depth. When there is an opposite beam, it
        /// extends further by the larger of that beam's depth and its top flange width. For
        /// example, a connected depth of 400 with an opposite depth of 500 gives -900.
        /// </summary>
        private double GetMinX()
        {
            double x = -CreateSupportInfo().ConnectedDepth;
            if (this.HasOppositeBeam)
            {
                x -= Math.Max(GetOppositeBeamDepth(), m_oppositeBeamData.Section.bfTop);
            }
            return x;
        }
        /// <summary>
        /// Half the support drawing length, lowered by half the haunch depth on the beam when the
        /// beam is haunched.
        /// </summary>
        private double GetSupportY()
        {
            double aux = CreateSupportBeamJointGeometry().SupportDrawingLength / 2;
            if (m_beamData.IsHaunched())
                aux -= m_beamData.HaunchDepthOnBeam / 2;
            return aux;
        }
        /// <summary>
        /// Gives a nonzero height only for slopes above MathEx.ZERO. GetBeamMinY covers the
        /// opposite sign.
        /// </summary>
        private double GetBeamMaxY()
        {
            if (this.SlopeAngle > MathEx.ZERO)
                return GetBeamY();
            return 0;
        }
        /// <summary>
        /// Uses the law of sines, (d/2)·sin(β+α)/sin(β), where β comes from GetBetaBeamAngle and α
        /// is the absolute slope. For example, d = 400, β ≈ 0.197 rad and α = 10° give
        /// 200·0.363/0.196 ≈ 371.
        /// </summary>
        private double GetBeamY()
        {
            // SlopeAngle is in degrees. The sign is dropped here, and the callers pick the side by
            // checking the sign themselves.
            double alpha2 = MathEx.DegToRad(Math.Abs(SlopeAngle));
            double beamY = m_beamData.Section.d / 2 * Math.Sin(GetBetaBeamAngle() + alpha2) / Math.Sin(GetBetaBeamAngle());
            return beamY;
        }
        /// <summary>
        /// Half of the value MathEx.MaxAbs returns for the two flange widths, used as the beam's
        /// extent along Z on each side.
        /// </summary>
        private double GetBeamMinZ()
        {
            return MathEx.MaxAbs(m_beamData.Section.bfTop, m_beamData.Section.bfBot) / 2;
        }
        /// <summary>
        /// Adds half the wider flange to the beam drawing length.
        /// </summary>
        private double GetBeamZ()
        {
            return CreateSupportBeamJointGeometry().BeamDrawingLength + MathEx.MaxAbs(m_beamData.Section.bfTop, m_beamData.Section.bfBot) / 2;
        }
        private double GetBeamMaxZ()
        {
            return MathEx.MaxAbs(m_beamData.Section.bfTop, m_beamData.Section.bfBot) / 2;
        }
        /// <summary>
        /// Gives a nonzero depth only for slopes below -MathEx.ZERO. Drawing3DLimits negates it for
        /// the lower bound.
        /// </summary>
        private double GetBeamMinY()
        {
            if (SlopeAngle < -MathEx.ZERO)
                return GetBeamY();
            return 0;
        }
        /// <summary>
        /// At a column end the support is shifted down by half the amount that the sloped beam
        /// depth exceeds the support drawing length. For example, depth 500, slope 0 and support
        /// length 800 give -(500 − 800)/2 = 150. Otherwise the shift is half the haunch depth on
        /// the beam, or 0 for a beam without a haunch.
        /// </summary>
        private double GetSupportVerticalEccentricityForDrawing()
        {
            if (IsColumnEnd)
            {
                return -(BeamSection.Depth / MathEx.CosDeg(SlopeAngle) - CreateSupportBeamJointGeometry().SupportDrawingLength)/2;
            }
            else
            {
                if (m_beamData.IsHaunched())
                    return m_beamData.HaunchDepthOnBeam / 2;
                else
                    return 0;
            }
        }
        /// <summary>
        /// Packs the six bounds from GetLimits into a limits record for CheckConnectorFitInBeam.
        /// GetLimits sets every bound to zero.
        /// </summary>
        private Definitions.Elements.RGeometricLimits CreateGeometricLimits()
        {
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            return new Definitions.Elements.RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }
        #endregion
        #region properties
        public override string DesignTag
        {
            get
            {
                return string.Empty;
            }
        }
        #endregion
        #region general methods
        /// <summary>
        /// The base assignment runs first. Stiffener parts are then added only for I-shaped
        /// supports.
        /// </summary>
        public override void AssignConnectionElementList(Elements.TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
            // Supports that are not I-shaped keep only what the base method assigned.
            if (this.SupportSection.Shape != SectionShapes.I)
                return;

            // The collector receives the transverse stiffener plate, material and weld (with the
            // stiffener weld size), the panel-zone plate (with the doubler weld size,
            // PanelZoneStiffenerLength and the support's T), the diagonal length and a fixed
            // location descriptor.
            SteelFrameConnectionElements.Joint.StiffenersPartsCollector collector = new SteelFrameConnectionElements.Joint.StiffenersPartsCollector(
                StiffenersMaterial,
                StiffenersWeld,
                WeldTypeDraw.Fillet,
                CreateTransverseWeldInfo().WeldSize,
                StiffenersLength,
                StiffenersWidth,
                StiffenersTp,
                TransverseStiffenersLocation,
                WebStiffenerMaterial,
                WebStiffenerWeld,
                WebStiffenerWeldType,
                CreateDoublerWeldInfo().WeldSize,
                PanelZoneStiffenerLength,
                SupportSection.T,
                WebStiffenerTp,
                WebPanelZoneStiffenersType,
                DoublerLocation,
                DiagonalStiffenerLength,
                WebStiffenerWidth,
                0,
                0,
                LanguageStrings.LocationDescriptors.Description(0),
                LanguageStrings.ElementLocations.SupportSide
                );
            // The collector appends its parts to the list that the base method has just assigned.
            collector.PanelStiffenersPartsCollector(ConnectionElementList);
        }
        /// <summary>
        /// Obtains the ofsset distance from the centerline of the support to the end of the beam.
        /// </summary>
        /// <returns>The length of the key point offset.</returns>
        protected override double GetConnectorOffset()
        {
            // Converts the degree slope to radians by hand. Half the support depth is divided by
            // the cosine of the slope. For example, d = 400 at 30° gives 200/0.866 ≈ 230.9.
            return (SupportSection.d / 2) / Math.Cos(SlopeAngle * System.Math.PI / 180);
        }
        #endregion
        #region drawing methods 
        /// <summary>
        /// Renders the joint in 3D, with or without its members.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Drawing._3D.Id3d d3d, bool drawMembers)
        {
            // With members, the order is members, then connector and stiffeners, then the opposite
            // beam. Without members, only the connector welds and stiffeners are drawn.
            if (drawMembers)
            {
                DrawMembersAndConnectors(d3d);
                return;
            }
            DrawConnectors(d3d);
        }
        #region DXF methods
        /// <summary>
        /// Renders the joint's members and other components to a DXF file.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(Drawing.Dxf.IDxf dxf, int index)
        {
            // The members drawer produces the view positions that the weld and stiffener drawers
            // use to place their views, so the members must be drawn first.
            Definitions.Graphics.RViewPositionsDXF viewPositionsDXF;
            DrawDxfMembers(dxf, out viewPositionsDXF);
            // For HSS supports the DXF contains only the members, with no welds or stiffeners.
            if (this.CreateSupportInfo().SectionIsHSS)
                return;
            DrawDXFWelds(dxf, viewPositionsDXF);
            DrawDXFColumnStiffeners(dxf, viewPositionsDXF);
        }
        #endregion
        /// <summary>
        /// Determines the drawing limits of the joint in 3D space.
        /// </summary>
        /// <returns>Returns true.</returns>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Builds the geometry once and reuses it for all the bounds below.
            RSupportBeamJointGeometry geom = CreateSupportBeamJointGeometry();
            Aminx = GetMinX();
            // The sloped beam's horizontal reach plus the X contribution of its half depth. For
            // example, length 1000 and d = 400 at 10° give 984.8 + 34.7 ≈ 1019.5.
            Amaxx = geom.BeamDrawingLength * MathEx.CosDeg(this.SlopeAngle)
                + m_beamData.Section.d / 2 * MathEx.SinDeg(SlopeAngle);

            // The lower Y bound is the lower of the support's bottom, shifted by the drawing
            // eccentricity, and the beam's lower corner for negative slopes.
            Aminy = Math.Min(-geom.SupportDrawingLength/2 - GetSupportVerticalEccentricityForDrawing(), -GetBeamMinY());
            // The upper Y bound uses the same shifted support, compared with the beam's upper
            // corner for positive slopes.
            Amaxy = Math.Max(geom.SupportDrawingLength / 2 - GetSupportVerticalEccentricityForDrawing(), GetBeamMaxY());

            // Z is symmetric: the larger of half the support's connected width and half the wider
            // beam flange, on both sides.
            Aminz = -MathEx.Max(CreateSupportInfo().ConnectedWidth/2, GetBeamMinZ());
            Amaxz = MathEx.Max(CreateSupportInfo().ConnectedWidth / 2, GetBeamMaxZ());
            return true;
        }
        /// <summary>
        /// Draws the members with the bottom view turned off. The view positions are read after
        /// DrawDxf so that they reflect the layout just drawn.
        /// </summary>
        private void DrawDxfMembers(Drawing.Dxf.IDxf dxf, out Definitions.Graphics.RViewPositionsDXF viewPositionsDXF)
        {
            Drawing.TSupportBeamMembersDataToDraw jointMembers = CreateJointMembersDataToDraw();
            // The IsColumnEnd flag and the DXF variable callback are forwarded to the members
            // drawer.
            PrismaticSupportBeamJointDXF prismaticJoint = new PrismaticSupportBeamJointDXF(dxf, jointMembers, this.IsColumnEnd, OnDxfVariable);
            prismaticJoint.ShowBottomView = false;
            prismaticJoint.DrawDxf(0);
            viewPositionsDXF = prismaticJoint.ViewPositionsDXF;
        }
        /// <summary>
        /// Draws the continuity plates and panel-zone stiffeners in the supplied views. Doubler
        /// geometry is attached only when the web stiffener type is Doubler, and it must be
        /// attached before Draw.
        /// </summary>
        private void DrawDXFColumnStiffeners(Drawing.Dxf.IDxf dxf, Definitions.Graphics.RViewPositionsDXF viewPositionsDXF)
        {
            Connector.TColumnStiffenersDrawerDXF stiffenerDrawer = new Connector.TColumnStiffenersDrawerDXF(dxf, OnDxfVariable, this.SupportSection, this.SupportFlangePosition, viewPositionsDXF, CreateTransverseStiffenersGeometry(), CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(), this.TransverseStiffenersLocation, this.WebPanelZoneStiffenersType);
            if (this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                stiffenerDrawer.AssignDoublerGeometryData(CreateDoublerGeometry(), GetDoublerVerticalOffset());
            stiffenerDrawer.Draw(false);
        }
        private void DrawDXFWelds(Drawing.Dxf.IDxf dxf, Definitions.Graphics.RViewPositionsDXF viewPositionsDXF)
        {
            Connector.BeamDXFVariables variables = new Connector.BeamDXFVariables(103, 41, 42, 43, 102);

            WeldTypeDraw[] weldTypes;
            // The entries are read by position. The first two are the beam flange weld types and,
            // for haunched beams, the fourth is the haunch flange weld type. The other entries are
            // fixed as fillet.
            if (this.BeamType == MemberSectionType.Haunched)
            {
                weldTypes = new WeldTypeDraw[] { this.BeamTopFlangeWeldType, this.BeamBottomFlangeWeldType, WeldTypeDraw.Fillet, this.HaunchFlangeWeldType, WeldTypeDraw.Fillet };
            }
            else
            {
                weldTypes = new WeldTypeDraw[] { this.BeamTopFlangeWeldType, this.BeamBottomFlangeWeldType, WeldTypeDraw.Fillet };
            }
            // GetBeamSectionDimensions is evaluated twice, to supply the depth and the top flange
            // width. For tapered beams the depth is BeamInitialDepth.
            Connector.BeamWeldsDXF beamWeldsDXF = new Connector.BeamWeldsDXF(dxf, viewPositionsDXF, variables, weldTypes,
                GetBeamSectionDimensions().d, GetBeamSectionDimensions().bftop, 0);
            // Haunch dimensions are added after construction and before DrawDxf, so the haunch
            // welds are dimensioned.
            if (this.BeamType == MemberSectionType.Haunched)
            {
                beamWeldsDXF.AddHaunchDims(this.HaunchInitialDepth, this.HaunchLength);
            }
            // The callback must be assigned before DrawDxf to take effect during drawing.
            beamWeldsDXF.OnDxfVariable = OnDxfVariable;
            beamWeldsDXF.DrawDxf();
        }
        private void DrawMembersAndConnectors(Drawing._3D.Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectorAndStiffeners(d3d);
            Draw3DOppositeBeam(d3d);
        }
        private void DrawConnectors(Drawing._3D.Id3d d3d)
        {
            Draw3DConnectorAndStiffeners(d3d);
        }
        private void Draw3DMembers(Drawing._3D.Id3d d3d)
        {
            Drawing.TSupportBeamMembersDataToDraw jointMembers = CreateJointMembersDataToDraw();
            Drawing._3D.TPrismaticSupportBeamJointDraw3D prismaticJoint;
            prismaticJoint = new Drawing._3D.TPrismaticSupportBeamJointDraw3D(d3d, jointMembers);
            prismaticJoint.Draw();
        }
        /// <summary>
        /// The connector welds are always drawn. Stiffeners are skipped for HSS supports, as in the
        /// DXF path.
        /// </summary>
        private void Draw3DConnectorAndStiffeners(Drawing._3D.Id3d d3d)
        {
            DrawConnector(d3d);
            if (this.CreateSupportInfo().SectionIsHSS) return;
            Draw3DColumnStiffeners(d3d);
        }
        /// <summary>
        /// Draws only when an opposite beam exists on a column flange of a support that is not HSS.
        /// The push and pop keep the translation and rotation from leaking into later drawing.
        /// </summary>
        private void Draw3DOppositeBeam(Drawing._3D.Id3d d3d)
        {
            if (!IsOppositeBeamMemberApplies())
                return;

            d3d.PushMatrix();

            // Any type other than Tapered, including Haunched, is drawn by the prismatic drawer.
            if (LeftBeamType == MemberSectionType.Tapered)
                DrawTaperedOppositeBeam(d3d);
            else
                DrawPrismaticOppositeBeam(d3d);

            if (m_oppositeBeamData.IsHaunched())
            {
                // Moves across the support depth to the far face and by the vertical offset
                // between the beams. It then turns 180° about Y so that the haunch points away
                // from the main beam.
                d3d.Translate(-this.SupportSection.d, GetVerticalOffsetBetweenCurrentBeamAndOpposite(), 0);
                d3d.RotateAboutY(180);
                DrawOppositeHaunch(d3d);
            }
            d3d.PopMatrix();
        }
        /// <summary>
        /// The try/finally pops the matrix even if the drawer throws, which keeps the caller's push
        /// and pop balanced.
        /// </summary>
        private void DrawTaperedOppositeBeam(Drawing._3D.Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                // Uses the same translation to the far face as the haunch. The tapered drawer
                // receives 180 as its first argument to Draw.
                d3d.Translate(-this.SupportSection.d, GetVerticalOffsetBetweenCurrentBeamAndOpposite(), 0);
                Drawing._3D.TTaperedBeam3DDrawingShapeI oppositeBeamDrawer;
                oppositeBeamDrawer = new Drawing._3D.TTaperedBeam3DDrawingShapeI(d3d, CreateOppositeBeamDrawingData(), m_oppositeBeamData.CreateBeamTaperedDrawingData());
                oppositeBeamDrawer.Draw(180, true);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }
        /// <summary>
        /// Pushes no matrix of its own. The drawer gets the left beam's section, slope, skew and
        /// depth, the opposite drawing data's slope and skew, the support depth, the centering flag
        /// and the flange position.
        /// </summary>
        private void DrawPrismaticOppositeBeam(Drawing._3D.Id3d d3d)
        {
            Drawing._3D.TOppositeBeamDrawer3D oppositeBeamDrawer;
            oppositeBeamDrawer = new Drawing._3D.TOppositeBeamDrawer3D(d3d, LeftBeamSection, LeftBeamSlopeAngle, LeftBeamSkewAngle, 0, LeftBeamSection.Depth,
                CreateOppositeBeamDrawingData().SlopeAngle, CreateOppositeBeamDrawingData().SkewAngle, this.SupportSection.Depth,
                this.CenteredBeamMembers, BeamFlangePosition);
            // The haunch length is passed before Draw so the prismatic opposite beam is drawn with
            // its haunch length applied.
            if (m_oppositeBeamData.IsHaunched())
            {
                oppositeBeamDrawer.AssignHaunchLength(m_oppositeBeamData.HaunchLengthOnBeam);
            }
            oppositeBeamDrawer.Draw();
        }
        /// <summary>
        /// Shifts down by half the opposite beam's projected depth, so the haunch is drawn from
        /// there, inside the frame already rotated by the caller.
        /// </summary>
        private void DrawOppositeHaunch(Drawing._3D.Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, -m_oppositeBeamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth/2);
            Drawing.RDrawingHaunchData taperInfo = CreateOppositeHaunchTaperedDrawingData();
            Definitions.Elements.RHaunchInfo memberHaunchInfo = m_oppositeBeamData.CreateHaunchInfo();
            Drawing.RDrawingTaperedData TaperedSectionInfo;
            // The haunch taper record is rebuilt with OuterFlange alignment and TopFlange, using
            // the depths, length and slope of the opposite haunch data.
            TaperedSectionInfo = new Drawing.RDrawingTaperedData(taperInfo.TaperInitialDepth, taperInfo.TaperFinalDepth, taperInfo.TaperMemberLength, taperInfo.TaperTopFlangeSlopeAngle,
                TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            Drawing._3D.THaunchDraw3D haunchDrawer;
            haunchDrawer = new Drawing._3D.THaunchDraw3D(d3d, TaperedSectionInfo, memberHaunchInfo.SectionTf, memberHaunchInfo.SectionBf, memberHaunchInfo.SectionTw, 0, memberHaunchInfo.MemberLength);
            haunchDrawer.Draw(true);
            d3d.PopMatrix();
        }
        /// <summary>
        /// Differs from the DXF stiffener drawer in that it also receives the doubler-to-web weld
        /// info. As in the DXF path, doubler geometry is added only for the Doubler type.
        /// </summary>
        private void Draw3DColumnStiffeners(Drawing._3D.Id3d d3d)
        {
            Drawing._3D.TColumnStiffenersDrawer3D stiffenerDrawer;
            stiffenerDrawer = new Drawing._3D.TColumnStiffenersDrawer3D(d3d, this.SupportSection, this.SupportFlangePosition, CreateTransverseStiffenersGeometry(), CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(), CreateDoublerWebWeldInfo(), this.TransverseStiffenersLocation, this.WebPanelZoneStiffenersType);
            if (this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                stiffenerDrawer.AssignDoublerGeometryData(CreateDoublerGeometry(), GetDoublerVerticalOffset());
            stiffenerDrawer.Draw();
        }
        /// <summary>
        /// Combines the stiffener weld, its drawing type and the stiffener weld size.
        /// </summary>
        private Definitions.Elements.RWeldInfo CreateTransverseWeldInfo()
        {
            return new Definitions.Elements.RWeldInfo(this.StiffenersWeld, this.StiffenerWeldType, m_stiffenerWeldData.WeldSize);
        }
        /// <summary>
        /// Built from the same web stiffener weld, type and doubler weld size as
        /// CreateDoublerWeldInfo.
        /// </summary>
        private Definitions.Elements.RWeldInfo CreateDiagonalWeldInfo()
        {
            return new Definitions.Elements.RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, m_doublerWeldData.WeldSize);
        }
        private Definitions.Elements.RWeldInfo CreateDoublerWeldInfo()
        {
            return new Definitions.Elements.RWeldInfo(this.WebStiffenerWeld, this.WebStiffenerWeldType, m_doublerWeldData.WeldSize);
        }
        /// <summary>
        /// Takes the web-side weld and size but the weld type shared with the other web stiffener
        /// welds.
        /// </summary>
        private Definitions.Elements.RWeldInfo CreateDoublerWebWeldInfo()
        {
            return new Definitions.Elements.RWeldInfo(WebStiffenerWebWeld, WebStiffenerWeldType, m_doublerWebWeldData.WeldSize);
        }
        /// <summary>
        /// The doubler plate is PanelZoneStiffenerLength by the support's T, with thickness
        /// WebStiffenerTp, placed by DoublerLocation and DoublersFlush.
        /// </summary>
        private Definitions.RStiffenersDoublerGeometry CreateDoublerGeometry()
        {
            return new Definitions.RStiffenersDoublerGeometry(PanelZoneStiffenerLength, PanelZoneStiffenerWidth, WebStiffenerTp, DoublerLocation, DoublersFlush, false);
        }
        /// <summary>
        /// Offsets for the opposite side use that beam's transform, depth and haunch depth. The
        /// flange thickness terms are replaced by the connector thickness from
        /// GetLeftBeamToColumnConnectorThickness.
        /// </summary>
        private Definitions.RStiffenerOffsetData CreateLeftBeamOffsetData()
        {
            if (HasOppositeBeam)
            {
                Definitions.Elements.RBeamIInfo oppositeBeamInfo = m_oppositeBeamData.CreateBeamInfo(m_beamFlangePosition);
                return new Definitions.RStiffenerOffsetData(m_oppositeBeamData.CreateTransformer(), oppositeBeamInfo.d, m_oppositeBeamData.HaunchDepthOnBeam,
                    GetLeftBeamToColumnConnectorThickness(oppositeBeamInfo.tftop), GetLeftBeamToColumnConnectorThickness(oppositeBeamInfo.tfbot),
                    this.m_oppositeBeamData.Type, false, IncludeLeftMiniHaunch);
            }
            else
            {
                // With no opposite beam, the offsets use no slant angles and zero dimensions.
                return new Definitions.RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, 0, 0, 0);
            }
        }
        /// <summary>
        /// The main side always uses the beam's own flange thicknesses, with no connector
        /// adjustment.
        /// </summary>
        private Definitions.RStiffenerOffsetData CreateRightBeamOffsetData()
        {
            Definitions.Elements.RBeamIInfo beamInfo = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            return new Definitions.RStiffenerOffsetData(m_beamData.CreateTransformer(), beamInfo.d, m_beamData.HaunchDepthOnBeam,
                beamInfo.tftop, beamInfo.tfbot, m_beamData.Type, false, this.IncludeMiniHaunch);
        }
        /// <summary>
        /// Returns 0 when there is no opposite beam or the connector type is unrecognised.
        /// </summary>
        private double GetLeftBeamToColumnConnectorThickness(double FlangeThickness)
        {
            if (!this.HasOppositeBeam)
                return 0;
            switch (this.LeftBeamConnectorType)
            {
                case MomentConnectorTypes.FlangePlate:
                    // A flange plate gives a negative value. For example, LeftConnectorThickness =
                    // 20 returns -20.
                    return -this.LeftConnectorThickness;
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                case MomentConnectorTypes.PrConnector:
                    // End plates, direct welds and PR connectors bear on the flange, so the flange thickness itself is used.
                    return FlangeThickness;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Mirrors GetOppositeBeamDepth: HSS supports take the main beam's slope.
        /// </summary>
        private double GetOppositeBeamSlopeAngle()
        {
            if (CreateSupportInfo().SectionIsHSS)
            {
                return this.m_beamData.SlopeAngle;
            }
            else
            {
                return this.m_oppositeBeamData.SlopeAngle;
            }
        }
        /// <summary>
        /// Returns the vertical shift of the doubler plates for both drawers.
        /// </summary>
        private double GetDoublerVerticalOffset()
        {
            double verticalOffset = 0;
            // Centered members shift only when LeftArm − RightArm is below MathEx.ZERO and the
            // beam is haunched, by minus half the haunch depth.
            if (CenteredBeamMembers)
            {
                if (LeftArm - this.RightArm < MathEx.ZERO && m_beamData.IsHaunched())
                {
                    verticalOffset = -m_beamData.HaunchDepthOnBeam / 2;
                }
                return verticalOffset;
            }
            if (m_beamData.IsHaunched())
            {
                // For a haunched beam that is not centered, the shift is half the difference
                // between the beam depth and RightArm.
                verticalOffset = (m_beamData.CreateBeamInfo(m_beamFlangePosition).d - RightArm) / 2;
            }
            else
            {
                verticalOffset = 0;
            }
            // Applies when there is an opposite beam and RightArm − LeftArm is not above
            // MathEx.ZERO. For example, both arms 460, an opposite depth of 500 at 0°, flush
            // doublers and no transverse stiffeners give PanelZoneStiffenerLength 460 and an
            // offset of −(500 − 460)/2 = −20.
            if (HasOppositeBeam && !(RightArm - LeftArm > MathEx.ZERO))
            {
                verticalOffset += (RightArm - LeftArm) / 2 - (GetOppositeBeamDepth() / MathEx.CosDeg(GetOppositeBeamSlopeAngle()) - PanelZoneStiffenerLength) / 2;
                if (this.DoublersFlush)
                {
                    if (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                    {
                        // With flush doublers and transverse stiffeners, the shift grows by half
                        // the stiffener thickness. For fillet stiffener welds it also grows by the
                        // stiffener weld size minus the doubler weld size.
                        verticalOffset += this.StiffenersTp / 2 + (StiffenerWeldType == WeldTypeDraw.Fillet ? m_stiffenerWeldData.WeldSize - m_doublerWeldData.WeldSize : 0);
                    }
                }
                else
                {
                    // Doublers that are not flush move down by 2.5·kTop, matching the 2.5·kTop
                    // extension in PanelZoneStiffenerLength.
                    verticalOffset -= 2.5 * SupportSection.kTop;
                }
            }
            return verticalOffset;
        }
        /// <summary>
        /// Hypotenuse of the clear web depth (d − tfTop − tfBot) and RightArm. For example, 360 and
        /// 480 give √360000 = 600.
        /// </summary>
        private double GetDiagonlaStiffenersDiagonalLineLength()
        {
            return Math.Sqrt(Math.Pow(SupportSection.d - SupportSection.tfTop - SupportSection.tfBot, 2) + (Math.Pow(RightArm, 2)));
        }
        /// <summary>
        /// The plate half-thickness scaled by RightArm over the clear web depth. For example,
        /// WebStiffenerTp = 20 with 480 and 360 gives 10·480/360 ≈ 13.33.
        /// </summary>
        private double GetDiagonlaStiffenersFitLength()
        {
            return (WebStiffenerTp / 2) * (RightArm / (SupportSection.d - SupportSection.tfTop - SupportSection.tfBot));
        }
        /// <summary>
        /// Starts from the longer of the two arms, so an opposite beam can lengthen the panel-zone
        /// plate.
        /// </summary>
        public double PanelZoneStiffenerLength
        {
            get
            {
                double aux = Math.Max(RightArm, LeftArm);
                if (this.DoublersFlush)
                {
                    if (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                    {
                        // Flush doublers with transverse stiffeners lose one stiffener thickness
                        // and, for fillet welds, twice the difference in weld sizes. For example,
                        // arm 460, Tp 20 and weld sizes 8 and 6 give 460 − 20 − 4 = 436.
                        aux = aux - this.StiffenersTp + (StiffenerWeldType == WeldTypeDraw.Fillet ? (-2) * (m_stiffenerWeldData.WeldSize - m_doublerWeldData.WeldSize) : 0);
                    }
                }
                else
                {
                    // Doublers that are not flush extend by 2.5 times the support's kTop and kBot
                    // plus half of each beam flange thickness.
                    aux = aux + 2.5 * SupportSection.kTop + 2.5 * SupportSection.kBot +
                        BeamSection.tfTop / 2 + BeamSection.tfBot / 2;
                }
                return aux;
            }
        }
        public double PanelZoneStiffenerWidth
        {
            get
            {
                return this.SupportSection.T;
            }
        }
        /// <summary>
        /// Beam width and beam-to-beam haunch thickness are passed as zero.
        /// </summary>
        private Definitions.RStiffenersContinuityPlatesGeometry CreateTransverseStiffenersGeometry()
        {
            double BeamWidth = 0;
            double BeamToBeamHaunchThickness = 0;
            return new Definitions.RStiffenersContinuityPlatesGeometry(CreateLeftBeamOffsetData(), CreateRightBeamOffsetData(), this.SupportSection,
                StiffenersLength, StiffenersWidth, StiffenersTp, StiffenersCornerClipLength, StiffenersCornerClipWidth,
                WebStiffenerWidth, WebStiffenerTp, WebStiffenerCornerClipLength, WebStiffenerCornerClipWidth,
                CenteredBeamMembers, IsStiffenersFullDepth, IsSlopeAngleApplies(),
                this.SupportFlangePosition, BeamWidth, BeamToBeamHaunchThickness);
        }
        /// <summary>
        /// Sloped stiffeners apply only when they are requested, full depth and an opposite beam
        /// exists. Otherwise IsStiffenersSloped has no effect.
        /// </summary>
        private bool IsSlopeAngleApplies()
        {
            return this.IsStiffenersSloped && IsStiffenersFullDepth && HasOppositeBeam;
        }
        /// <summary>
        /// Centered members share an axis, so there is no offset. Otherwise the offset is half the
        /// difference in projected depths; for example, 600 and 500 give 50.
        /// </summary>
        private double GetVerticalOffsetBetweenCurrentBeamAndOpposite()
        {
            if (CenteredBeamMembers)
                return 0;
            return  (m_beamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth -
                     m_oppositeBeamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth) / 2;
        }
        private bool IsOppositeBeamMemberApplies()
        {
            return HasOppositeBeam &&
                   SupportPositionType == JointType.BeamToColumnFlange &&
                   !CreateSupportInfo().SectionIsHSS;
        }
        /// <summary>
        /// Only Tapered uses the tapered dimensions. Haunched and prismatic beams both use the
        /// prismatic beam section.
        /// </summary>
        private Drawing._3D.RSectionIDimensions GetBeamSectionDimensions()
        {
            Drawing._3D.RSectionIDimensions dims;
            if (this.BeamType == MemberSectionType.Tapered)
            {
                dims = GetTaperedBeamSectionDimensions();
            }
            else
            {
                dims = GetPrismaticBeamSectionDimensions();
            }
            return dims;
        }
        /// <summary>
        /// Beams that are not I-shaped get default dimensions rather than an exception.
        /// </summary>
        private Drawing._3D.RSectionIDimensions GetPrismaticBeamSectionDimensions()
        {
            if (this.BeamSection.Shape == SectionShapes.I)
            {
                SteelFrameConnectionElements.Design.SectionIInfo info = new SteelFrameConnectionElements.Design.SectionIInfo(this.BeamSection, this.BeamFlangePosition);
                return new Drawing._3D.RSectionIDimensions(info.d, info.tw, info.k1, info.bfTop, info.tfTop, info.kTop, info.bfBot, info.tfBot, info.kBot);
            }
            else
            {
                return new Drawing._3D.RSectionIDimensions();
            }
        }
        /// <summary>
        /// An I-shaped haunch uses its bottom flange width and thickness. Other shapes use the
        /// generic bf and tf.
        /// </summary>
        private Drawing._3D.RSectionIDimensions GetHaunchSectionDimensions()
        {
            if (this.HaunchSection.Shape == SectionShapes.I)
            {
                return new Drawing._3D.RSectionIDimensions(this.HaunchSection.d, this.HaunchSection.tw, this.HaunchSection.bfBot, this.HaunchSection.tfBot);
            }
            else
            {
                return new Drawing._3D.RSectionIDimensions(this.HaunchSection.d, this.HaunchSection.tw, this.HaunchSection.bf, this.HaunchSection.tf);
            }
        }
        /// <summary>
        /// Builds a tapered record from the beam's initial and final depth, length and slope,
        /// aligned to the outer flange, and keeps only its top flange slope.
        /// </summary>
        private double BeamTaperedTopFlangeSlopeAngle()
        {
            Drawing.RDrawingTaperedData drawingData;
            drawingData = new Drawing.RDrawingTaperedData(this.BeamInitialDepth, this.BeamFinalDepth, this.BeamLength, this.SlopeAngle, TaperedAlignment.OuterFlange, BeamFlangePosition);
            return drawingData.SlopeAngleTopFlange;
        }
        private double BeamTaperedBottomFlangeSlopeAngle()
        {
            Drawing.RDrawingTaperedData drawingData;
            drawingData = new Drawing.RDrawingTaperedData(this.BeamInitialDepth, this.BeamFinalDepth, this.BeamLength, this.SlopeAngle, TaperedAlignment.OuterFlange, BeamFlangePosition);
            return drawingData.SlopeAngleBottomFlange;
        }
        /// <summary>
        /// The haunch taper always uses OuterFlange alignment and TopFlange. The haunch flange weld
        /// size is included in the resulting record.
        /// </summary>
        private Drawing.RDrawingHaunchData HaunchDrawingData()
        {
            Drawing.RDrawingTaperedData btfdt = new Drawing.RDrawingTaperedData(HaunchInitialDepth, HaunchFinalDepth, HaunchLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            return new Drawing.RDrawingHaunchData(HaunchSection, m_haunchFlangeWeldData.WeldSize, btfdt);
        }
        private double HaunchTopFlangeSlopeAngle()
        {
            Drawing.RDrawingHaunchData drawingData;
            drawingData = HaunchDrawingData();
            return drawingData.TaperTopFlangeSlopeAngle;
        }
        private double HaunchBottomFlangeSlopeAngle()
        {
            Drawing.RDrawingHaunchData drawingData;
            drawingData = HaunchDrawingData();
            return drawingData.TaperBotFlangeSlopeAngle;
        }
        /// <summary>
        /// The depth comes from BeamInitialDepth rather than the tapered section's d. The remaining
        /// dimensions come from BeamSectionTapered.
        /// </summary>
        private Drawing._3D.RSectionIDimensions GetTaperedBeamSectionDimensions()
        {
            return new Drawing._3D.RSectionIDimensions(this.BeamInitialDepth, this.BeamSectionTapered.tw, this.BeamSectionTapered.k1,
                this.BeamSectionTapered.bfTop, this.BeamSectionTapered.tfTop, this.BeamSectionTapered.kTop,
                this.BeamSectionTapered.bfBot, this.BeamSectionTapered.tfBot, this.BeamSectionTapered.kBot);
        }
        /// <summary>
        /// Draws the beam-to-support welds from the three weld records. Extra data is attached
        /// before Draw only for tapered beams (flange slopes) and haunched beams (haunch
        /// dimensions, weld, initial depth and haunch flange slopes).
        /// </summary>
        private void DrawConnector(Drawing._3D.Id3d d3d)
        {
            Drawing._3D.BeamWeldsDrawInfo geometryInfo;
            geometryInfo = new Drawing._3D.BeamWeldsDrawInfo(GetBeamSectionDimensions(), m_topFlangeWeldData, m_bottomFlangeWeldData, m_webWeldData);
            Drawing._3D.BeamWeldsDraw3D weldsDrawer;
            weldsDrawer = new Drawing._3D.BeamWeldsDraw3D(d3d, this.BeamType, SlopeAngle, 0, 0, geometryInfo);
            switch (this.BeamType)
            {
                case MemberSectionType.Tapered:
                    {
                        Drawing._3D.TaperedWeldsDrawInfo taperedData;
                        taperedData = new Drawing._3D.TaperedWeldsDrawInfo(this.BeamTaperedTopFlangeSlopeAngle(), this.BeamTaperedBottomFlangeSlopeAngle());
                        weldsDrawer.AssignTaperedInfo(taperedData);
                        break;
                    }

                case MemberSectionType.Haunched:
                    {

                        Drawing._3D.HaunchWeldsDrawInfo haunchData;
                        haunchData = new Drawing._3D.HaunchWeldsDrawInfo(GetHaunchSectionDimensions(), m_haunchFlangeWeldData,
                            this.HaunchInitialDepth, this.HaunchTopFlangeSlopeAngle(), this.HaunchBottomFlangeSlopeAngle());
                        weldsDrawer.AssignHaunchInfo(haunchData);
                        break;
                    }

                case MemberSectionType.Prismatic:
                    break;
            }
            weldsDrawer.Draw();
        }
        /// <summary>
        /// Writes the drawing length into the beam data before any tapered or haunch drawing data
        /// is derived from it. BeamLength returns that value afterwards.
        /// </summary>
        private Drawing.TSupportBeamMembersDataToDraw CreateJointMembersDataToDraw()
        {
            m_beamData.Length = CreateSupportBeamJointGeometry().BeamDrawingLength;
            Drawing.TSupportBeamMembersDataToDraw aJointMembersData = new Drawing.TSupportBeamMembersDataToDraw(CreateBeamDrawingData(), CreateSupportDrawingData(), SupportPositionType);
            // Haunch and taper data are attached independently, so a beam reporting both gets
            // both.
            if (m_beamData.IsHaunched())
                aJointMembersData.AssignHaunchData(m_beamData.CreateHaunchDrawingData());
            if (m_beamData.IsTapered())
                aJointMembersData.AssignBeamTapered(m_beamData.CreateBeamTaperedDrawingData());
            return aJointMembersData;
        }
        /// <summary>
        /// No eccentricity, zero skew, and the drawing length from the joint geometry.
        /// </summary>
        private Drawing.RDrawingBeamData CreateBeamDrawingData()
        {
            Drawing.REccentricity BeamEccentricity;
            BeamEccentricity = new Drawing.REccentricity(0, 0, 0);
            return new Drawing.RDrawingBeamData(m_beamData.CreateBeamInfo(m_beamFlangePosition).Section, BeamEccentricity,
                CreateSupportBeamJointGeometry().BeamDrawingLength, 0, SlopeAngle, 0, false, 0, PlateDirection.NotConsidered, BeamFlangePosition);
        }
        private Drawing.RDrawingSupportData CreateSupportDrawingData()
        {
            Drawing.REccentricity SupportEccentricity;
            // Only the vertical eccentricity is set, which lines up the support with a sloped or
            // haunched beam.
            SupportEccentricity = new Drawing.REccentricity(0, GetSupportVerticalEccentricityForDrawing(), 0);
            return new Drawing.RDrawingSupportData(this.SupportSection, SupportEccentricity, CreateSupportBeamJointGeometry().SupportDrawingLength, 0,
                0, PlateDirection.NotConsidered, m_columnFlangePosition);
        }
        /// <summary>
        /// A haunched opposite beam uses its haunch section. Any other type uses its mini-haunch
        /// section.
        /// </summary>
        private Section GetExistingLeftHaunchSection()
        {
            if (this.LeftBeamType == MemberSectionType.Haunched)
                return m_oppositeBeamData.HaunchSection;
            else
                return m_oppositeBeamData.MiniHaunchSection;
        }
        /// <summary>
        /// The haunch case tapers from the haunch initial depth to the haunch final depth. The
        /// mini-haunch case tapers from its initial depth to 0. Both use the haunch web-to-beam
        /// weld size.
        /// </summary>
        private Drawing.RDrawingHaunchData CreateOppositeHaunchTaperedDrawingData()
        {
            Drawing.RDrawingTaperedData TaperInfo;
            if (this.LeftBeamType == MemberSectionType.Haunched)
            {
                TaperInfo = new Drawing.RDrawingTaperedData(
                    m_oppositeBeamData.HaunchInitialDepth, m_oppositeBeamData.HaunchFinalDepth,
                    m_oppositeBeamData.HaunchLength, m_oppositeBeamData.SlopeAngle,
                    TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
            else
            {
                TaperInfo = new Drawing.RDrawingTaperedData(
                    m_oppositeBeamData.MiniHaunchInitialDepth, 0,
                    m_oppositeBeamData.MiniHaunchLength, m_oppositeBeamData.SlopeAngle,
                    TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
            return new Drawing.RDrawingHaunchData(GetExistingLeftHaunchSection(), m_haunchWebToBeamWeldData.WeldSize, TaperInfo);
        }
        /// <summary>
        /// The opposite beam is drawn with the main beam's drawing length but with its own slope
        /// and skew.
        /// </summary>
        private Drawing.RDrawingBeamData CreateOppositeBeamDrawingData()
        {
            Drawing.REccentricity BeamEccentricity;
            BeamEccentricity = new Drawing.REccentricity(0, 0, 0);
            Definitions.Elements.RBeamIInfo beamInfo = m_oppositeBeamData.CreateBeamInfo(m_beamFlangePosition);
            return new Drawing.RDrawingBeamData(beamInfo.Section, BeamEccentricity, CreateSupportBeamJointGeometry().BeamDrawingLength, 0,
                beamInfo.SlopeAngle, beamInfo.SkewAngle, false, 0, PlateDirection.NotConsidered, BeamFlangePosition);
        }
        #endregion

        #region numeric methods
        /// <summary>
        /// Determines the limits of the joint drawing in 3D.
        /// </summary>
        /// <param name="MinX">The minimun value in the X axis of the drawing.</param>
        /// <param name="MinY">The minimun value in the Y axis of the drawing.</param>
        /// <param name="MinZ">The minimun value in the Z axis of the drawing.</param>
        /// <param name="MaxX">The maximun value in the X axis of the drawing.</param>
        /// <param name="MaxY">The maximun value in the Y axis of the drawing.</param>
        /// <param name="MaxZ">The maximun value in the Z axis of the drawing.</param>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            // Every bound is set to zero.
            MinX = 0;
            MinY = 0;
            MinZ = 0;
            MaxX = 0;
            MaxY = 0;
            MaxZ = 0;
        }
        #endregion numeric methods

        #region internal properties
        /// <summary>
        /// The main beam's arm, measured with BeamFlangePosition. It feeds the panel-zone plate,
        /// the doubler offset and the diagonal stiffener geometry.
        /// </summary>
        public double RightArm
        {
            get
            {
                return m_beamData.Arm(m_beamFlangePosition);
            }
        }
        /// <summary>
        /// Zero without an opposite beam, so PanelZoneStiffenerLength then depends on RightArm
        /// alone.
        /// </summary>
        public double LeftArm
        {
            get
            {
                if (!HasOppositeBeam)
                    return 0;
                else
                    return m_oppositeBeamData.Arm(m_beamFlangePosition);
            }
        }
        public double HorizontalEccentricity 
        {
            get { return m_beamData.HorizontalEccentricity; }
            set {  m_beamData.HorizontalEccentricity = value; }
        }
        public Section BeamSectionTapered
        {
            get
            {
                return m_beamData.TaperedSection;
            }
            set
            {
                m_beamData.TaperedSection = value;
            }
        }
        /// <summary>
        /// Read only by GetLeftBeamToColumnConnectorThickness, and only for flange plate
        /// connectors.
        /// </summary>
        public double LeftConnectorThickness { get; set; }
        /// <summary>
        /// Gates the opposite-beam geometry, the left offsets, LeftArm, sloped stiffeners and
        /// drawing of the opposite beam.
        /// </summary>
        public bool HasOppositeBeam { get; set; }
        /// <summary>
        /// When true, the vertical offset between the beams is zero and the doubler offset follows
        /// the centered rule.
        /// </summary>
        public bool CenteredBeamMembers { get; set; }
        public MemberSectionType BeamType
        {
            get
            {
                return m_beamData.Type;
            }
            set
            {
                m_beamData.Type = value;
            }
        }
        public Section BeamSection
        {
            get
            {
                return m_beamData.Section;
            }
            set
            {
                m_beamData.Section = value;
            }
        }
        public Material BeamMaterial
        {
            get
            {
                return m_beamData.Material;
            }
            set
            {
                m_beamData.Material = value;
            }
        }
        /// <summary>
        /// Degrees. It is converted with DegToRad, CosDeg and SinDeg, and by hand in
        /// GetConnectorOffset.
        /// </summary>
        public double SlopeAngle
        {
            get
            {
                return m_beamData.SlopeAngle;
            }
            set
            {
                m_beamData.SlopeAngle = value;
            }
        }
        public double BeamInitialDepth
        {
            get
            {
                return m_beamData.InitialDepth;
            }
            set
            {
                m_beamData.InitialDepth = value;
            }
        }
        public double BeamFinalDepth
        {
            get
            {
                return m_beamData.FinalDepth;
            }
            set
            {
                m_beamData.FinalDepth = value;
            }
        }
        /// <summary>
        /// Drawing the members overwrites this with the joint's drawing length.
        /// </summary>
        public double BeamLength
        {
            get
            {
                return m_beamData.Length;
            }
            set
            {
                m_beamData.Length = value;
            }
        }
        public bool IncludeMiniHaunch
        {
            get
            {
                return m_beamData.IncludeMiniHaunch;
            }
            set
            {
                m_beamData.IncludeMiniHaunch = value;
            }
        }
        public Section MiniHaunchSection
        {
            get
            {
                return m_beamData.MiniHaunchSection;
            }
            set
            {
                m_beamData.MiniHaunchSection = value;
            }
        }
        public double MiniHaunchInitialDepth
        {
            get
            {
                return m_beamData.MiniHaunchInitialDepth;
            }
            set
            {
                m_beamData.MiniHaunchInitialDepth = value;
            }
        }
        public double MiniHaunchLength
        {
            get
            {
                return m_beamData.MiniHaunchLength;
            }
            set
            {
                m_beamData.MiniHaunchLength = value;
            }
        }
        public Section HaunchSection
        {
            get
            {
                return m_beamData.HaunchSection;
            }
            set
            {
                m_beamData.HaunchSection = value;
            }
        }
        public double HaunchInitialDepth
        {
            get
            {
                return m_beamData.HaunchInitialDepth;
            }
            set
            {
                m_beamData.HaunchInitialDepth = value;
            }
        }
        public double HaunchFinalDepth
        {
            get
            {
                return m_beamData.HaunchFinalDepth;
            }
            set
            {
                m_beamData.HaunchFinalDepth = value;
            }
        }
        public double HaunchLength
        {
            get
            {
                return m_beamData.HaunchLength;
            }
            set
            {
                m_beamData.HaunchLength = value;
            }
        }
        public bool CompressionAtHaunchFlange { get; set; }
        public MemberSectionType LeftBeamType
        {
            get
            {
                return m_oppositeBeamData.Type;
            }
            set
            {
                m_oppositeBeamData.Type = value;
            }
        }
        public Section LeftBeamSection
        {
            get
            {
                return m_oppositeBeamData.Section;
            }
            set
            {
                m_oppositeBeamData.Section = value;
            }
        }
        public Section LeftBeamSectionTapered
        {
            get
            {
                return m_oppositeBeamData.TaperedSection;
            }
            set
            {
                m_oppositeBeamData.TaperedSection = value;
            }
        }
        public double LeftBeamInitialDepth
        {
            get
            {
                return m_oppositeBeamData.InitialDepth;
            }
            set
            {
                m_oppositeBeamData.InitialDepth = value;
            }
        }
        public double LeftBeamFinalDepth
        {
            get
            {
                return m_oppositeBeamData.FinalDepth;
            }
            set
            {
                m_oppositeBeamData.FinalDepth = value;
            }
        }
        public double LeftBeamLength
        {
            get
            {
                return m_oppositeBeamData.Length;
            }
            set
            {
                m_oppositeBeamData.Length = value;
            }
        }
        public Material LeftBeamMaterial
        {
            get
            {
                return m_oppositeBeamData.Material;
            }
            set
            {
                m_oppositeBeamData.Material = value;
            }
        }
        public double LeftBeamSkewAngle
        {
            get
            {
                return m_oppositeBeamData.SkewAngle;
            }
            set
            {
                m_oppositeBeamData.SkewAngle = value;
            }
        }
        public double LeftBeamSlopeAngle
        {
            get
            {
                return m_oppositeBeamData.SlopeAngle;
            }
            set
            {
                m_oppositeBeamData.SlopeAngle = value;
            }
        }
        public int LeftConnectorWeldD { get; set; }
        public bool IncludeLeftMiniHaunch
        {
            get
            {
                return m_oppositeBeamData.IncludeMiniHaunch;
            }
            set
            {
                m_oppositeBeamData.IncludeMiniHaunch = value;
            }
        }
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }
        public Section LeftMiniHaunchSection
        {
            get
            {
                return m_oppositeBeamData.MiniHaunchSection;
            }
            set
            {
                m_oppositeBeamData.MiniHaunchSection = value;
            }
        }
        public double LeftMiniHaunchInitialDepth
        {
            get
            {
                return m_oppositeBeamData.MiniHaunchInitialDepth;
            }
            set
            {
                m_oppositeBeamData.MiniHaunchInitialDepth = value;
            }
        }
        public double LeftMiniHaunchLength
        {
            get
            {
                return m_oppositeBeamData.MiniHaunchLength;
            }
            set
            {
                m_oppositeBeamData.MiniHaunchLength = value;
            }
        }
        public Section LeftHaunchSection
        {
            get
            {
                return m_oppositeBeamData.HaunchSection;
            }
            set
            {
                m_oppositeBeamData.HaunchSection = value;
            }
        }
        public double LeftHaunchInitialDepth
        {
            get
            {
                return m_oppositeBeamData.HaunchInitialDepth;
            }
            set
            {
                m_oppositeBeamData.HaunchInitialDepth = value;
            }
        }
        public double LeftHaunchFinalDepth
        {
            get
            {
                return m_oppositeBeamData.HaunchFinalDepth;
            }
            set
            {
                m_oppositeBeamData.HaunchFinalDepth = value;
            }
        }
        public double LeftHaunchLength
        {
            get
            {
                return m_oppositeBeamData.HaunchLength;
            }
            set
            {
                m_oppositeBeamData.HaunchLength = value;
            }
        }
        public Section SupportSection { get; set; }
        public Material SupportMaterial { get; set; }
        public bool IsColumnEnd { get; set; }
        public double Setback { get; set; }
        public double SkewAngle { get; set; }
        public WeldTypeDraw BeamTopFlangeWeldType
        {
            get
            {
                return m_topFlangeWeldData.WeldType;
            }
            set
            {
                m_topFlangeWeldData.WeldType = value;
            }
        }
        public Weld BeamTopFlangeWeld
        {
            get
            {
                return m_topFlangeWeldData.Weld;
            }
            set
            {
                m_topFlangeWeldData.Weld = value;
            }
        }
        public int BeamTopFlangeWeldD
        {
            get
            {
                return m_topFlangeWeldData.WeldD;
            }
            set
            {
                m_topFlangeWeldData.WeldD = value;
            }
        }
        public WeldTypeDraw BeamBottomFlangeWeldType
        {
            get
            {
                return m_bottomFlangeWeldData.WeldType;
            }
            set
            {
                m_bottomFlangeWeldData.WeldType = value;
            }
        }
        public Weld BeamBottomFlangeWeld
        {
            get
            {
                return m_bottomFlangeWeldData.Weld;
            }
            set
            {
                m_bottomFlangeWeldData.Weld = value;
            }
        }
        public int BeamBottomFlangeWeldD
        {
            get
            {
                return m_bottomFlangeWeldData.WeldD;
            }
            set
            {
                m_bottomFlangeWeldData.WeldD = value;
            }
        }
        public Weld BeamWebWeld
        {
            get
            {
                return m_webWeldData.Weld;
            }
            set
            {
                m_webWeldData.Weld = value;
            }
        }
        public int BeamWebWeldD
        {
            get
            {
                return m_webWeldData.WeldD;
            }
            set
            {
                m_webWeldData.WeldD = value;
            }
        }
        public WeldTypeDraw HaunchFlangeWeldType
        {
            get
            {
                return m_haunchFlangeWeldData.WeldType;
            }
            set
            {
                m_haunchFlangeWeldData.WeldType = value;
            }
        }
        public Weld HaunchFlangeWeld
        {
            get
            {
                return m_haunchFlangeWeldData.Weld;
            }
            set
            {
                m_haunchFlangeWeldData.Weld = value;
            }
        }
        public int HaunchFlangeWeldD
        {
            get
            {
                return m_haunchFlangeWeldData.WeldD;
            }
            set
            {
                m_haunchFlangeWeldData.WeldD = value;
            }
        }
        public Weld HaunchToBeamWeld
        {
            get
            {
                return m_haunchWebToBeamWeldData.Weld;
            }
            set
            {
                m_haunchWebToBeamWeldData.Weld = value;
            }
        }
        public int HaunchToBeamWeldD
        {
            get
            {
                return m_haunchWebToBeamWeldData.WeldD;
            }
            set
            {
                m_haunchWebToBeamWeldData.WeldD = value;
                // One value is written to the joint's weld record and to both beam data objects,
                // which keeps the three in step.
                m_beamData.HaunchToBeamWeldD = value;
                m_oppositeBeamData.HaunchToBeamWeldD = value;
            }
        }
        public JointType SupportPositionType { get; set; }
        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get
            {
                return m_columnFlangePosition;
            }
            set
            {
                m_columnFlangePosition = value;
            }
        }
        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get
            {
                return m_beamFlangePosition;
            }
            set
            {
                m_beamFlangePosition = value;
            }
        }
        public double DistanceBetweenFlanges
        {
            get
            {
                if (this.BeamSection == null)
                    return 0;
                if (this.BeamSection.Shape == SectionShapes.I)
                {
                    return (this.BeamSection.d - this.BeamSection.tfTop / 2 - this.BeamSection.tfBot / 2) / MathEx.CosDeg(this.SlopeAngle);
                }
                throw new ArgumentException("Section shape not implemented");
            }
        }
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        public WeldTypeDraw StiffenerWeldType
        {
            get
            {
                return m_stiffenerWeldData.WeldType;
            }
            set
            {
                m_stiffenerWeldData.WeldType = value;
            }
        }
        public Weld StiffenersWeld
        {
            get
            {
                return m_stiffenerWeldData.Weld;
            }
            set
            {
                m_stiffenerWeldData.Weld = value;
            }
        }
        public int StiffenersWeldD
        {
            get
            {
                return m_stiffenerWeldData.WeldD;
            }
            set
            {
                m_stiffenerWeldData.WeldD = value;
            }
        }
        public bool IsStiffenersFullDepth { get; set; }
        public bool IsStiffenersSloped { get; set; }
        public bool IsStiffenerCapPlate { get; set; }
        public double StiffenersLength { get; set; }
        public double StiffenersWidth { get; set; }
        public double StiffenersCornerClipLength { get; set; }
        public double StiffenersCornerClipWidth { get; set; }
        public double StiffenersTp { get; set; }
        public Material StiffenersMaterial { get; set; }
        public Material WebStiffenerMaterial { get; set; }
        public Weld WebStiffenerWeld
        {
            get
            {
                return m_doublerWeldData.Weld;
            }
            set
            {
                m_doublerWeldData.Weld = value;
            }
        }
        public int WebStiffenerWeldD
        {
            get
            {
                return m_doublerWeldData.WeldD;
            }
            set
            {
                m_doublerWeldData.WeldD = value;
            }
        }
        public Weld WebStiffenerWebWeld
        {
            get
            {
                return m_doublerWebWeldData.Weld;
            }
            set
            {
                m_doublerWebWeldData.Weld = value;
            }
        }
        public int WebStiffenerWebWeldD
        {
            get
            {
                return m_doublerWebWeldData.WeldD;
            }
            set
            {
                m_doublerWebWeldData.WeldD = value;
            }
        }
        public WeldTypeDraw WebStiffenerWeldType
        {
            get
            {
                return m_doublerWeldData.WeldType;
            }
            set
            {
                m_doublerWeldData.WeldType = value;
            }
        }
        public WebDoublerLocation DoublerLocation { get; set; }
        public double WebStiffenerWidth { get; set; }
        public double WebStiffenerTp { get; set; }
        public double WebStiffenerCornerClipLength { get; set; }
        public double WebStiffenerCornerClipWidth { get; set; }
        public bool DoublersFlush { get; set; }
        /// <summary>
        /// Zero unless the web stiffener type is Doubler. Then one side gives 1, both sides give 2,
        /// and any other location gives 0.
        /// </summary>
        public int NumberOfDoublers
        {
            get
            {
                if (this.WebPanelZoneStiffenersType != WebStiffenerType.Doubler) return 0;
                switch (this.DoublerLocation)
                {
                    case WebDoublerLocation.OneSide:
                        return 1;
                    case WebDoublerLocation.BothSide:
                        return 2;
                    default:
                        return 0;
                }
            }
        }
        /// <summary>
        /// The diagonal line minus the fit at both ends. For example, 600 − 2·13.33 ≈ 573.3. Zero
        /// for any type other than Diagonal.
        /// </summary>
        public double DiagonalStiffenerLength
        {
            get
            {
                if (this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                {
                    return GetDiagonlaStiffenersDiagonalLineLength() -
                        2 * GetDiagonlaStiffenersFitLength();
                }
                return 0;
            }
        }
        /// <summary>
        /// Degrees: atan of the clear web depth over RightArm. For example, 360 over 480 gives ≈
        /// 36.87°.
        /// </summary>
        public double DiagonalStiffenerSlopeAngle
        {
            get
            {
                if (this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                {
                    return Math.Atan((SupportSection.d - SupportSection.tfTop - SupportSection.tfBot) / RightArm) * (180 / Math.PI);
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// A plate description built from the transverse stiffener length, width and thickness.
        /// </summary>
        public string TransStiffenerDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(StiffenersLength,
                    StiffenersWidth,
                    StiffenersTp);
            }
        }
        public double TransStiffenerLength
        {
            get
            {
                return StiffenersLength;
            }
        }
        /// <summary>
        /// Describes the panel-zone plate with the same derived length and width that the collector
        /// and the doubler geometry use.
        /// </summary>
        public string PanelZoneStiffenerDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(PanelZoneStiffenerLength,
                    SupportSection.T,
                    WebStiffenerTp);
            }
        }
        public string PanelZoneDiagonalStiffenerDescription
        {
            get
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Runs the shared compatibility check with no cope, false and zero for the other inputs.
        /// </summary>
        public bool CheckMembersCompatibility()
        {
            Definitions.Elements.RCope wno_cope = Definitions.Elements.RCope.NO_COPE;
            return WarningsChecks.MembersCompatibility(this.SupportSection, this.BeamSection, this.SupportPositionType, false, 0, 0, wno_cope);
        }
        public bool CheckConnectorFitInBeam()
        {
            Definitions.Elements.RCope NO_COPE = Definitions.Elements.RCope.NO_COPE;
            if (this.BeamSection.Shape == SectionShapes.I)
                return WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), BeamSection.T, BeamSection.Depth, NO_COPE.Dc1, NO_COPE.Dc2);
            else
                throw new InvalidOperationException("Joint supports only I shaped beams");
        }
        /// <summary>
        /// Prismatic beams report the beam slope. Tapered and haunched beams report the value
        /// derived from their taper or haunch data. Any other type throws ArgumentException.
        /// </summary>
        public double SlopeAngleBottomFlange
        {
            get
            {
                switch (BeamType)
                {
                    case MemberSectionType.Prismatic:
                        return SlopeAngle;
                    case MemberSectionType.Tapered:
                        return m_beamData.CreateBeamTaperedDrawingData().SlopeAngleBottomFlange;
                    case MemberSectionType.Haunched:
                        return m_beamData.CreateHaunchInfo().BottomFlangeAngle;
                    default:
                        throw new ArgumentException();
                }
            }
        }
        /// <summary>
        /// Applies the same rule to the opposite beam. Its data is read even when HasOppositeBeam
        /// is false.
        /// </summary>
        public double OppositeSlopeAngleBottomFlange
        {
            get
            {
                switch (LeftBeamType)
                {
                    case MemberSectionType.Prismatic:
                        return LeftBeamSlopeAngle;
                    case MemberSectionType.Tapered:
                        return m_oppositeBeamData.CreateBeamTaperedDrawingData().SlopeAngleBottomFlange;
                    case MemberSectionType.Haunched:
                        return m_oppositeBeamData.CreateHaunchInfo().BottomFlangeAngle;
                    default:
                        throw new ArgumentException();
                }
            }
        }
        #endregion
    }
}
