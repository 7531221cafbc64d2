/*
 * Models a beam-to-support joint made with a bent plate by wrapping one TBentPlateConnectorDXF,
 * which the constructor builds from the base type's beam and support plates. Nearly every public
 * property passes straight through to that connector, so the joint keeps no copy of plate, bolt,
 * weld or hole settings and the connector is the single store of this state. Slope and skew
 * changes go to the base type first and then to the connector, so both hold the same angle. The
 * attributed Render3D and RenderDxf methods hand drawing to inherited routines, and two overrides
 * choose which DXF views appear.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;


namespace ConnectionDesignFramework.Joint
{
    public class BentPlateJoint : SupportBeamJointDXFDeprecated
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced, so every property below reads and
        /// writes this same object.
        /// </summary>
        readonly TBentPlateConnectorDXF FConnector;
        /// <summary>
        /// Returns the same instance on every call, typed as the general connector type the base
        /// works with.
        /// </summary>
        protected override TConnectorDXF GetConnector() { return FConnector; }
        /// <summary>
        /// The base setter runs first, then the connector is given the same value, so the joint and
        /// the connector agree on the slope.
        /// </summary>
        protected override void SetSlopeAngle(double Value)
        {
            base.SetSlopeAngle(Value);
            FConnector.SlopeAngle = Value;
        }
        /// <summary>
        /// Same order as the slope setter: base first, then the connector.
        /// </summary>
        protected override void SetSkewAngle(double Value)
        {
            base.SetSkewAngle(Value);
            FConnector.SkewAngle = Value;
        }
        /// <summary>
        /// The beam front view is drawn only when ExistsSlantedBeam is false, so any slanted beam
        /// suppresses it.
        /// </summary>
        protected override bool dxfShowBeamFrontView() { return !ExistsSlantedBeam(); }
        /// <summary>
        /// The general front view is enabled unconditionally for this joint.
        /// </summary>
        protected override bool dxfShowFrontView() { return true; }
        public BentPlateJoint()
        {
            // GetBeamPlate and GetSupportPlate are called here, after the base constructor has
            // run, and their results are handed to the connector once; the joint does not pass
            // them again later.
            FConnector = new TBentPlateConnectorDXF(GetBeamPlate(), GetSupportPlate());
        }


        /// <summary>
        /// With DrawMembers true the members are drawn together with the connector; with it false
        /// only the connector is drawn.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers) DrawMembersAndSingleConnector(d3d);
            else DrawSingleConnector(d3d);
        }
        /// <summary>
        /// The index is passed through unchanged to the inherited DrawDxf.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int Index)
        {
            DrawDxf(Dxf, Index);
        }

        /// <summary>
        /// From here on each property reads and writes the matching connector member directly, with
        /// no checks or conversions of its own except where noted.
        /// </summary>
        public double BentPlateLength
        {
            get => FConnector.BentPlateLength;
            set => FConnector.BentPlateLength = value;
        }
        public double BentPlateThickness
        {
            get => FConnector.BentPlateThickness;
            set => FConnector.BentPlateThickness = value;
        }
        public double BentPlateRightDistToBeam
        {
            get => FConnector.RightDistToBeam;
            set => FConnector.RightDistToBeam = value;
        }
        public double BentPlateLeftDistToBeam
        {
            get => FConnector.LeftDistToBeam;
            set => FConnector.LeftDistToBeam = value;
        }
        public double BentPlateWeldedDistanceToSupport
        {
            get => FConnector.WeldDistToSup;
            set => FConnector.WeldDistToSup = value;
        }
        public double BentPlateWeldedDistanceToBeam
        {
            get => FConnector.WeldRightDistToBeam;
            set => FConnector.WeldRightDistToBeam = value;
        }
        public double BentPlateLengthOfHrzFilletsBeam
        {
            get => FConnector.BentPlateLenghtHrzFilletsBeam;
            set => FConnector.BentPlateLenghtHrzFilletsBeam = value;
        }
        public double BentPlateLengthOfHrzFilletsSupport
        {
            get => FConnector.BentPlateLenghtHrzFilletsSupport;
            set => FConnector.BentPlateLenghtHrzFilletsSupport = value;
        }
        public double BentPlateDistToSupport
        {
            get => FConnector.DistToSupport;
            set => FConnector.DistToSupport = value;
        }
        public Material Material
        {
            get => FConnector.Material;
            set => FConnector.Material = value;
        }
        public Bolt BoltsBeam
        {
            get => FConnector.BoltsBeam;
            set => FConnector.BoltsBeam = value;
        }
        public Bolt BoltsSupport
        {
            get => FConnector.BoltsSupport;
            set => FConnector.BoltsSupport = value;
        }
        public Weld WeldBeam
        {
            get => FConnector.WeldBeam;
            set => FConnector.WeldBeam = value;
        }
        public Weld WeldSupport
        {
            get => FConnector.WeldSupport;
            set => FConnector.WeldSupport = value;
        }
        /// <summary>
        /// Exposed as an integer weld D but stored on the connector as a weld size; WeldTools
        /// converts on every read and write, so the value read back is whatever the two conversions
        /// produce.
        /// </summary>
        public int BeamWeldD
        {
            get => WeldTools.WeldSizeToWeldD(FConnector.BeamWeldSize);
            set => FConnector.BeamWeldSize = WeldTools.WeldDToWeldSize(value);
        }
        /// <summary>
        /// Same two-way WeldTools conversion as BeamWeldD, applied to the support weld size.
        /// </summary>
        public int SupportWeldD
        {
            get => WeldTools.WeldSizeToWeldD(FConnector.SupportWeldSize);
            set => FConnector.SupportWeldSize = WeldTools.WeldDToWeldSize(value);
        }
        public double BentPlateSupportLeV
        {
            get => FConnector.BentPlateSupportLeV;
            set => FConnector.BentPlateSupportLeV = value;
        }
        public double BentPlateSupportLeH
        {
            get => FConnector.BentPlateSupportLeH;
            set => FConnector.BentPlateSupportLeH = value;
        }
        public double BentPlateSupportSpaV
        {
            get => FConnector.BentPlateSupportSpav;
            set => FConnector.BentPlateSupportSpav = value;
        }
        public double BentPlateSupportSpaH
        {
            get => FConnector.BentPlateSupportSpaH;
            set => FConnector.BentPlateSupportSpaH = value;
        }
        public int BentPlateSupportNcol
        {
            get => FConnector.BentPlateSupportncol;
            set => FConnector.BentPlateSupportncol = value;
        }
        public int BentPlateSupportNrow
        {
            get => FConnector.BentPlateSupportnrow;
            set => FConnector.BentPlateSupportnrow = value;
        }
        public SlotDirection BentPlateSupportVertSlot
        {
            get => FConnector.BentPlateSupportVertSlot;
            set => FConnector.BentPlateSupportVertSlot = value;
        }
        public HoleTypes BentPlateSupportHoleType
        {
            get => FConnector.BentPlateSupportHoleType;
            set => FConnector.BentPlateSupportHoleType = value;
        }
        public double BentPlateBeamLeV
        {
            get => FConnector.BentPlateBeamLeV;
            set => FConnector.BentPlateBeamLeV = value;
        }
        public double BentPlateBeamLeH
        {
            get => FConnector.BentPlateBeamLeH;
            set => FConnector.BentPlateBeamLeH = value;
        }
        public double BentPlateBeamSpaV
        {
            get => FConnector.BentPlateBeamSpaV;
            set => FConnector.BentPlateBeamSpaV = value;
        }
        public double BentPlateBeamSpaH
        {
            get => FConnector.BentPlateBeamSpaH;
            set => FConnector.BentPlateBeamSpaH = value;
        }
        public int BentPlateBeamNcol
        {
            get => FConnector.BentPlateBeamncol;
            set => FConnector.BentPlateBeamncol = value;
        }
        public int BentPlateBeamNrow
        {
            get => FConnector.BentPlateBeamnrow;
            set => FConnector.BentPlateBeamnrow = value;
        }
        public SlotDirection BentPlateBeamVertSlot
        {
            get => FConnector.BentPlateBeamVertSlot;
            set => FConnector.BentPlateBeamVertSlot = value;
        }
        public HoleTypes BentPlateBeamHoleType
        {
            get => FConnector.BentPlateBeamHoleType;
            set => FConnector.BentPlateBeamHoleType = value;
        }
        public SlotDirection BeamVertSlot
        {
            get => FConnector.BeamVertSlot;
            set => FConnector.BeamVertSlot = value;
        }
        public HoleTypes BeamHoleType
        {
            get => FConnector.BeamHoleType;
            set => FConnector.BeamHoleType = value;
        }
        public SlotDirection SupportVertSlot
        {
            get => FConnector.SupportVertSlot;
            set => FConnector.SupportVertSlot = value;
        }
        public HoleTypes SupportHoleType
        {
            get => FConnector.SupportHoleType;
            set => FConnector.SupportHoleType = value;
        }
        public ConnectionPosition PosOfConnection
        {
            get => FConnector.PosOfConnection;
            set => FConnector.PosOfConnection = value;
        }
        /// <summary>
        /// The getter reads DistTopEdge while the setter writes DistTopEdgeUser, so a value read
        /// back comes from a different connector member than the one just set.
        /// </summary>
        public double DistTopEdge
        {
            get => FConnector.DistTopEdge;
            set => FConnector.DistTopEdgeUser = value;
        }
        public bool ConsiderEccentricity
        {
            get => FConnector.ConsiderEccentricity;
            set => FConnector.ConsiderEccentricity = value;
        }
        public bool DoublePlate
        {
            get => FConnector.DoublePlate;
            set => FConnector.DoublePlate = value;
        }
        public double BendingRadius
        {
            get => FConnector.BendingRadius;
            set => FConnector.BendingRadius = value;
        }

        /// <summary>
        /// Exposes the same connector instance that the properties forward to, so edits made
        /// through it show up in this joint's properties and the reverse.
        /// </summary>
        public TBentPlateConnectorDXF Connector => FConnector;

        /// <summary>
        /// Read-only: the value comes from the connector and there is no setter on the joint.
        /// </summary>
        public double BentPlateTotalWidth
        {
            get => FConnector.BentPlateTotalWidth;
        }

        /// <summary>
        /// Returns the b member of the connector's RightBentPlateSupport object.
        /// </summary>
        public double WidthToTheBeam
        {
            get => FConnector.RightBentPlateSupport.b;
        }
        /// <summary>
        /// Returns the b member of the connector's BentPlateBeam object, not of
        /// RightBentPlateSupport as the previous property does.
        /// </summary>
        public double WidthToTheSupport
        {
            get => FConnector.BentPlateBeam.b;
        }

        public override string DesignTag
        {
            get => string.Empty;
        }
    }
}
