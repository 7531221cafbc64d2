/*
 * A seated-angle beam-to-support joint built around one TUnstiffenedSeatedConnectorDXF, which is
 * created in the constructor from the beam and support plates and set to TopLocated. Most public
 * properties forward straight to that connector, so the connector holds the seat angle and top
 * angle sections, bolts, welds and spacing, while the joint only exposes them. The *D weld
 * properties convert between a stored weld size and an integer D through WeldTools.
 * TopAngleLocation decides where the setback dimension goes, and UpdateData sets the support
 * drawing length from beam depth, seat angle rows and support depth.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using System;
using Plates = SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    public class UnstiffenedSeatedJoint : SupportBeamJointDXFDeprecated
    {

        /// <summary>
        /// Assigned once in the constructor and returned by GetConnector, so the base drawing code
        /// works on this same instance.
        /// </summary>
        private readonly TUnstiffenedSeatedConnectorDXF FConnector;

        protected override TConnectorDXF GetConnector()
        {
            return FConnector;
        }

        protected override void DrawDimSetback(IDxf Dxf)
        {

            // The matrix is saved before the conditional shift, so the raise applies only to the
            // base dimension drawing. Example: a beam depth of 20 with the top angle on top raises
            // the dimension by 15.
            Dxf.PushMatrix();
            if (TopAngleLocation == AngleLocation.Top)
                Dxf.Translate(0, Beam.SectionDepth * 0.75);
            base.DrawDimSetback(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Uses the same condition as DrawDimSetback: the lateral view when the top angle is on
        /// top, otherwise the top view.
        /// </summary>
        protected override ViewType GetDxfDimSetbackPositionView()
        {
            if (TopAngleLocation == AngleLocation.Top)
                return ViewType.Lateral;
            else
                return ViewType.Top;
        }

        public UnstiffenedSeatedJoint() : base()
        {

            // Built from the base's beam and support plates; the object initializer fixes
            // PosOfConnection to TopLocated right after construction.
            FConnector = new TUnstiffenedSeatedConnectorDXF(GetBeamPlate(), GetSupportPlate())
            {
                PosOfConnection = ConnectionPosition.TopLocated
            };
        }

        [Registry.Rendering3DMethodAttribute()]
        public void Render3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool DrawMembers)
        {

            // Draws the members together with the connector, or only the connector when
            // DrawMembers is false.
            if (DrawMembers)
                DrawMembersAndSingleConnector(d3d);
            else
                DrawSingleConnector(d3d);
        }

        [Registry.RenderingDxfMethodAttribute()]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            DrawDxf(Dxf, Index);
        }

        public override void UpdateData()
        {
            base.UpdateData();
            // Runs after base.UpdateData, so this value is the one left in Support.DrawingLength.
            // Example: beam depth 18, 3 rows, SpaV 3, angle b 4 and support depth 14 give 18 + 2 ×
            // (2 × 3 + 4) + 14 = 52; with 1 row the spacing term drops out.
            Support.DrawingLength = Beam.SectionDepth + 2.0 * ((SeatAngleSupportNrow - 1) *
                SeatAngleSupportSpaV + FConnector.AngleSupport.b) + Support.SectionDepth;
        }

        /// <summary>
        /// Forwards to the connector with no copy, so a read always shows the connector's current
        /// section.
        /// </summary>
        public Database.Section SeatAngleSection 
        {
            get { return FConnector.SeatAngleSection; }
            set { FConnector.SeatAngleSection = value; }
        }

        public Database.Material SeatAngleMaterial 
        {
            get { return FConnector.SeatAngleMaterial; }
            set { FConnector.SeatAngleMaterial = value; }
        }


        public bool ShortSideonBeam
        {
            get { return FConnector.ShortSideOnBeam; }
            set { FConnector.ShortSideOnBeam = value; }
        }


        public int SeatAngleBeamNcol
        {
            get { return FConnector.SeatAngleBeamNcol; }
            set { FConnector.SeatAngleBeamNcol = value; }
        }

        public double SeatAngleBeamSpaH 
        {
            get { return FConnector.SeatAngleBeamSpaH; }
            set { FConnector.SeatAngleBeamSpaH = value; }
        }

        public Database.Bolt BoltsSeatAngleBeam 
        {
            get { return FConnector.BoltsSeatAngleBeam; }
            set { FConnector.BoltsSeatAngleBeam = value; }
        }

        public Database.Weld WeldsSeatAngleBeam
        {
            get { return FConnector.WeldsSeatAngleBeam; }
            set { FConnector.WeldsSeatAngleBeam = value; }
        }

        /// <summary>
        /// WeldD is derived from the stored weld size on every get, and setting it stores the
        /// converted size, so SeatAngleBeamWeldD and SeatAngleBeamWeldSize are two views of one
        /// value.
        /// </summary>
        public int SeatAngleBeamWeldD
        {
            get { return Plates.WeldTools.WeldSizeToWeldD(FConnector.SeatAngleBeamWeldSize); }
            set { FConnector.SeatAngleBeamWeldSize = Plates.WeldTools.WeldDToWeldSize(value); }
        }

        /// <summary>
        /// Setting the size directly also changes what SeatAngleBeamWeldD returns.
        /// </summary>
        public double SeatAngleBeamWeldSize
        {
            get { return FConnector.SeatAngleBeamWeldSize; }
            set { FConnector.SeatAngleBeamWeldSize = value; }
        }

        /// <summary>
        /// Besides the connector, the row count feeds the support drawing length in UpdateData:
        /// each extra row adds 2 × SeatAngleSupportSpaV.
        /// </summary>
        public int SeatAngleSupportNrow 
        {
            get { return FConnector.SeatAngleSupportNrow; }
            set { FConnector.SeatAngleSupportNrow = value; }
        }

        public int SeatAngleSupportNcol 
        {
            get { return FConnector.SeatAngleSupportNcol; }
            set { FConnector.SeatAngleSupportNcol = value; }
        }

        public double SeatAngleSupportSpaH
        {
            get { return FConnector.SeatAngleSupportSpaH; }
            set { FConnector.SeatAngleSupportSpaH = value; }
        }


        /// <summary>
        /// The vertical spacing is also used by UpdateData, multiplied by rows minus one.
        /// </summary>
        public double SeatAngleSupportSpaV 
        {
            get { return FConnector.SeatAngleSupportSpaV; }
            set { FConnector.SeatAngleSupportSpaV = value; }
        }

        public double SeatAngleSupportLeH 
        {
            get { return FConnector.SeatAngleSupportLeH; }
            set { FConnector.SeatAngleSupportLeH = value; }
        }

        public double SeatAngleSupportLeV 
        {
            get { return FConnector.SeatAngleSupportLeV; }
            set { FConnector.SeatAngleSupportLeV = value; }
        }

        public Database.Bolt BoltsSeatAngleSupport 
        {
            get { return FConnector.BoltsSeatAngleSupport; }
            set { FConnector.BoltsSeatAngleSupport = value; }
        }

        public HoleTypes SeatAngleSupportHoleType 
        {
            get { return FConnector.SeatAngleSupportHoleType; }
            set { FConnector.SeatAngleSupportHoleType = value; }
        }

        public SlotDirection SeatAngleSupportVertSlot 
        {
            get { return FConnector.SeatAngleSupportVertSlot; }
            set { FConnector.SeatAngleSupportVertSlot = value; }
        }

        /// <summary>
        /// Kept apart from SeatAngleSupportHoleType; the two forward to different connector
        /// members.
        /// </summary>
        public HoleTypes SupportHoleType
        {
            get { return FConnector.SupportHoleType; }
            set { FConnector.SupportHoleType = value; }
        }

        public SlotDirection SupportVertSlot
        {
            get { return FConnector.SupportVertSlot; }
            set { FConnector.SupportVertSlot = value; }
        }

        public Database.Weld WeldsSeatAngleSupport 
        {
            get { return FConnector.WeldsSeatAngleSupport; }
            set { FConnector.WeldsSeatAngleSupport = value; }
        }

        /// <summary>
        /// Same size and D conversion as the seat angle beam weld, but applied to the support-side
        /// weld size.
        /// </summary>
        public int SeatAngleSupportWeldD 
        {
            get { return Plates.WeldTools.WeldSizeToWeldD(FConnector.SeatAngleSupportWeldSize); }
            set { FConnector.SeatAngleSupportWeldSize = Plates.WeldTools.WeldDToWeldSize(value); }
        }

        public double SeatAngleSupportWeldSize 
        {
            get { return FConnector.SeatAngleSupportWeldSize; }
            set { FConnector.SeatAngleSupportWeldSize = value; }
        }

        public double SeatAngleLength 
        {
            get { return FConnector.SeatAngleLength; }
            set { FConnector.SeatAngleLength = value; }
        }

        /// <summary>
        /// Maps to the connector's AngleBeamConnectionType; the connector member name has no Top
        /// prefix.
        /// </summary>
        public ConnectionTypes TopAngleBeamConnectionType 
        {
            get { return FConnector.AngleBeamConnectionType; }
            set { FConnector.AngleBeamConnectionType = value; }
        }

        public int TopAngleBeamNcol 
        {
            get { return FConnector.TopAngleBeamNcol; }
            set { FConnector.TopAngleBeamNcol = value; }
        }

        public double TopAngleBeamSpaH 
        {
            get { return FConnector.TopAngleBeamSpaH; }
            set { FConnector.TopAngleBeamSpaH = value; }
        }

        public double TopAngleBeamLeH 
        {
            get { return FConnector.TopAngleBeamLeH; }
            set { FConnector.TopAngleBeamLeH = value; }
        }

        public double TopAngleBeamLeV 
        {
            get { return FConnector.TopAngleBeamLeV; }
            set { FConnector.TopAngleBeamLeV = value; }
        }

        public Database.Bolt BoltsTopAngleBeam 
        {
            get { return FConnector.BoltsTopAngleBeam; }
            set { FConnector.BoltsTopAngleBeam = value; }
        }

        public Database.Weld WeldTopAngleBeam 
        {
            get { return FConnector.WeldTopAngleBeam; }
            set { FConnector.WeldTopAngleBeam = value; }
        }


        /// <summary>
        /// Converts to and from TopAngleBeamWeldSize, so it shares its value with
        /// WeldTopAngleBeamWeldSize.
        /// </summary>
        public int WeldTopAngleBeamD 
        {
            get { return Plates.WeldTools.WeldSizeToWeldD(FConnector.TopAngleBeamWeldSize); }
            set { FConnector.TopAngleBeamWeldSize = Plates.WeldTools.WeldDToWeldSize(value); }
        }

        public double WeldTopAngleBeamWeldSize 
        {
            get { return FConnector.TopAngleBeamWeldSize; }
            set { FConnector.TopAngleBeamWeldSize = value; }
        }

        public int TopAngleBeamNrow
        {
            get { return FConnector.TopAngleBeamNrow; }
            set { FConnector.TopAngleBeamNrow = value; }
        }

        public int TopAngleSupportNrow
        {
            get { return FConnector.TopAngleSupportNrow; }
            set { FConnector.TopAngleSupportNrow = value; }
        }
        
        public int SeatAngleBeamNrow
        {
            get { return FConnector.SeatAngleBeamNrow; }
            set { FConnector.SeatAngleBeamNrow = value; }
        }

        /// <summary>
        /// Maps to the connector's AngleSupportConnectionType, which also has no Top prefix.
        /// </summary>
        public ConnectionTypes TopAngleSupportConnectionType 
        {
            get { return FConnector.AngleSupportConnectionType; }
            set { FConnector.AngleSupportConnectionType = value; }
        }

        public int TopAngleSupportNcol 
        {
            get { return FConnector.TopAngleSupportNcol; }
            set { FConnector.TopAngleSupportNcol = value; }
        }

        public double TopAngleSupportSpaH 
        {
            get { return FConnector.TopAngleSupportSpaH; }
            set { FConnector.TopAngleSupportSpaH = value; }
        }

        public double TopAngleSupportLeH 
        {
            get { return FConnector.TopAngleSupportLeH; }
            set { FConnector.TopAngleSupportLeH = value; }
        }

        public double TopAngleSupportLeV 
        {
            get { return FConnector.TopAngleSupportLeV; }
            set { FConnector.TopAngleSupportLeV = value; }
        }

        public Database.Bolt BoltsTopAngleSupport 
        {
            get { return FConnector.BoltsTopAngleSupport; }
            set { FConnector.BoltsTopAngleSupport = value; }
        }

        public Database.Weld WeldTopAngleSupport 
        {
            get { return FConnector.WeldTopAngleSupport; }
            set { FConnector.WeldTopAngleSupport = value; }
        }

        /// <summary>
        /// Stores through TopAngleSupportWeldSize, so it shares its value with
        /// WeldTopAngleSupportWeldSize.
        /// </summary>
        public int WeldTopAngleSupportD 
        {
            get { return Plates.WeldTools.WeldSizeToWeldD(FConnector.TopAngleSupportWeldSize); }
            set { FConnector.TopAngleSupportWeldSize = Plates.WeldTools.WeldDToWeldSize(value); }
        }

        public double WeldTopAngleSupportWeldSize 
        {
            get { return FConnector.TopAngleSupportWeldSize; }
            set { FConnector.TopAngleSupportWeldSize = value; }
        }

        
        /// <summary>
        /// Also decides where the setback dimension is drawn and how far it is raised, through
        /// DrawDimSetback and GetDxfDimSetbackPositionView.
        /// </summary>
        public AngleLocation TopAngleLocation 
        {
            get { return FConnector.TopAngleLocation; }
            set { FConnector.TopAngleLocation = value; }
        }

        public Database.Section TopAngleSection
        {
            get { return FConnector.TopAngleSection; }
            set { FConnector.TopAngleSection = value; }
        }

        public Database.Material TopAngleMaterial 
        {
            get { return FConnector.TopAngleMaterial; }
            set { FConnector.TopAngleMaterial = value; }
        }

        public double TopAngleLength 
        {
            get { return FConnector.TopAngleLength; }
            set { FConnector.TopAngleLength = value; }
        }

        public bool TopAngleShortSideOnBeam 
        {
            get { return FConnector.TopAngleShortSideOnBeam; }
            set { FConnector.TopAngleShortSideOnBeam = value; }
        }

        /// <summary>
        /// Returns the same instance that the forwarding properties write to, so changes made
        /// through it show up in those properties.
        /// </summary>
        public TUnstiffenedSeatedConnectorDXF Connector 
        {
            get { return FConnector; }
        }

        public double LengthHorizontal 
        {
            get
            {
                // When both the beam and the support connections are welded, the joint's
                // SeatAngleLength is used; in any other combination the length comes from the
                // connector's seat angle beam part.
                if (BeamConnectionType is ConnectionTypes.Welded && SupportConnectionType is ConnectionTypes.Welded)
                    return SeatAngleLength;
                else
                    return FConnector.SeatAngleBeam.LengthHorizontal;
            }
        }

        /// <summary>
        /// Read-only here; the value can be read but there is no setter on this class.
        /// </summary>
        public double SeatAngleBeamLeH
        {
            get { return FConnector.SeatAngleBeamLeH; }
        }

        /// <summary>
        /// Read from the SeatAngleBeam part, not from a connector-level property as
        /// SeatAngleBeamLeH is.
        /// </summary>
        public double SeatAngleBeamLeV
        {
            get { return FConnector.SeatAngleBeam.LeV; }
        }
    }
}
