/*
 * Models a splice where two pieces of the same I-section beam are joined end to end by welding,
 * and supplies its design quantities and drawings. Section and material live in m_beam and weld
 * data in m_welds; every geometric helper reads BeamSection or BeamSectionInfo, so the section
 * must be set before limits, weld lengths or drawings are requested. AssignConnectionElementList
 * reports one full-penetration weld group whose length comes from the flange and web dimensions.
 * The 3D and DXF renderers place both beam pieces about the splice at the origin, using a setback
 * of a quarter of the top flange thickness and a drawn beam length of twice the depth.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions.XYZ;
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

namespace ConnectionDesignFramework.Joint
{
    public class DirectlyWeldedBeamSpliceJoint : SteelFrameJoint
    {        
        #region Properties

        /// <summary>
        /// Always returns an empty string for this joint.
        /// </summary>
        public override string DesignTag
        {
            get
            {
                return string.Empty;
            }
        }

        #endregion
        
        #region Fields
        
        private RBeamMemberData m_beam;        

        private WeldBasicData m_welds;
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Gap drawn at the splice, a quarter of the top flange thickness; for tfTop = 0.8 it is
        /// 0.2. The limits, the 3D drawing and the DXF drawing all use it.
        /// </summary>
        private double DrawingSetback()
        {
            return(BeamSectionInfo().tfTop / 4);
        }
        
        /// <summary>
        /// Builds a box centred on the splice point. Along X it covers a drawn beam length plus the
        /// setback on each side, along Y the section depth and along Z the section width. For Depth
        /// = 20, Width = 8 and a setback of 0.2, X runs from -40.2 to 40.2, Y from -10 to 10 and Z
        /// from -4 to 4.
        /// </summary>
        private void GetLimits(
            out double MinX,
            out double MinY,
            out double MinZ,
            out double MaxX,
            out double MaxY,
            out double MaxZ)
        {
            MinX = (-BeamDrawingLenght() - DrawingSetback());
            MinY = (-BeamSection.Depth / 2);
            MinZ = (-BeamSection.Width / 2);
            MaxX = -MinX;
            MaxY = -MinY;
            MaxZ = -MinZ;
        }

        /// <summary>
        /// Wraps the symmetric box from GetLimits into an RGeometricLimits value.
        /// </summary>
        public RGeometricLimits CreateGeometricLimits()
        {
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
                GetLimits(out MinX, out MinY, out MinZ,
                          out MaxX, out MaxY, out MaxZ);
            return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }

        /// <summary>
        /// Constant location index 0, passed to the DXF connector drawing.
        /// </summary>
        private int Location
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Length drawn for each beam piece, twice the section depth, so a 20-deep section gives 40
        /// on each side of the splice.
        /// </summary>
        private double BeamDrawingLenght()
        {
            return(2 * BeamSection.Depth);
        }

        /// <summary>
        /// The given setback is passed both as the Z component of the eccentricity and as the
        /// setback argument, with the other offsets zero and no plate direction considered.
        /// </summary>
        private RDrawingBeamData CreateDrawingBeamData(double setback)
        {
            RDrawingBeamData result = new RDrawingBeamData(BeamSectionInfo(),
                                               new REccentricity(0.0, 0.0, setback),
                                               BeamDrawingLenght(),
                                               setback,
                                               0.0,
                                               0.0,
                                               false,
                                               0x2,
                                               PlateDirection.NotConsidered,
                                               BeamFlangePosition);
            return result;
        }

        /// <summary>
        /// A new section info is built from BeamSection and BeamFlangePosition on every call, so
        /// the drawings pick up changes to either at once.
        /// </summary>
        private SectionIInfo BeamSectionInfo()
        {
            return new SectionIInfo(BeamSection, BeamFlangePosition);
        }

        #endregion
                
        #region Attributes
        
        /// <summary>
        /// Forwarded to m_beam; all the geometric helpers read the section through this property.
        /// </summary>
        public Section BeamSection
        {
            get
            {
                return m_beam.Section;
            }
            set
            {
                m_beam.Section = value;
            }
        }

        public Material BeamMaterial
        {
            get
            {
                return m_beam.Material;
            }
            set
            {
                m_beam.Material = value;
            }
        }

        /// <summary>
        /// Flange layout used by the section info and the drawing data; it is stored on the joint
        /// itself rather than in m_beam.
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get;
            set;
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

        /// <summary>
        /// Distance between the flange centroids: the depth less half of each flange thickness. For
        /// d = 20 and both flanges 1 thick it is 19.
        /// </summary>
        public double MomentArm
        {
            get
            {
                return BeamSection.d - BeamSection.tfTop / 2 - BeamSection.tfBot / 2;
            }
        }

        /// <summary>
        /// Share of the gross area that lies in the two flanges. For flanges 8 wide and 1 thick and
        /// an area of 24 it is 16 / 24, about 0.67.
        /// </summary>
        public double AreaReductionFactorForAxialLoad
        {
            get
            {
                return(BeamSection.tfTop * BeamSection.bfTop + BeamSection.tfBot * BeamSection.bfBot) /
                        BeamSection.Area;
            }
        }

        #endregion

        #region Overrided Methods
        
        /// <summary>
        /// Totals the weld along the splice and registers it as a single full-penetration weld
        /// group on the beam side. Each flange weld is twice the flange width less the web
        /// thickness, and the web weld runs twice over the depth between the k distances. For bf =
        /// 8 on both flanges, tw = 0.5, d = 20 and k = 1.5 at both ends, the total is 15.5 + 15.5 +
        /// 2 × 17 = 65.
        /// </summary>
        public override void AssignConnectionElementList(
            TConnectionElementList ConnectionElementList)
        {
            double LengthTopFlangeWeld = BeamSection.bfTop * 2 - BeamSection.tw;
            double LengthBottomFlangeWeld = BeamSection.bfBot * 2 - BeamSection.tw;
            double LengthWebWeld = 2 * (BeamSection.d - BeamSection.kTop - BeamSection.kBot);
            double TotalLengthWelds = LengthTopFlangeWeld + LengthBottomFlangeWeld + LengthWebWeld;
            ConnectionElementList.AddWeldGroup(string.Empty,
                                               WeldType.FullPenetration,
                                               0,
                                               TotalLengthWelds,
                                               0.0,
                                               LocationDescriptors.Description(1),
                                               ElementLocations.BeamSide);
        }

        #endregion

        #region 3D

        /// <summary>
        /// The flag decides whether the beam pieces are drawn along with the welds and plates, or
        /// only the welds and plates.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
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
        /// Draws the welded section ends and the flange plates inside the splice gap. Each block
        /// pushes a matrix and pops it in finally, so the transform stack is restored even if a
        /// drawing call throws, and each later block starts from the same origin.
        /// </summary>
        private void Draw3DConnectors(Id3d d3d)
        {

            // Half the gap; it serves both as the translation and as the flange weld size in the
            // drawing.
            double Setback = DrawingSetback() / 2;

            d3d.PushMatrix();
            try
            {
                d3d.Translate(Setback, 0, 0);

                RSectionIDimensions d = new RSectionIDimensions(BeamSectionInfo().d, BeamSectionInfo().tw, BeamSectionInfo().k1,
                                                                BeamSectionInfo().bfTop, BeamSectionInfo().tfTop, BeamSectionInfo().kTop,
                                                                BeamSectionInfo().bfBot, BeamSectionInfo().tfBot, BeamSectionInfo().kBot);
                RWeldInfo wTopFlange = new RWeldInfo(Weld, WeldTypeDraw.Fillet, Setback);
                RWeldInfo wBottomFlange = new RWeldInfo(Weld, WeldTypeDraw.Fillet, Setback);
                RWeldInfo wWed = new RWeldInfo(Weld, WeldTypeDraw.FullPenetration, 0);

                // Turning -90 about Y presents the section end face for the first welded section;
                // the following 180 turn faces the second one the opposite way.
                d3d.RotateAboutY(-90);
                d3d.SectionIWelded(d, wTopFlange, wBottomFlange,  wWed ,SlantAnglesTransformer.NO_SLANT_ANGLES);
                d3d.RotateAboutY(180);

                // With Setback equal to half of DrawingSetback this offset works out to zero, so
                // the second section is drawn at the same point, only reversed.
                d3d.Translate(0, 0, DrawingSetback() - 2 * Setback);
                d3d.SectionIWelded(d, wTopFlange, wBottomFlange, wWed ,SlantAnglesTransformer.NO_SLANT_ANGLES);
            }
            finally
            {
                d3d.PopMatrix();
            }

            // Top flange plate, centred at mid-thickness of the top flange (d/2 - tfTop/2) and
            // spanning the gap length, flange thickness and flange width.
            d3d.PushMatrix(); //TopPlate
            try
            {
                d3d.Translate(0, BeamSectionInfo().d / 2 - BeamSectionInfo().tfTop / 2);
                d3d.DrawPlateXZPlane(DrawingSetback(), BeamSectionInfo().tfTop, BeamSectionInfo().bfTop, PlateTypes.Filler);
            }
            finally
            {
                d3d.PopMatrix();
            }

            d3d.PushMatrix(); //BottomPlate
            try
            {
                // Mirrors the top plate below the centre line, at -d/2 + tfBot/2.
                d3d.Translate(0, -BeamSectionInfo().d / 2 + BeamSectionInfo().tfBot / 2);
                d3d.DrawPlateXZPlane(DrawingSetback(), BeamSectionInfo().tfBot, BeamSectionInfo().bfBot, PlateTypes.Filler);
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

        /// <summary>
        /// Draws one beam piece with a positive setback at 0 degrees and one with a negative
        /// setback rotated 180 degrees, so the two lie in opposite directions from the splice. Only
        /// the first is told to use the provided setback.
        /// </summary>
        private void Draw3DMembers(Id3d d3d)
        {
            TBeam3DDrawingShapeI Beam = new TBeam3DDrawingShapeI(d3d, CreateDrawingBeamData(DrawingSetback()), null, null);
            Beam.UseProvidedSetback = true;
            TBeam3DDrawingShapeI Beam1 = new TBeam3DDrawingShapeI(d3d, CreateDrawingBeamData(-DrawingSetback()), null, null);
            Beam.Draw(0, false);
            Beam1.Draw(180, false);
        }

        /// <summary>
        /// Fills the outputs with the symmetric joint box, then merges it with GetLimits by taking
        /// the smaller minimum and larger maximum on each axis. Both give the same box here, so the
        /// result equals GetLimits. Always returns true.
        /// </summary>
        public override bool Drawing3DLimits(
            out double Aminx,
            out double Aminy,
            out double Aminz,
            out double Amaxx,
            out double Amaxy,
            out double Amaxz)
        {
            Aminx = (-BeamDrawingLenght() - DrawingSetback());
            Aminy = (-BeamSection.Depth / 2);
            Aminz = (-BeamSection.Width / 2);
            Amaxx = -Aminx;
            Amaxy = -Aminy;
            Amaxz = -Aminz;
            double MyMinx, MyMiny, MyMinz;
            double MyMaxx, MyMaxy, MyMaxz;
                GetLimits(out MyMinx, out MyMiny, out MyMinz,
                          out MyMaxx, out MyMaxy, out MyMaxz);
            Aminx = Math.Min(Aminx, MyMinx);
            Aminy = Math.Min(Aminy, MyMiny);
            Aminz = Math.Min(Aminz, MyMinz);
            Amaxx = Math.Max(Amaxx, MyMaxx);
            Amaxy = Math.Max(Amaxy, MyMaxy);
            Amaxz = Math.Max(Amaxz, MyMaxz);
            return true;
        }

        #endregion
        
        #region DxfC#
        
        /// <summary>
        /// Members must be drawn first, because their drawing produces the view positions that the
        /// connector drawing is placed against.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositions;
            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);
        }

        private void DrawDxfMembers(
            IDxf Dxf, 
            out RViewPositionsDXF ViewPositionsDXF)
        {
            // Both beam pieces get half the gap as setback. The detail and bottom views are
            // switched off before drawing, and the resulting view positions are handed back
            // through the out parameter.
            TBeamSpliceMembersDataToDraw drawingData = new TBeamSpliceMembersDataToDraw(CreateDrawingBeamData(DrawingSetback() / 2),
                                                                                         CreateDrawingBeamData(DrawingSetback() / 2));
            SectionIBeamSpliceJointDXF JointIRBDrawing = new SectionIBeamSpliceJointDXF(Dxf,
                                                                                         drawingData,
                                                                                         0,
                                                                                        OnDxfVariable);
             JointIRBDrawing.ShowDetailView = false;
             JointIRBDrawing.ShowBottomView = false;
             JointIRBDrawing.DrawDxf(0);
             ViewPositionsDXF = JointIRBDrawing.ViewPositionsDXF;
        }


        private void DrawDxfConnector(
            IDxf Dxf,
            RViewPositionsDXF viewPositions)
        {
            // The connector drawing gets the member view positions, location 0 and the section
            // depth, and shares the joint's OnDxfVariable callback.
            DirectlyWeldedSpliceConnectorDXF p = new DirectlyWeldedSpliceConnectorDXF(Dxf,
                                                                                        viewPositions,
                                                                                        Location,
                                                                                        BeamSection.Depth,
                                                                                        false)
                                                 {OnDxfVariable = OnDxfVariable};
            p.DrawDxf(); 
        }
        #endregion
    }
}
