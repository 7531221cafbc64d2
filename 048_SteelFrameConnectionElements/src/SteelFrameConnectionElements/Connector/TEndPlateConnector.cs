/*
 * Models a steel end-plate connection built from two plates, one welded to the beam web and one
 * fixed to the support, which may be bolted or welded. Most public properties forward to these two
 * plates, and several also mirror the value onto the base class's SupportPlate or BeamPlate so
 * that both sides agree. UpdateData must run after inputs change: it fills the support end plate
 * first, then the beam end plate, which copies its width, and then pushes weld sizes, bolt counts
 * and thickness back onto the base plates. The support plate's connection type drives sizing,
 * drawing and the element list.
 */
#region

using ConnectionDesignFramework.Database;
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;

#endregion

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TEndPlateConnector : TConnectorDXF
    {
        /// <summary>
        /// Created as a welded plate in the constructor, so the beam side of the end plate is
        /// always a welded attachment.
        /// </summary>
        private readonly TGenericPlate FEndPlateBeam;
        /// <summary>
        /// Its PlateType starts at the TGenericPlate default and is then set through
        /// SetSupportConnectionType.
        /// </summary>
        private readonly TGenericPlate FEndPlateSupport;
        /// <summary>
        /// Holds the user width until FillEndPlateSupport applies it, and only a welded support
        /// plate uses it.
        /// </summary>
        private double FEndPlateWidth;


        /// <summary>
        /// Function to get endplate length.
        /// </summary>
        /// <returns>EndPlateLength</returns>
        public double EndPlateLength
        {
            get
            {
                // Bolted support plates report the support plate's length, and other types report
                // the beam plate's; the setter writes L to both plates.
                return FEndPlateSupport.PlateType == ConnectionTypes.Bolted
                    ? FEndPlateSupport.Length
                    : FEndPlateBeam.Length;
            }
            set
            {
                FEndPlateSupport.L = value;
                FEndPlateBeam.L = value;
            }
        }


        /// <summary>
        /// Funcion to set the plate end thickness.
        /// </summary>
        /// <returns>FEndPlateBeam.tp</returns>
        public double EndPlateThickness
        {
            get
            {
                // Only the beam plate is read here, because UpdateData copies its thickness onto
                // the support plate.
                return FEndPlateBeam.tp;
            }
            set
            {
                FEndPlateSupport.tp = value;
                FEndPlateBeam.tp = value;
            }
        }


        /// <summary>
        /// Function to gets the width of the End Plate
        /// </summary>
        public double EndPlateWidth
        {
            // The getter reads the computed plate width, not the stored field; for a bolted plate
            // FillEndPlateSupport derives that width from the bolt layout and ignores the value
            // set here.
            get => FEndPlateSupport.b;
            set => FEndPlateWidth = value;
        }

        public double EndPlateMaterialFy => FEndPlateSupport.Material.Fy;

        public TGenericPlate EndPlateBeam => FEndPlateBeam;

        public TGenericPlate EndPlateSupport => FEndPlateSupport;

        public Bolt BoltsSupport
        {
            get => FEndPlateSupport.Bolt;
            set
            {
                // A bolt is stored only on plates that are currently bolted, so setting this on a
                // welded connection leaves both plates unchanged.
                if (FEndPlateSupport.PlateType == ConnectionTypes.Bolted)
                    FEndPlateSupport.Bolt = value;

                if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                    SupportPlate.Bolt = value;
            }
        }

        public Weld WeldBeam
        {
            get => FEndPlateBeam.Weld;
            set
            {
                // Both beam-side plates always take the weld, since the beam side is welded
                // whatever the support type.
                FEndPlateBeam.Weld = value;
                BeamPlate.Weld = value;
            }
        }

        public Weld WeldSupport
        {
            get => FEndPlateSupport.Weld;
            set
            {
                // A weld is stored only on plates that are currently welded, mirroring the bolt
                // rule above.
                if (FEndPlateSupport.PlateType == ConnectionTypes.Welded)
                    FEndPlateSupport.Weld = value;

                if (SupportPlate.PlateType == ConnectionTypes.Welded)
                    SupportPlate.Weld = value;
            }
        }

        /// <summary>
        /// Function to get and set the endplate beam weld size.
        /// </summary>
        public double BeamWeldSize
        {
            get
            {
                return FEndPlateBeam.WeldSize;
            }
            set
            {
                // BeamPlate.WeldSize picks this up in the next UpdateData.
                FEndPlateBeam.WeldSize = value;
            }
        }

        public double SupportWeldSize
        {
            get => FEndPlateSupport.WeldSize;
            set => FEndPlateSupport.WeldSize = value;
        }

        /// <summary>
        /// Function to vertical distance from end plate to first hole.
        /// </summary>
        /// <returns>FEndPlateSupportLeV</returns>
        public double EndPlateSupportLeV
        {
            get
            {
                return FEndPlateSupport.LeV;
            }
            set
            {
                // Unlike spacing, edge distances are not mirrored; FillSupportPlate sets the
                // support plate's own values.
                FEndPlateSupport.LeV = value;
            }
        }


        /// <summary>
        /// Function to get and set the end plate vertical stagger.
        /// </summary>
        /// <returns>FEndPlateSupportVerticalStagger</returns>
        public double EndPlateSupportVerticalStagger
        {
            get
            {
                return FEndPlateSupport.VerticalStagger;
            }
            set
            {
                FEndPlateSupport.VerticalStagger = value;
                // Stagger and spacing are written to both plates so the support's bolt pattern
                // matches the end plate.
                SupportPlate.VerticalStagger = value;
            }
        }

        public double EndPlateSupportLeH
        {
            get => FEndPlateSupport.LeH;
            set => FEndPlateSupport.LeH = value;
        }

        /// <summary>
        /// Vertical spacing for end plate.
        /// </summary>
        /// <returns>FEndPlateSupportSpav</returns>
        public double EndPlateSupportSpav
        {
            get
            {
                return FEndPlateSupport.SpaV;
            }
            set
            {
                FEndPlateSupport.SpaV = value;
                SupportPlate.SpaV = value;
            }
        }

        public double EndPlateSupportSpaH
        {
            get => FEndPlateSupport.SpaH;
            set
            {
                FEndPlateSupport.SpaH = value;
                SupportPlate.SpaH = value;
            }
        }

        public int EndPlateSupportncol
        {
            get => FEndPlateSupport.ncol;
            // Bolt counts reach SupportPlate only through UpdateData.
            set => FEndPlateSupport.ncol = value;
        }

        public int EndPlateSupportnrow
        {
            get => FEndPlateSupport.nrow;
            set => FEndPlateSupport.nrow = value;
        }

        /// <summary>
        /// Function to get and set end plate bolt slot direction.
        /// </summary>
        /// <returns>FEndPlateSupportVertSlot</returns>
        public SlotDirection EndPlateSupportVertSlot
        {
            get
            {
                return FEndPlateSupport.VertSlot;
            }
            set
            {
                FEndPlateSupport.VertSlot = value;
            }
        }

        public HoleTypes EndPlateSupportHoleType
        {
            get
            {
                return FEndPlateSupport.HoleType;
            }
            set
            {
                FEndPlateSupport.HoleType = value;
            }
        }

        public SlotDirection SupportVertSlot
        {
            // These two properties address the base SupportPlate's holes, separately from the end
            // plate's hole settings above.
            get => SupportPlate.VertSlot;
            set => SupportPlate.VertSlot = value;
        }

        public HoleTypes SupportHoleType
        {
            get => SupportPlate.HoleType;
            set => SupportPlate.HoleType = value;
        }


        /// <summary>
        /// Draws the beam-web fillet weld as one line centred on the plate's mid-length, shifted by
        /// the plate thickness, using the beam web thickness and the connection's skew angle.
        /// </summary>
        private void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutY(90);

            d3d.Translate(0, 0, EndPlateThickness);
            d3d.DrawFilletWeld(new XYZ.xyz(0, -EndPlateLength / 2.0), new XYZ.xyz(0, EndPlateLength / 2.0), BeamWeldSize,
                GetBeamSection().tw, new XYZ.SlantAnglesTransformer(0, SkewAngle));
            d3d.PopMatrix();
        }

        private void DrawSupportSide(Id3d d3d)
        {
            double Offset;

            // Once FillEndPlateSupport has run, both branches give half the plate width: LeH 1.5
            // and SpaH 3 give b = 6 and Offset = 3, so the translation below is -3.
            if (FEndPlateSupport.PlateType == ConnectionTypes.Bolted)
                Offset = FEndPlateSupport.LeH + FEndPlateSupport.SpaH / 2.0;
            else
                Offset = FEndPlateSupport.b / 2.0;
            d3d.PushMatrix();

            d3d.RotateAboutY(90);

            d3d.Translate(-FEndPlateSupport.b + Offset, 0, 0);
            d3d.DrawBoltsAndWelds(FEndPlateSupport, false);
            d3d.PopMatrix();
            // A welded support plate has a weld line on each side of the plate, so it is drawn a
            // second time with the rotation mirrored.
            if (FEndPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(-90);
                d3d.Translate(-FEndPlateSupport.b + Offset, 0, 0);
                d3d.DrawBoltsAndWelds(FEndPlateSupport, true);
                d3d.PopMatrix();
            }
        }

        private void DrawEndPlate(Id3d d3d)
        {
            d3d.PushMatrix();

            // The plate is centred on its width, and the thickness offset below places its face at
            // the origin on the beam side.
            d3d.Translate(0, 0, -FEndPlateSupport.b / 2.0);
            d3d.RotateAboutX(-90);
            d3d.RotateAboutZ(-90);
            d3d.Translate(0, FEndPlateBeam.tp / 2.0, 0);
            d3d.DrawPlateXZPlane(FEndPlateSupport.b, FEndPlateBeam.tp, EndPlateLength,
                PlateTypes.EndPlate);
            d3d.PopMatrix();
        }

        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            // The end plate's type then controls EndPlateLength, the bolt and weld setters, the
            // fill methods, drawing and the element list.
            FEndPlateSupport.PlateType = Value;
        }

        /// <summary>
        /// Override of base function to get distance between the beam top edge and support elements.
        /// </summary>
        /// <returns>DistTopEdge</returns>
        protected override double GetDistTopEdge()
        {
            // Gives the distance from the beam top to the top of the end plate for each placement
            // mode.
            switch (PosOfConnection)
            {
                case ConnectionPosition.TopLocated:
                    // A top plate sits below whichever is largest: the section's k distance, the
                    // user distance or the top cope depth.
                    return Math.Max(BeamPlate.Section.k, Math.Max(DistTopEdgeUser, BeamPlate.CopedDc1));
                case ConnectionPosition.CenterLocated:
                    // Centring splits the spare length evenly: a beam length over the support of
                    // 20 and a plate of 12 give 4.
                    return (GetBeamLengthOverSupport() - EndPlateLength) / 2.0;
                case ConnectionPosition.BottomLocated:
                    // A bottom plate clears the larger of k and the bottom cope, measured up from
                    // the beam bottom.
                    return GetBeamLengthOverSupport() - Math.Max(BeamPlate.Section.k, BeamPlate.CopedDc2) -
                           EndPlateLength;
                default:
                    return 0;
            }
        }

        protected override void SetMaterial(ConnectionDesignFramework.Database.Material Value)
        {
            base.SetMaterial(Value);
            // Both end plates share the connection material, and EndPlateMaterialFy reads it from
            // the support plate.
            FEndPlateSupport.Material = Value;
            FEndPlateBeam.Material = Value;
        }

        protected virtual void FillEndPlateBeam()
        {
            // Support plate width must be set before this runs, so UpdateData fills the support
            // plate first.
            FEndPlateBeam.L = EndPlateLength;
            FEndPlateBeam.h = FEndPlateBeam.L;
            FEndPlateBeam.b = EndPlateSupport.b;
            // The side fillet is set to twice the plate length, and the top and bottom fillets to
            // zero.
            FEndPlateBeam.SideFillet = 2 * FEndPlateBeam.L;
            FEndPlateBeam.BottomFillet = 0.0;
            FEndPlateBeam.TopFillet = 0.0;
        }

        protected virtual void FillEndPlateSupport()
        {
            FEndPlateSupport.L = EndPlateLength;
            // A bolted plate's width comes from its bolt layout, with edge distance on both sides
            // plus the horizontal spacing: 2 × 1.5 + 3 = 6.
            FEndPlateSupport.b = 2.0 * FEndPlateSupport.LeH + FEndPlateSupport.SpaH;
            FEndPlateSupport.h = FEndPlateSupport.L;

            if (FEndPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                // A welded plate instead takes the width stored by the EndPlateWidth setter.
                FEndPlateSupport.b = FEndPlateWidth;
                FEndPlateSupport.SideFillet = 2 * FEndPlateSupport.L;
                FEndPlateSupport.TopFillet = 0.0;
                FEndPlateSupport.BottomFillet = 0.0;
            }

            if (FEndPlateSupport.PlateType == ConnectionTypes.Bolted)
                FEndPlateSupport.BoltLength = SupportPlate.tp + FEndPlateSupport.tp;
        }

        protected override void FillSupportPlate()
        {
            base.FillSupportPlate();

            // For a bolted support plate, edge distances it does not govern are set to infinity so
            // that their checks never control. Girder supports have no governing edge in either
            // direction.
            if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                if (SupportPositionType != JointType.BeamToGirder)
                {
                    SupportPlate.LeV = MathEx.INFINITE;
                    // Centres the bolt group on the support plate: a width of 8 with spacing 5.5
                    // leaves 1.25 on each side.
                    SupportPlate.LeH = (SupportPlate.b - EndPlateSupportSpaH) / 2;
                }
                else
                {
                    SupportPlate.LeH = MathEx.INFINITE;
                    SupportPlate.LeV = MathEx.INFINITE;
                }

            // This runs for both bolted and welded support plates, after the edge distances above.
            SupportPlate.L = MathEx.INFINITE;
        }

        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();

            // The usable web depth is the section depth less both cope depths: 18 − 2 − 0 = 16.
            BeamPlate.L = BeamPlate.Section.d - BeamPlate.CopedDc1 - BeamPlate.CopedDc2;
            BeamPlate.h = BeamPlate.Section.T;
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            // Lists one plate with the support plate's description and the end plate's length,
            // width and thickness.
            ConnectionElementList.AddPlate(Material.Name, FEndPlateSupport.Description, EndPlateLength, EndPlateWidth,
                EndPlateThickness, LocationDescriptors.Description(Location), ElementLocations.SupportSide);
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            FEndPlateBeam.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location),
                ElementLocations.BeamSide);
            // The beam plate always lists its basic elements; the support side lists bolts when
            // bolted, and otherwise a weld group.
            if (FEndPlateSupport.PlateType == ConnectionTypes.Bolted)
                FEndPlateSupport.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location),
                    ElementLocations.SupportSide);
            else
                ConnectionElementList.AddWeldGroup(FEndPlateSupport.Weld.Name,
                    FEndPlateSupport.WeldType.ToWeldType(), FEndPlateSupport.Weld.Fexx, EndPlateLength * 2.0,
                    FEndPlateSupport.WeldSize, LocationDescriptors.Description(Location),
                    ElementLocations.SupportSide);
        }

        public TEndPlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
            FEndPlateBeam = new TGenericPlate
            {
                PlateType = ConnectionTypes.Welded
            };

            FEndPlateSupport = new TGenericPlate();
        }

        public override void UpdateData()
        {
            base.UpdateData();
            // The order matters: FillEndPlateBeam copies the support plate's width, and the later
            // copies need both plates filled.
            FillEndPlateSupport();
            FillEndPlateBeam();

            SupportPlate.WeldSize = FEndPlateSupport.WeldSize;
            BeamPlate.WeldSize = FEndPlateBeam.WeldSize;
            SupportPlate.nrow = FEndPlateSupport.nrow;
            SupportPlate.ncol = FEndPlateSupport.ncol;
            // The beam plate is the source of thickness, so a thickness set only on the support
            // plate is overwritten here.
            FEndPlateSupport.tp = FEndPlateBeam.tp;
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            d3d.PushMatrix();
            d3d.RotateAboutY(RotationAngle);

            // For a centred plate, the first two terms cancel and the offset reduces to the
            // vertical eccentricity.
            d3d.Translate(0, (GetBeamLengthOverSupport() - EndPlateLength) / 2.0 - GetDistTopEdge() +
                             VerticalEccentricity, HorizontalEccentricity);

            DrawEndPlate(d3d);
            if (IncludeSupportSide)
                DrawSupportSide(d3d);
            if (IncludeBeamSide)
                DrawBeamSide(d3d);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Gives the bounding box of the end plate: the beam-side thickness in X, the plate length
        /// below the top-edge distance in Y, and the width about the horizontal eccentricity in Z.
        /// </summary>
        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX,
            out double MaxY, out double MaxZ)
        {
            MinX = 0;
            // With a depth of 18, a top distance of 3 and a length of 9, Y runs from −3 to 6.
            MinY = BeamPlate.Section.d / 2.0 - GetDistTopEdge() - EndPlateLength;
            MinZ = HorizontalEccentricity - EndPlateWidth / 2.0;

            MaxX = FEndPlateBeam.tp;
            MaxY = BeamPlate.Section.d / 2.0 - GetDistTopEdge();
            MaxZ = HorizontalEccentricity + EndPlateWidth / 2.0;
        }
    }
}
