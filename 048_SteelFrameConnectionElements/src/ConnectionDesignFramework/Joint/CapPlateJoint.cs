using System;

using ConnectionDesignFramework.Database;

using MathExtensions;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Class defining a cap plate joint.
    /// </summary>
    public class CapPlateJoint : SupportBeamJointDXFDeprecated
    {
        private readonly TCapPlateConnectorDXF FConnector;
        private void SetSupportWeld(Weld Value) => this.FConnector.SupportWeld = Value;
        private void SetSupportWeldD(int Value) => this.FConnector.SupportWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
        private void SetBoltsBeam(Bolt Value) => this.FConnector.BoltsBeam = Value;

        private void SetConnectionPlateThickness(double Value)
        {
            // Thickness is zeroed first so that a joint that is not built up never keeps a stale
            // connection plate value; the passed value is stored only while IsBuiltUp is true. Set
            // IsBuiltUp before this property.
            this.FConnector.ConnectionPlateThickness = 0;
            if (IsBuiltUp)
            {
                this.FConnector.ConnectionPlateThickness = Value;
            }
        }

        private void SetDistBoltsFlange(double Value) => this.FConnector.DistBoltsFlange = Value;
        private void SetCapPlateThickness(double Value) => this.FConnector.CapPlateThickness = Value;
        private void SetIsBuiltUp(bool Value) => this.FConnector.IsBuiltUp = Value;
        private void SetMaterial(Material Value) => this.FConnector.Material = Value;
        private void SetPlateHoleType(HoleTypes Value) => this.FConnector.PlateHoleType = Value;
        private void SetPlateLeH(double Value) => this.FConnector.PlateLeH = Value;
        private void SetPlateLeV(double Value) => this.FConnector.PlateLeV = Value;
        private void SetPlateVertSlot(SlotDirection Value) => this.FConnector.PlateVertSlot = Value;
        private void SetStiffenerChamfer(double Value) => this.FConnector.StiffenerChamfer = Value;
        private void SetStiffenerFy(double Value) => this.FConnector.StiffenerFy = Value;
        private void SetStiffenerNumber(CapPlateStiffeners Value) => this.FConnector.StiffenerNumber = Value;
        private void SetStiffenerThickness(double Value) => this.FConnector.StiffenerThickness = Value;
        private void SetStiffenerWidth(double Value) => this.FConnector.StiffenerWidth = Value;
        private void SetBeamHoleType(HoleTypes Value) => this.FConnector.BeamHoleType = Value;
        private void SetPlateNcol(int Value) => this.FConnector.PlateNcol = Value;

        private void SetPlateSpaV(double Value)
        {
            this.FConnector.PlateSpaV = Value;
            // Horizontal spacing is derived, not set directly: support long-axis length plus the
            // bolt-to-flange distance on both sides. For example, a length of 200 and
            // DistBoltsFlange of 40 give 200 + 2 * 40 = 280. It is recomputed only here, so later
            // changes to DistBoltsFlange or the support do not update it until PlateSpaV is set
            // again.
            this.FConnector.PlateSpaH = this.GetSupportLongAxisLength() + this.DistBoltsFlange * 2.0;
        }

        private void SetBeamVertSlot(SlotDirection Value) => this.FConnector.BeamVertSlot = Value;
        private Weld GetSupportWeld() => this.FConnector.SupportWeld;
        private int GetSupportWeldD() => SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(this.FConnector.SupportWeldSize);
        private Bolt GetBoltsBeam() => this.FConnector.BoltsBeam;
        private double GetConnectionPlateThickness() => this.FConnector.ConnectionPlateThickness;
        private double GetDistBoltsFlange() => this.FConnector.DistBoltsFlange;
        private double GetCapPlateThickness() => this.FConnector.CapPlateThickness;
        private bool GetIsBuiltUp() => this.FConnector.IsBuiltUp;
        private Material GetMaterial() => this.FConnector.Material;
        private HoleTypes GetPlateHoleType() => this.FConnector.PlateHoleType;
        private double GetPlateLeH() => this.FConnector.PlateLeH;
        private double GetPlateLeV() => this.FConnector.PlateLeV;
        private SlotDirection GetPlateVertSlot() => this.FConnector.PlateVertSlot;
        private double GetStiffenerChamfer() => this.FConnector.StiffenerChamfer;
        private double GetStiffenerFy() => this.FConnector.StiffenerFy;
        private CapPlateStiffeners GetStiffenerNumber() => this.FConnector.StiffenerNumber;
        private double GetStiffenerThickness() => this.FConnector.StiffenerThickness;
        private double GetStiffenerWidth() => this.FConnector.StiffenerWidth;
        private HoleTypes GetBeamHoleType() => this.FConnector.BeamHoleType;
        private double GetPlateSpaV() => this.FConnector.PlateSpaV;
        private double GetSupportLongAxisLength() => this.FConnector.SupportLongAxisLength;

        private SupportOrientation GetSupportOrientation() => this.FConnector.SupportOrientation;

        private void SetSupportOrientation(SupportOrientation Value)
        {
            // Orientation is first reset to Longitudinal on the flange; only a U-shaped support
            // plate may then keep the requested value, so for every other shape Transversal is
            // silently ignored.
            this.FConnector.SupportOrientation = SupportOrientation.Longitudinal;
            this.SetSupportPositionType(JointType.BeamToColumnFlange);
            if (this.FConnector.SupportPlate.Section.Shape != SectionShapes.C)
            {
                return;
            }

            // Reached only for ShapeU supports. The switch keeps the joint position type in step
            // with the orientation: Longitudinal maps to the column flange, Transversal to the
            // column web.
            this.FConnector.SupportOrientation = Value;
            switch (Value)
            {
                case SupportOrientation.Longitudinal:
                    this.SetSupportPositionType(JointType.BeamToColumnFlange);
                    break;
                case SupportOrientation.Transversal:
                    this.SetSupportPositionType(JointType.BeamToColumnWeb);
                    break;
            }
        }

        private SlotDirection GetBeamVertSlot() => this.FConnector.BeamVertSlot;
        private double GetSupportMove()
        {
            double Result = 0;
            if (this.SupportPositionType == JointType.BeamToColumnWeb)
            {
                switch (this.Support.Section.Shape)
                {
                    case SectionShapes.I:
                        Result = this.Support.Section.tw / 2.0;
                        break;
                    case SectionShapes.C:
                        Result = this.Support.Section.b / 2.0;
                        break;
                }
            }
            else
            {
                Result = this.Support.SectionDepth / 2.0;
            }

            return Result;
        }

        protected override TConnectorDXF GetConnector() => this.FConnector;
        protected override bool ConsiderConnectionAtTopOfSupport() => true;
        protected override void SetSupportPositionType(JointType Value)
        {
            // The base joint and the connector each hold the position type, so both must be set
            // together.
            base.SetSupportPositionType(Value);
            this.FConnector.SupportPositionType = Value;
        }

        protected override void DrawBeam(Id3d d3d)
        {
            // Moves the beam up by half its depth so that its underside rests at y = 0 on the cap
            // plate. The beam is drawn twice, the second time rotated 180 degrees about Y, to show
            // it running through on both sides of the support.
            d3d.PushMatrix();
            d3d.Translate(0, this.Beam.SectionDepth / 2.0);

            this.DrawBeamThroughObject(d3d);
            d3d.RotateAboutY(180);
            this.DrawBeamThroughObject(d3d);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Shall draw the support.
        /// </summary>
        protected override void DrawSupport(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(this.GetSupportMove(), 0);
            this.DrawSupportThroughObject(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Distance the support is pushed down below the beam. When built up, the connection plate
        /// adds to it while the beam flange thickness is taken off. For example, a cap plate of 20,
        /// a connection plate of 12 and a flange of 10 give 20 + 12 - 10 = 22.
        /// </summary>
        protected double GetCapPlateSetback()
        {
            var Result = this.GetCapPlateThickness();
            if (this.IsBuiltUp)
            {
                Result = Result + this.ConnectionPlateThickness - this.GetBeamPlate().Section.tf;
            }

            return Result;
        }

        /// <summary>
        /// Half the beam depth, plus the connection plate excess over the beam flange when a
        /// connection plate exists, plus the cap plate thickness. For example, a depth of 300,
        /// plate 12, flange 10 and cap 20 give 150 + 2 + 20 = 172. Note that the plate excess is
        /// added here as it is in GetCapPlateSetback.
        /// </summary>
        protected override double GetConnectorOffset()
            => this.Beam.SectionDepth / 2.0 +
               (this.ConnectionPlateThickness > MathEx.ZERO ? this.FConnector.ConnectionPlateThickness - this.FConnector.BeamPlate.Section.tf : 0) +
               this.CapPlateThickness;

        protected void DrawConnector(Id3d d3d)
        {
            d3d.PushMatrix();

            // The rotations set the connector's local axes to the joint frame. A Transversal
            // support turns it a further 90 degrees to follow the web position.
            d3d.RotateAboutY(180);
            d3d.RotateAboutZ(-90);

            if (this.SupportOrientation == SupportOrientation.Transversal)
            {
                d3d.RotateAboutY(90);
            }

            this.DrawSingleConnector(d3d);
            d3d.PopMatrix();
        }

        protected void DrawMembersAndConnector(Id3d d3d)
        {
            this.DrawBeam(d3d);
            this.DrawSupport(d3d);
            this.FConnector.DrawSupportPointView(d3d);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CapPlateJoint()
        {
            // The connector shares the beam and support plate objects of the joint, so changes to
            // those sections show up in the connector.
            this.FConnector = new TCapPlateConnectorDXF(this.GetBeamPlate(), this.GetSupportPlate());
            // The beam is bolted to the cap plate and the support is welded to it; the weld and
            // bolt settings below follow this split.
            this.BeamConnectionType = ConnectionTypes.Bolted;
            this.SupportConnectionType = ConnectionTypes.Welded;
        }

        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx,
            out double Amaxy, out double Amaxz)
        {
            // The X range spans the beam length on both sides because the beam is drawn in both
            // directions. Y runs from the support's drawing length below up to the beam depth
            // above. Z covers the wider of the support and the beam, with the beam offset by the
            // connector's horizontal eccentricity.
            Aminx = -this.GetBeamLength();
            Aminy = -this.Support.DrawingLength;
            Aminz = Math.Min(-this.Support.SectionWidth / 2.0,
                -this.Beam.SectionWidth / 2.0 + GetConnector().HorizontalEccentricity);

            Amaxx = this.GetBeamLength();
            Amaxy = this.Beam.SectionDepth;
            Amaxz = Math.Max(this.Support.SectionWidth / 2.0,
                this.Beam.SectionWidth / 2.0 + GetConnector().HorizontalEccentricity);

            return true;
        }

        /// <summary>
        /// Updates Beam and Support data.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            // This scales the length the base class has just set, so each call to UpdateData
            // lengthens the beam again by half. It must run after base.UpdateData.
            this.Beam.DrawingLength = this.Beam.DrawingLength * 1.5;
            // The cap plate is always given two bolt columns, whatever was set before.
            this.SetPlateNcol(2);
            // Drops the support by half its drawing length plus the plate setback, so that its top
            // meets the underside of the cap plate.
            this.Support.VerticalEccentricity = this.Support.DrawingLength / 2 + this.GetCapPlateSetback();
        }

        #region Properties
        /// <summary>
        /// Gets or sets whether the joint is built up.
        /// </summary>
        public bool IsBuiltUp
        {
            get => this.GetIsBuiltUp();
            set => this.SetIsBuiltUp(value);
        }

        /// <summary>
        /// Gets or sets the support orientation: Longitudinal/Transversal.
        /// </summary>
        public SupportOrientation SupportOrientation
        {
            get => this.GetSupportOrientation();
            set => this.SetSupportOrientation(value);
        }

        /// <summary>
        /// Gets or sets the thickness of the plate.
        /// </summary>
        public double CapPlateThickness
        {
            get => this.GetCapPlateThickness();
            set => this.SetCapPlateThickness(value);
        }

        /// <summary>
        /// Gets or sets the thickness of the plate.
        /// </summary>
        public double ConnectionPlateThickness
        {
            get => this.GetConnectionPlateThickness();
            set => this.SetConnectionPlateThickness(value);
        }

        /// <summary>
        /// Gets or sets the plate vertical edge distance.
        /// </summary>
        public double PlateLeV
        {
            get => this.GetPlateLeV();
            set => this.SetPlateLeV(value);
        }

        /// <summary>
        /// Gets or sets the plate horizontal edge distance.
        /// </summary>
        public double PlateLeH
        {
            get => this.GetPlateLeH();
            set => this.SetPlateLeH(value);
        }
        
        /// <summary>
        /// Gets or sets the distance between the bolts and the flange.
        /// </summary>
        public double DistBoltsFlange
        {
            get => this.GetDistBoltsFlange();
            set => this.SetDistBoltsFlange(value);
        }

        // Weld
        /// <summary>
        /// Gets or sets the type of support weld (design).
        /// </summary>
        public Weld SupportWeld
        {
            get => this.GetSupportWeld();
            set => this.SetSupportWeld(value);
        }

        /// <summary>
        /// Gets or sets the size of the support weld, in mm.
        /// </summary>
        public int SupportWeldD
        {
            get => this.GetSupportWeldD();
            set => this.SetSupportWeldD(value);
        }

        public double SupportWeldSize
        {
            get => this.FConnector.SupportWeldSize;
            set => this.FConnector.SupportWeldSize = value;
        }


        /// <summary>
        /// Gets or sets the type of material.
        /// </summary>
        public Material CapPlateMaterial
        {
            get => this.GetMaterial();
            set => this.SetMaterial(value);
        }

        /// <summary>
        /// Gets or sets the vertical distance between rows.
        /// </summary>
        public double PlateSpaV
        {
            get => this.GetPlateSpaV();
            set => this.SetPlateSpaV(value);
        }

        /// <summary>
        /// Gets or sets the type of bolt used.
        /// </summary>
        public Bolt BoltsBeam
        {
            get => this.GetBoltsBeam();
            set => this.SetBoltsBeam(value);
        }

        /// <summary>
        /// Gets or sets the shape of the holes in the cap plate.
        /// </summary>
        public HoleTypes CapPlateHoleType
        {
            get => this.GetPlateHoleType();
            set => this.SetPlateHoleType(value);
        }

        /// <summary>
        /// Gets or sets the vertical orientation of the slot.
        /// </summary>
        public SlotDirection CapPlateVertSlot
        {
            get => this.GetPlateVertSlot();
            set => this.SetPlateVertSlot(value);
        }

        /// <summary>
        /// Gets or sets the shape of the holes in the beam.
        /// </summary>
        public HoleTypes BeamHoleType
        {
            get => this.GetBeamHoleType();
            set => this.SetBeamHoleType(value);
        }

        /// <summary>
        /// Gets or sets the vertical orientation of the slot.
        /// </summary>
        public SlotDirection BeamVertSlot
        {
            get => this.GetBeamVertSlot();
            set => this.SetBeamVertSlot(value);
        }

        /// <summary>
        /// Gets or sets the number of stiffeners.
        /// </summary>
        public CapPlateStiffeners StiffenerNumber
        {
            get => this.GetStiffenerNumber();
            set => this.SetStiffenerNumber(value);
        }


        /// <summary>
        /// Gets or sets the chamfer of the stiffeners.
        /// </summary>
        public double StiffenerChamfer
        {
            get => this.GetStiffenerChamfer();
            set => this.SetStiffenerChamfer(value);
        }

        /// <summary>
        /// Gets or sets the thickness of the stiffeners.
        /// </summary>
        public double StiffenerThickness
        {
            get => this.GetStiffenerThickness();
            set => this.SetStiffenerThickness(value);
        }

        /// <summary>
        /// Gets or sets the width of the stiffeners.
        /// </summary>
        public double StiffenerWidth
        {
            get => this.GetStiffenerWidth();
            set => this.SetStiffenerWidth(value);
        }

        /// <summary>
        /// Gets or sets the yield strength of the stiffeners.
        /// </summary>
        public double StiffenerFy
        {
            get => this.GetStiffenerFy();
            set => this.SetStiffenerFy(value);
        }

        public TCapPlateConnectorDXF Connector => this.FConnector;

        /// <summary>
        /// Gets the number of rows in the connector.
        /// </summary>
        public int RowsNumber => this.FConnector.PlateNrow;

        /// <summary>
        /// Gets the number of columns in the connector.
        /// </summary>
        public int ColumnsNumber => this.FConnector.PlateNcol;

        /// <summary>
        /// Gets the horizontal bolt spacing.
        /// </summary>
        public double LongBoltSpacing => FConnector.PlateSpaH;

        /// <summary>
        /// This joint has no design tag; callers receive an empty string.
        /// </summary>
        public override string DesignTag => string.Empty;

        public double MomentArm
        {
            get
            {
                if (this.SupportSection.Shape == SectionShapes.I)
                {
                    return this.SupportSection.Depth - this.SupportSection.tf;
                }

                return this.SupportSection.Depth - this.SupportSection.T;
            }
        }

        #endregion
    }
}
