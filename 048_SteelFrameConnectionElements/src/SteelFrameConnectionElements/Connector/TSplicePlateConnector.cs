/*
 * Models a bolted splice plate that laps the beam and the support, optionally doubled on both
 * faces. Public properties go through private getters and setters; bolt, hole, slot, spacing and
 * edge-distance values are written to the splice plate and to the base BeamPlate and SupportPlate,
 * while thickness and bolt counts are stored on the splice plate only. The constructor sets
 * default dimensions, and UpdateData then copies the bolt counts to the base plates and refreshes
 * the splice plate's bolt length and outline. Drawing uses the same plate separation that sets the
 * bolt grip.
 */
#region

using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;

#endregion

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TSplicePlateConnector : TConnectorDXF
    {
        private readonly TGenericPlate FPlate;
        /// <summary>
        /// This is the vertical offset applied to the plate in DrawSupportPointView.
        /// </summary>
        private double FEccentricity = 0.0;
        private double FBraceLength = 0.0;

        public double t
        {
            get => Gett();
            set => Sett(value);
        }


        public TGenericPlate SplicePlate => FPlate;
      
        public Bolt Bolt
        {
            get => GetBolt();
            set => SetBolt(value);
        }

        public int BoltsNCol
        {
            get => GetBoltsNCol();
            set => SetBoltsNCol(value);
        }

        public int BoltsNRow
        {
            get => GetBoltsNRow();
            set => SetBoltsNRow(value);
        }

        public double SpaV
        {
            get => GetSpaV();
            set => SetSpaV(value);
        }

        public double SpaH
        {
            get => GetSpaH();
            set => SetSpaH(value);
        }

        public double LeV
        {
            get => GetLeV();
            set => SetLeV(value);
        }

        public double LeH
        {
            get => GetLeH();
            set => SetLeH(value);
        }


        public double LengthOnGusset => GetLengthOnGusset();

        public double Width => GetWidth();

        public double Eccentricity
        {
            get => FEccentricity;
            set => FEccentricity = value;
        }

        public HoleTypes HoleType
        {
            get => GetHoleType();
            set => SetHoleType(value);
        }

        public SlotDirection VertSlot
        {
            get => GetVertSlot();
            set => SetVertSlot(value);
        }

        public double BraceLength
        {
            get => FBraceLength;
            set => FBraceLength = value;
        }

        public double BoltLength => GetBoltLength();

        public string Description => GetDescription();

        public double UnbracedLength => GetUnbracedLength();
        /// <summary>
        /// The total length spans two plate widths plus the beam setback: 4.5, 4.5 and 0.5 give
        /// 9.5.
        /// </summary>
        public override double Length => 2.0 * FPlate.Width + BeamPlate.Setback;

        public PlateComponentType PlateComponentType { get; set; }
        public PlateComponentType GussetPlateComponentType { get; set; }

        private void DrawPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            // Shifts the plate so it extends one plate width beyond the setback on each side, with
            // one face at the origin.
            d3d.Translate(-Length / 2.0 + BeamPlate.Setback / 2.0, 0, FPlate.tp / 2.0);
            d3d.DrawPlateXZPlane(Length, Width, FPlate.tp, PlateTypes.Standard);
            d3d.PopMatrix();
        }

        private ConnectionDesignFramework.Database.Bolt GetBolt()
        {
            return FPlate.Bolt;
        }

        private double GetBoltLength()
        {
            // The grip covers one or two plate thicknesses plus the separation: 2 × 0.5 + 0.375 =
            // 1.375 for a double plate.
            return (DoubleConnector ? 2.0 : 1.0) * FPlate.tp + GetPlateSeparation();
        }

        private int GetBoltsNCol()
        {
            return FPlate.ncol;
        }

        private int GetBoltsNRow()
        {
            return FPlate.nrow;
        }

        private string GetDescription()
        {
            return FPlate.Description;
        }

        private HoleTypes GetHoleType()
        {
            return FPlate.HoleType;
        }

        private double GetLeH()
        {
            return FPlate.LeH;
        }

        private double GetLengthOnGusset()
        {
            return FPlate.Width;
        }

        private double GetLeV()
        {
            return FPlate.LeV;
        }

        private double GetSpaH()
        {
            return FPlate.SpaH;
        }

        private double GetSpaV()
        {
            return FPlate.SpaV;
        }

        private double Gett()
        {
            return FPlate.tp;
        }

        private double GetUnbracedLength()
        {
            // Takes the larger of the gap between the inner bolt rows across the setback and the
            // horizontal bolt spacing: 2 × 1.5 + 0.5 = 3.5 beats a spacing of 3.
            return Math.Max(2.0 * FPlate.LeH + BeamPlate.Setback, FPlate.SpaH);
        }

        private SlotDirection GetVertSlot()
        {
            return FPlate.VertSlot;
        }

        private double GetWidth()
        {
            // Width is read from the plate's Length, and LengthOnGusset from its Width.
            return FPlate.Length;
        }

        private void SetBolt(ConnectionDesignFramework.Database.Bolt Value)
        {
            // One bolt is shared by the splice plate and both connected plates, so their checks
            // use the same fastener.
            FPlate.Bolt = Value;
            BeamPlate.Bolt = Value;
            SupportPlate.Bolt = Value;
        }

        private void SetBoltsNCol(int Value)
        {
            // Counts reach the base plates only when UpdateData runs.
            FPlate.ncol = Value;
        }

        private void SetBoltsNRow(int Value)
        {
            FPlate.nrow = Value;
        }

        private void SetHoleType(HoleTypes Value)
        {
            FPlate.HoleType = Value;
            BeamPlate.HoleType = Value;
            SupportPlate.HoleType = Value;
        }

        private void SetLeH(double Value)
        {
            FPlate.LeH = Value;
            BeamPlate.LeH = Value;
            SupportPlate.LeH = Value;
        }

        private void SetLeV(double Value)
        {
            FPlate.LeV = Value;
            BeamPlate.LeV = Value;
            SupportPlate.LeV = Value;
        }

        private void SetSpaH(double Value)
        {
            FPlate.SpaH = Value;
            BeamPlate.SpaH = Value;
            SupportPlate.SpaH = Value;
        }

        private void SetSpaV(double Value)
        {
            FPlate.SpaV = Value;
            BeamPlate.SpaV = Value;
            SupportPlate.SpaV = Value;
        }

        private void Sett(double Value)
        {
            FPlate.tp = Value;
        }

        private void SetVertSlot(SlotDirection Value)
        {
            FPlate.VertSlot = Value;
            BeamPlate.VertSlot = Value;
            SupportPlate.VertSlot = Value;
        }

        /// <summary>
        /// The constructor sets these defaults: a half-inch plate with a 2 by 2 bolt group at 3 in
        /// spacing and 1.5 in edges, doubled on both faces.
        /// </summary>
        private void AssignDefaultValues()
        {
            FPlate.tp = 0.5 * GlobalUnitSystem.Length.In;
            FPlate.ncol = 2;
            FPlate.nrow = 2;
            FPlate.SpaV = 3.0 * GlobalUnitSystem.Length.In;
            FPlate.SpaH = 3.0 * GlobalUnitSystem.Length.In;
            FPlate.LeV = 1.5 * GlobalUnitSystem.Length.In;
            FPlate.LeH = 1.5 * GlobalUnitSystem.Length.In;
            DoubleConnector = true;
        }

        protected override void FillBeamPlate()
        {
            switch (BeamPlate.Section.Shape)
            {
                case SectionShapes.I:
                    BeamPlate.tp = BeamPlate.Section.tw;
                    BeamPlate.L = BeamPlate.Section.d;
                    BeamPlate.h = BeamPlate.Section.T;
                    BeamPlate.b = BeamPlate.Section.d;
                    break;
                case SectionShapes.C:
                    BeamPlate.tp = BeamPlate.Section.tw;
                    BeamPlate.L = BeamPlate.Section.d;
                    BeamPlate.h = BeamPlate.Section.d - BeamPlate.Section.k;
                    BeamPlate.b = BeamPlate.Section.d;
                    break;
            }
        }

        protected double GetPlateSeparation()
        {
            // The gap between the two splice plates equals the thicker of the connected plates,
            // and both the bolt grip and the drawing use it.
            return Math.Max(SupportPlate.tp, BeamPlate.tp);
        }

        protected override void SetMaterial(ConnectionDesignFramework.Database.Material Value)
        {
            base.SetMaterial(Value);
            FPlate.Material = Value;
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            // Lists the plate using this connector's Length, Width and thickness, not the splice
            // plate's raw L and b.
            ConnectionElementList.AddPlate(Material.Name, Description, Length, Width, t,
                LocationDescriptors.Description(Location), ElementLocations.BeamSide);
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            FPlate.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location),
                ElementLocations.BeamSide);
        }

        public TSplicePlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
            FPlate = new TGenericPlate
            {
                PlateType = ConnectionTypes.Bolted
            };
            AssignDefaultValues();
        }

        public override void UpdateData()
        {
            base.UpdateData();
            // The bolt counts set on the splice plate become the counts of both connected plates.
            BeamPlate.ncol = FPlate.ncol;
            SupportPlate.ncol = FPlate.ncol;
            BeamPlate.nrow = FPlate.nrow;
            SupportPlate.nrow = FPlate.nrow;
            // BoltLength is recomputed here from the current thickness and separation.
            FPlate.BoltLength = BoltLength;
            FPlate.b = FPlate.Width;
            FPlate.L = FPlate.Length;
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            d3d.PushMatrix();
            try
            {
                // The first plate sits half the separation off the centre plane, shifted by the
                // eccentricity.
                d3d.Translate(0, Eccentricity, GetPlateSeparation() / 2);
                DrawPlate(d3d);
                d3d.PushMatrix();
                // The two bolt groups sit at the setback and at one plate width back, one group on
                // each connected part.
                d3d.Translate(Length - 2.0 * FPlate.Width, 0, 0);
                d3d.DrawBoltsAndWelds(FPlate, false);
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(-FPlate.Width, 0, 0);
                d3d.DrawBoltsAndWelds(FPlate, false);
                d3d.PopMatrix();
                if (DoubleConnector)
                {
                    // The second plate is mirrored across the connected plates, by one plate
                    // thickness plus the separation.
                    d3d.Translate(0, 0, -FPlate.tp - GetPlateSeparation());
                    DrawPlate(d3d);
                }
            }
            finally
            {
                // The finally block pops the matrix even if a draw call throws, keeping the matrix
                // stack balanced.
                d3d.PopMatrix();
            }
        }
    }
}
