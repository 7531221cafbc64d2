/*
 * Models a stiffened seated beam connection: a top angle, inherited from TAngleConnectorDxf, plus
 * a seat plate carried by a stiffener that is an angle pair, a tee or a plate, chosen by
 * StiffenerType. Two plate objects hold the connector's own state. FStiffenerSupport carries the
 * stiffener's section, bolts and welds, and FSeatPlate carries the seat. UpdateData runs the base
 * update, then FillStiffenerSupport writes stiffener geometry by bolted or welded type, then
 * copies bolt counts and weld size onto SupportPlate. Drawing methods wrap each transform chain in
 * PushMatrix/PopMatrix on Id3d. The element-list overrides add the stiffener section or plate and
 * the seat plate to a TConnectionElementList.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.GeometryNET;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Most public members forward to FStiffenerSupport, FSeatPlate, AngleBeam or AngleSupport
    /// rather than keeping their own state. Derived values are only current after UpdateData has
    /// run FillStiffenerSupport.
    /// </summary>
    public abstract class TStiffenedSeatedConnector : TAngleConnectorDxf
    {
        /// <summary>
        /// Last angle section stored through Section or SectionL. It feeds the bolted angle widths
        /// and the angle entry in the element list.
        /// </summary>
        private Section FSectionL;
        /// <summary>
        /// Created in the constructor and never replaced. Its PlateType, Material, Section, bolts
        /// and welds are written from several setters, so every stiffener calculation reads from
        /// this one object.
        /// </summary>
        private readonly TGenericPlate FStiffenerSupport;
        private readonly TGenericPlate FSeatPlate;
        /// <summary>
        /// Selects which branch every switch in the class takes. A value outside Angle, Tee and
        /// Plate gives zero sizes and draws no stiffener.
        /// </summary>
        private StiffenerTypes FStiffenerType;
        /// <summary>
        /// Backing value for StiffenerPlateLength and StiffenerPlateWidth. Only the plate-stiffener
        /// branches read these two fields.
        /// </summary>
        private double FPlateLength;
        private double FPlateWidth;
        private Section FSectionT;
        /// <summary>
        /// Most recent section passed to the Section setter, whatever its shape.
        /// </summary>
        private Section Fsection;
        private double FTeeLength;
        /// <summary>
        /// Returned by GetAngleLength only when both top-angle legs are welded.
        /// </summary>
        private double FTopAngleLength;
        private bool FTopAngleShortSideOnBeam;

        /// <summary>
        /// Seat length for an angle pair is twice one leg. With ShortSideOnBeam it is 2·a,
        /// otherwise 2·b; for a=4, b=3 that gives 8 or 6. This reads the inherited ShortSideOnBeam,
        /// not TopAngleShortSideOnBeam.
        /// </summary>
        private double AngleSeatPlateLength()
        {
            if (ShortSideOnBeam)
                return 2.0 * FStiffenerSupport.Section.a;

            return 2.0 * FStiffenerSupport.Section.b;
        }

        private double TeeSeatPlateLength()
        {
            return FStiffenerSupport.Section.bf;
        }

        /// <summary>
        /// Uses the leg not doubled in AngleSeatPlateLength. The seat is 2a by b, or 2b by a.
        /// </summary>
        private double AngleSeatPlateWidth()
        {
            if (ShortSideOnBeam)
                return FStiffenerSupport.Section.b;

            return FStiffenerSupport.Section.a;
        }

        private double TeeSeatPlateWidth()
        {
            return FStiffenerSupport.Section.d;
        }

        /// <summary>
        /// Moves below the beam's lower face (half beam depth), past the seat plate and half the
        /// stiffener length. The plate is then drawn centred on that point. The caller pushes and
        /// pops the matrix around this call.
        /// </summary>
        private void DrawPLate(Id3d d3d)
        {
            d3d.Translate(0, -BeamPlate.Section.d / 2.0 - SeatPlateThickness - StiffenerPlateLength / 2.0, 0);
            d3d.DrawPlateXZPlane(StiffenerPlateWidth, StiffenerPlateLength, StiffenerPlateThickness, PlateTypes.Standard);
        }

        /// <summary>
        /// A bolted tee is shifted by its depth in X and centred vertically over
        /// TotalStiffenerLength below the seat. A welded tee is centred along X on TeeLength and
        /// dropped by its own depth with no seat-plate offset, matching DrawStiffener, which skips
        /// the seat plate for a welded tee.
        /// </summary>
        private void DrawTeeStiffener(Id3d d3d)
        {
            Section Section = FStiffenerSupport.Section;
            if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
            {
                d3d.Translate(FStiffenerSupport.Section.d, -SeatPlateThickness - BeamPlate.Section.d / 2.0 - TotalStiffenerLength / 2.0,  0);
                d3d.RotateAboutX(90);
                d3d.RotateAboutZ(90);
                d3d.DrawSectionT(Section.d, Section.bf, Section.tw, Section.tf, Section.k, TotalStiffenerLength, SectionType.Connector);
            }
            else
            {
                d3d.Translate(TeeLength/2.0, -BeamPlate.Section.d / 2.0 - FStiffenerSupport.Section.d);
                d3d.RotateAboutY(90);
                d3d.DrawSectionT(Section.d, Section.bf, Section.tw, Section.tf, Section.k, TeeLength, SectionType.Connector);
            }
        }

        /// <summary>
        /// The X rotation comes before the translation, so the offset runs along the rotated Z
        /// axis. Each branch then draws two angles, the second flipped 180° about X, giving a
        /// mirrored pair over TotalStiffenerLength. The two branches swap the order of legs a and
        /// b.
        /// </summary>
        private void DrawAngleStiffener(Id3d d3d)
        {
            d3d.RotateAboutX(90);
            d3d.Translate(0, 0, BeamPlate.Section.d / 2.0 + TotalStiffenerLength / 2.0 + SeatPlateThickness);
            if (ShortSideOnBeam)
            {
                // The first angle is drawn after a shift of T/5. The second is shifted back by
                // T/10 before its flip, so its offset becomes T/10; for T=10 these are 2 and 1.
                d3d.Translate(0, FStiffenerSupport.Section.T / 5.0, 0);
                d3d.DrawAngle(FStiffenerSupport.Section.a, FStiffenerSupport.Section.b, FStiffenerSupport.Section.T, FStiffenerSupport.Section.k,TotalStiffenerLength,  AngleType.Connector);
                d3d.Translate(0, -FStiffenerSupport.Section.T / 10.0, 0);
                d3d.RotateAboutX(180);
                d3d.DrawAngle(FStiffenerSupport.Section.a, FStiffenerSupport.Section.b, FStiffenerSupport.Section.T, FStiffenerSupport.Section.k, TotalStiffenerLength, AngleType.Connector);
            }
            else
            {
                d3d.DrawAngle(FStiffenerSupport.Section.b, FStiffenerSupport.Section.a, FStiffenerSupport.Section.T, FStiffenerSupport.Section.k, TotalStiffenerLength, AngleType.Connector);
                d3d.RotateAboutX(180);
                d3d.DrawAngle(FStiffenerSupport.Section.b, FStiffenerSupport.Section.a, FStiffenerSupport.Section.T, FStiffenerSupport.Section.k, TotalStiffenerLength, AngleType.Connector);
            }
        }

        /// <summary>
        /// Pushes its own matrix, so the seat plate's rotation does not leak into the caller's
        /// later drawing. The plate is centred at half its thickness below the beam's lower face.
        /// </summary>
        private void DrawSeatPlateStiffener(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, -BeamPlate.Section.d / 2.0 - SeatPlateThickness / 2.0, 0);
            d3d.RotateAboutX(90);
            d3d.DrawPlateXZPlane(SeatPlateWidth, SeatPlateLength, SeatPlateThickness, PlateTypes.AuxiliarStiffener);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Drops past the seat plate to the first bolt row using StiffenerLeV and shifts sideways
        /// by half the horizontal bolt spacing. The bolt group is then drawn from that point.
        /// </summary>
        private void DrawBoltedStiffenerSupportSide(Id3d d3d)
        {

            d3d.Translate(0, -BeamPlate.Section.d / 2.0 - StiffenerLeV - SeatPlateThickness, -StiffenerSupportSpaH / 2.0);
            d3d.RotateAboutY(-90);
            d3d.DrawBoltsAndWeldsFromInitialPoint(FStiffenerSupport, true);

        }

        /// <summary>
        /// Draws two fillets with cumulative transforms. The first runs along the flange width bf
        /// under the seat. The second is moved to the stem and runs along the depth d with the web
        /// thickness tw as its gap. Reordering the translate and rotate calls would misplace the
        /// second weld.
        /// </summary>
        private void DrawWeldedStiffenerTeeSupportSide(Id3d d3d)
        {
            d3d.Translate(0, -BeamPlate.Section.d / 2.0 - FStiffenerSupport.Section.tf, FStiffenerSupport.Section.bf / 2.0);
            d3d.RotateAboutY(90);
            d3d.RotateAboutX(180);
            d3d.DrawWeldFillet(StiffenerSupportWeldSize, FStiffenerSupport.Section.bf, 0, true);
            d3d.Translate((FStiffenerSupport.Section.bf - FStiffenerSupport.Section.tw) / 2.0, -FStiffenerSupport.Section.tf, 0);
            d3d.RotateAboutZ(90);
            d3d.RotateAboutX(-90);
            d3d.DrawWeldFillet(StiffenerSupportWeldSize, FStiffenerSupport.Section.d, FStiffenerSupport.Section.tw, true);
        }

        /// <summary>
        /// Same two-weld pattern as the tee routine. The first fillet spans
        /// GetWeldToSeatPlateLength, and the second runs down StiffenerPlateLength with the plate
        /// thickness as its gap.
        /// </summary>
        private void DrawWeldedStiffenerPlateSupportSide(Id3d d3d)
        {
            d3d.Translate(0, -BeamPlate.Section.d / 2.0 - SeatPlateThickness, GetWeldToSeatPlateLength() / 2.0);
            d3d.RotateAboutY(90);
            d3d.RotateAboutX(180);
            d3d.DrawWeldFillet(StiffenerSupportWeldSize, GetWeldToSeatPlateLength(), 0, true);
            d3d.Translate((GetWeldToSeatPlateLength() - StiffenerPlateThickness) / 2.0, 0, 0);
            d3d.RotateAboutZ(90);
            d3d.RotateAboutX(-90);
            d3d.DrawWeldFillet(StiffenerSupportWeldSize, StiffenerPlateLength , StiffenerPlateThickness, true);
        }

        /// <summary>
        /// Fills the bolted stiffener. L comes from Length, and b is the stiffener width: an angle
        /// pair doubles the leg chosen by ShortSideOnBeam, and a tee uses bf. For b=8 and SpaH=5.5,
        /// LeH=(8−5.5)/2=1.25. The bolt length is the stiffener thickness plus the support plate
        /// thickness.
        /// </summary>
        private void FillStiffenerSupportAssignBoltValues()
        {
            FStiffenerSupport.L = FStiffenerSupport.Length;
            switch (FStiffenerType)
            {
                case StiffenerTypes.Angle:
                    FStiffenerSupport.b = (ShortSideOnBeam ? FSectionL.a : FSectionL.b) * 2;
                    FStiffenerSupport.tp = SectionL.T;
                    break;
                case StiffenerTypes.Tee:
                    FStiffenerSupport.b = FSectionT.bf;
                    FStiffenerSupport.tp = SectionT.tf;
                    break;
                // The plate case leaves tp untouched, so it stays at StiffenerPlateThickness.
                case StiffenerTypes.Plate:
                    FStiffenerSupport.b = 0;
                    break;
            }
            FStiffenerSupport.LeH = ((FStiffenerSupport.b - FStiffenerSupport.SpaH)/2.0);
            FStiffenerSupport.BoltLength = FStiffenerSupport.tp + SupportPlate.tp;
        }

        /// <summary>
        /// Fills the welded stiffener. An angle gets zero L, b and tp, and its fillet lengths are
        /// left as they were. For a tee with bf=6 and tw=0.5, TopFillet=5.5; with d=5 and k=1,
        /// SideFillet=2·(5−1)=8.
        /// </summary>
        private void FillStiffenerSupportAssignWeldValues()
        {
            switch (FStiffenerType)
            {
                case StiffenerTypes.Angle:
                    FStiffenerSupport.b = 0;
                    FStiffenerSupport.L = 0;
                    FStiffenerSupport.tp = 0;
                    break;
                case StiffenerTypes.Tee:
                    FStiffenerSupport.L = FSectionT.d;
                    FStiffenerSupport.b = FSectionT.bf;
                    FStiffenerSupport.tp = SectionT.tw;
                    FStiffenerSupport.TopFillet = FSectionT.bf - FSectionT.tw;
                    FStiffenerSupport.SideFillet = 2.0 * (FSectionT.d - FSectionT.k);
                    break;
                // For L=10 and t=0.5, TopFillet=(0.4·10+0.5)−0.5=4 and SideFillet=20.
                case StiffenerTypes.Plate:
                    FStiffenerSupport.L = StiffenerPlateLength;
                    FStiffenerSupport.b = StiffenerPlateWidth;
                    FStiffenerSupport.tp = StiffenerPlateThickness;
                    FStiffenerSupport.TopFillet = GetWeldToSeatPlateLength() - StiffenerPlateThickness;
                    FStiffenerSupport.SideFillet = 2.0 * StiffenerPlateLength ;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For a 10 long, 0.5 thick plate this gives 0.4·10+0.5=4.5. Both the plate support-side
        /// drawing and the welded plate's TopFillet use this value.
        /// </summary>
        private double GetWeldToSeatPlateLength()
        {
            return 0.4 * StiffenerPlateLength + StiffenerPlateThickness;
        }

        /// <summary>
        /// Keeps the stiffener's bolted or welded type equal to the support-side type.
        /// FillStiffenerSupport and the drawing branches read the type from FStiffenerSupport.
        /// </summary>
        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            FStiffenerSupport.PlateType = Value;
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FStiffenerSupport.Material = Value;
        }

        /// <summary>
        /// The larger of the top and bottom cope values plus the setback. For ct=2, cb=3 and
        /// setback 0.5 the result is 3.5.
        /// </summary>
        protected double GetCopedPlateEccentricity()
        {
            double Delta = Math.Max(BeamPlate.Coped.ct, BeamPlate.Coped.cb);
            return Delta + BeamPlate.Setback;
        }

        public string GetSeatPlateDescription()
        {
            return FSeatPlate.Description;
        }

        /// <summary>
        /// These getters return what FillStiffenerSupport last wrote, so they are stale until
        /// UpdateData runs after a change.
        /// </summary>
        public double GetStiffenerSupportLength()
        {
            return FStiffenerSupport.L;
        }

        public double GetStiffenerSupportBase()
        {
            return FStiffenerSupport.b;
        }

        public double GetStiffenerSupportThickness()
        {
            return FStiffenerSupport.tp;
        }

        /// <summary>
        /// Separate push/pop pairs keep the stiffener's transforms from shifting the seat plate.
        /// The seat plate is drawn in every case except a welded tee.
        /// </summary>
        protected void DrawStiffener(Id3d d3d)
        {
            d3d.PushMatrix();
            switch (FStiffenerType)
            {
                case StiffenerTypes.Plate:
                    DrawPLate(d3d);
                    break;
                case StiffenerTypes.Tee:
                    DrawTeeStiffener(d3d);
                    break;
                case StiffenerTypes.Angle:
                    DrawAngleStiffener(d3d);
                    break;
            }
            d3d.PopMatrix();
            d3d.PushMatrix();
            if ((FStiffenerType != StiffenerTypes.Tee) || (FStiffenerSupport.PlateType != ConnectionTypes.Welded))
            {
                DrawSeatPlateStiffener(d3d);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// A plate stiffener always takes the welded plate path. Other stiffeners branch on the
        /// bolted or welded type, and a welded angle also falls into the last branch.
        /// </summary>
        protected void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();
            if (FStiffenerType == StiffenerTypes.Plate)
            {
                DrawWeldedStiffenerPlateSupportSide(d3d);
            }
            else if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
            {
                DrawBoltedStiffenerSupportSide(d3d);
            }
            else
            {
                DrawWeldedStiffenerTeeSupportSide(d3d);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// After the base fill, assigning Section for an angle or tee also updates
        /// FStiffenerSupport.Section and the matching L or T field; a plate leaves Section alone.
        /// LeH centres the bolt spacing on the support width: (b − SpaH)/2.
        /// </summary>
        protected override void FillSupportPlate()
        {
            base.FillSupportPlate();
            switch (FStiffenerType)
            {
                case StiffenerTypes.Angle:
                    Section = SectionL;
                    break;
                case StiffenerTypes.Tee:
                    Section = SectionT;
                    break;
                default:
                    break;
            }
            if (SupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                SupportPlate.LeV = MathEx.INFINITE;
                SupportPlate.LeH = (SupportPlate.b - StiffenerSupportSpaH) / 2;
            }
            SupportPlate.L = MathEx.INFINITE;

        }

        /// <summary>
        /// A bolted beam side counts as uncoped when both dc1 and dc2 are below MathEx.ZERO; LeV is
        /// then set to MathEx.INFINITE. LeH is what remains of the angle width past its bolts and
        /// setback, floored at zero. With b=4, LeH=1.5, one column and setback 0.5, this gives
        /// 4−2=2; with two columns at SpaH 3, it gives max(4−5,0)=0.
        /// </summary>
        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                if ((BeamPlate.Coped.dc1 < MathEx.ZERO) && (BeamPlate.Coped.dc2 < MathEx.ZERO))
                {
                    BeamPlate.LeV = MathEx.INFINITE;
                    BeamPlate.LeH = Math.Max(AngleBeam.b - (AngleBeam.LeH + (AngleBeam.ncol - 1) * AngleBeam.SpaH + BeamPlate.Setback), 0);
                }
                else
                {
                    // A coped beam adds the amount by which DistTopEdge exceeds the cope depth dc1
                    // to the angle's LeV, never less than zero.
                    BeamPlate.LeV = AngleBeam.LeV + Math.Max(DistTopEdge - BeamPlate.Coped.dc1, 0);
                    BeamPlate.LeH = System.Math.Max(AngleBeam.b - (AngleBeam.LeH + (AngleBeam.ncol - 1) * AngleBeam.SpaH + BeamPlate.Setback), 0);
                }

            }
        }

        /// <summary>
        /// Virtual, so a derived connector can change how the stiffener is filled. UpdateData calls
        /// it after the base update.
        /// </summary>
        protected virtual void FillStiffenerSupport()
        {
            if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
            {
                FillStiffenerSupportAssignBoltValues();
            }
            else
            {
                FillStiffenerSupportAssignWeldValues();
            }
        }

        /// <summary>
        /// Takes the longer LengthHorizontal of the bolted legs. Only when both legs are welded
        /// does it return the stored FTopAngleLength. With one leg bolted and one welded, only the
        /// bolted leg counts, and 0 is returned if neither case applies.
        /// </summary>
        protected override double GetAngleLength()
        {
            double Result = 0;
            if (AngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                Result = AngleBeam.LengthHorizontal;
            }
            if (AngleSupport.PlateType == ConnectionTypes.Bolted)
            {
                Result = Math.Max(Result, AngleSupport.LengthHorizontal);
            }
            if ((AngleBeam.PlateType == ConnectionTypes.Welded) && (AngleSupport.PlateType == ConnectionTypes.Welded))
            {
                Result = FTopAngleLength;
            }
            return Result;
        }

        /// <summary>
        /// An angle is listed with the support length written by FillStiffenerSupport, and a tee
        /// with TeeLength. A plate stiffener adds no section here because AddPlatesElement lists
        /// it.
        /// </summary>
        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            switch (FStiffenerType)
            {
                case StiffenerTypes.Angle:
                    ConnectionElementList.AddSection(FSectionL.Name, Material.Name, GetStiffenerSupportLength(), FSectionL.Shape, LocationDescriptors.Description(Location), ElementLocations.SupportSideBottom); 
                    break;
                case StiffenerTypes.Tee:
                    ConnectionElementList.AddSection(FSectionT.Name, Material.Name, TeeLength, FSectionT.Shape, LocationDescriptors.Description(Location), ElementLocations.SupportSideBottom);
                break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The seat plate is always listed, with sizes taken from the type-dependent
        /// SeatPlateLength and SeatPlateWidth getters.
        /// </summary>
        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            if (FStiffenerType == StiffenerTypes.Plate)
            {
                ConnectionElementList.AddPlate(Material.Name, FStiffenerSupport.Description, StiffenerPlateLength, StiffenerPlateWidth, StiffenerPlateThickness, LocationDescriptors.Description(Location), ElementLocations.SupportSideBottom);
            }
            ConnectionElementList.AddPlate(Material.Name, FSeatPlate.Description, SeatPlateLength, SeatPlateWidth, SeatPlateThickness, LocationDescriptors.Description(Location), ElementLocations.BeamSideBottom);
        }

        /// <summary>
        /// Passes the stiffener support to its own AddBasicElements with the same location
        /// description, tagged as support side bottom.
        /// </summary>
        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            FStiffenerSupport.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.SupportSideBottom);
        }



        /// <summary>
        /// The seat plate starts as bolted, and the stiffener support starts with default plate
        /// values until setters and UpdateData fill it.
        /// </summary>
        public TStiffenedSeatedConnector( 
            TGenericPlate BeamPlate, 
            TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate) 
        {
            FStiffenerSupport = new TGenericPlate();
            FSeatPlate = new TGenericPlate();
            FSeatPlate.PlateType = ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Order matters. FillStiffenerSupport needs the base state, and the copies to SupportPlate
        /// must follow it so the support side gets the stiffener's bolt rows, columns and weld
        /// size.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            FillStiffenerSupport();
            SupportPlate.ncol = FStiffenerSupport.ncol;
            SupportPlate.nrow = FStiffenerSupport.nrow;
            SupportPlate.WeldSize = FStiffenerSupport.WeldSize;
        }

        /// <summary>
        /// Everything added here is shifted by HorizontalEccentricity along Z. IncludeBeamSide only
        /// reaches the base call, and the stiffener and seat are drawn whatever the flags.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            d3d.PushMatrix();
            d3d.Translate(0, 0, HorizontalEccentricity);
            DrawStiffener(d3d);
            if (IncludeSupportSide)
            {
                DrawSupportSide(d3d);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Bounding box of the seat assembly. For BeamSectionD=20 and a total stiffener length of
        /// 10.5, Y runs from −20.5 to −10. Z spans the seat width centred on the eccentricity, and
        /// X spans the seat length from 0.
        /// </summary>
        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = -BeamSectionD / 2.0 - StiffenerConnectorTotalLength;
            MinZ = HorizontalEccentricity - SeatPlateWidth / 2.0;
            MaxX = SeatPlateLength;
            MaxY = -BeamSectionD / 2.0;
            MaxZ = HorizontalEccentricity + SeatPlateWidth / 2.0;
        }

        public TGenericPlate StiffenerSupport
        {
            get { return FStiffenerSupport; }
        }

        /// <summary>
        /// The top-angle properties below hold no state of their own and forward to the beam-leg or
        /// support-leg plate.
        /// </summary>
        public Bolt TopAngleBoltsBeam
        {
            get
            {
                return AngleBeam.Bolt;
            }
            set
            {
                AngleBeam.Bolt = value;
            }
        }

        public Weld TopAngleWeldBeam
        {
            get
            {
                return AngleBeam.Weld;
            }
            set
            {
                AngleBeam.Weld = value;
            }
        }

        public Bolt TopAngleBoltsSupport
        {
            get
            {
                return AngleSupport.Bolt;
            }
            set
            {
                AngleSupport.Bolt = value;
            }
        }

        public Weld TopAngleWeldSupport
        {
            get
            {
                return AngleSupport.Weld;
            }
            set
            {
                AngleSupport.Weld = value;
            }
        }

        public int TopAngleSupportNcol
        {
            get
            {
                return AngleSupport.ncol;
            }
            set
            {
                AngleSupport.ncol = value;
            }
        }

        public int TopAngleSupportNrow
        {
            get
            {
                return AngleSupport.nrow;
            }
            set
            {
                AngleSupport.nrow = value;
            }
        }

        public double TopAngleSupportSpaH
        {
            get
            {
                return AngleSupport.SpaH;
            }
            set
            {
                AngleSupport.SpaH = value;
            }
        }

        public double TopAngleSupportLeH
        {
            get
            {
                return AngleSupport.LeH;
            }
            set
            {
                AngleSupport.LeH = value;
            }
        }

        public double TopAngleSupportLeV
        {
            get
            {
                return AngleSupport.LeV;
            }
            set
            {
                AngleSupport.LeV = value;
            }
        }

        public double TopAngleSupportWeldSize
        {
            get
            {
                return AngleSupport.WeldSize;
            }
            set
            {
                AngleSupport.WeldSize = value;
            }
        }

        public int TopAngleBeamNcol
        {
            get
            {
                return AngleBeam.ncol;
            }
            set
            {
                AngleBeam.ncol = value;
            }
        }

        public int TopAngleBeamNrow
        {
            get
            {
                return AngleBeam.nrow;
            }
            set
            {
                AngleBeam.nrow = value;
            }
        }

        public double TopAngleBeamSpaH
        {
            get
            {
                return AngleBeam.SpaH;
            }
            set
            {
                AngleBeam.SpaH = value;
            }
        }

        public double TopAngleBeamLeV
        {
            get
            {
                return AngleBeam.LeV;
            }
            set
            {
                AngleBeam.LeV = value;
            }
        }

        public double TopAngleBeamLeH
        {
            get
            {
                return AngleBeam.LeH;
            }
            set
            {
                AngleBeam.LeH = value;
            }
        }

        public double TopAngleBeamWeldSize
        {
            get
            {
                return AngleBeam.WeldSize;
            }
            set
            {
                AngleBeam.WeldSize = value;
            }
        }

        /// <summary>
        /// Read-only, because the beam-leg bolt length is computed elsewhere on AngleBeam.
        /// </summary>
        public double TopAngleBeamBoltLength
        {
            get
            {
                return AngleBeam.BoltLength;
            }
        }

        public AngleLocation TopAngleLocation
        {
            get
            {
                return AngleLocation;
            }
            set
            {
                AngleLocation = value;
            }
        }

        /// <summary>
        /// Both legs share one section and thickness T. Which leg width goes to the beam depends on
        /// TopAngleShortSideOnBeam at the moment of assignment, so set that flag first; changing it
        /// later does not recompute b.
        /// </summary>
        public Section TopAngleSection
        {
            get
            {
                return AngleBeam.Section;
            }
            set
            {
                AngleSupport.Section = value;
                AngleBeam.Section = value;
                AngleSupport.tp = value.T;
                AngleBeam.tp = value.T;
                if (TopAngleShortSideOnBeam)
                {
                    AngleBeam.b = value.b;
                    AngleSupport.b = value.a;
                }
                else
                {
                    AngleBeam.b = value.a;
                    AngleSupport.b = value.b;
                }
            }
        }

        public Material TopAngleMaterial
        {
            get
            {
                return AngleBeam.Material;
            }
            set {
                AngleSupport.Material = value;
                AngleBeam.Material = value;
            }
        }

        /// <summary>
        /// Not symmetric. The setter stores FTopAngleLength, but the getter returns GetAngleLength,
        /// which uses the stored value only when both legs are welded.
        /// </summary>
        public double TopAngleLength
        { 
            get
            {
                return GetAngleLength();
            }
            set
            {
                FTopAngleLength = value;
            }
        }

        public bool TopAngleShortSideOnBeam
        { 
            get
            {
                return FTopAngleShortSideOnBeam;
            }
            set
            {
                FTopAngleShortSideOnBeam = value;
            }
        }

        public StiffenerTypes StiffenerType
        { 
            get
            {
                return FStiffenerType;
            }
            set
            {
                FStiffenerType = value;
            }
        }

        public double StiffenerPlateLength
        {
            get
            {
                return FPlateLength;
            }
            set
            {
                FPlateLength = value;
            }
        }

        public double StiffenerPlateWidth
        {
            get
            {
                return FPlateWidth;
            }
            set
            {
                FPlateWidth = value;
            }
        }

        /// <summary>
        /// Shares FStiffenerSupport.tp, so FillStiffenerSupport can overwrite it for angle and tee
        /// stiffeners. After UpdateData with an angle, this returns the angle's T.
        /// </summary>
        public double StiffenerPlateThickness
        {
            get
            {
                return FStiffenerSupport.tp;
            }
            set
            {
                FStiffenerSupport.tp = value;
            }
        }

        /// <summary>
        /// The setter always writes FSeatPlate.b, but the getter returns it only for a plate
        /// stiffener. Angle and tee seats are derived from the stiffener section.
        /// </summary>
        public double SeatPlateLength
        {
            get
            {
                switch (FStiffenerType)
                {
                    case StiffenerTypes.Angle:
                        return AngleSeatPlateLength();
                    case StiffenerTypes.Tee:
                        return TeeSeatPlateLength();
                    case StiffenerTypes.Plate:
                        return FSeatPlate.b;
                    default:
                        return 0;
                }
            }
            set
            {
                FSeatPlate.b = value;
            }
        }

        /// <summary>
        /// Same split as SeatPlateLength, using FSeatPlate.L.
        /// </summary>
        public double SeatPlateWidth
        {
            get
            {
                switch (FStiffenerType)
                {
                    case StiffenerTypes.Angle:
                        return AngleSeatPlateWidth();
                    case StiffenerTypes.Tee:
                        return TeeSeatPlateWidth();
                    case StiffenerTypes.Plate:
                        return FSeatPlate.L;
                    default:
                        return 0;
                }
            }
            set
            {
                FSeatPlate.L = value;
            }
        }

        public double SeatPlateThickness
        {
            get
            {
                return FSeatPlate.tp;
            }
            set
            {
                FSeatPlate.tp = value;
            }
        }

        /// <summary>
        /// The setter stores the count whatever the connection type, but the getter reports 0 while
        /// the stiffener is welded. StiffenerSupportNrow below works the same way.
        /// </summary>
        public int StiffenerSupportNcol
        { 
            get
            {
                if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    return FStiffenerSupport.ncol;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                FStiffenerSupport.ncol = value;
            }
        }

        public int StiffenerSupportNrow
        { 
            get
            {
                if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    return FStiffenerSupport.nrow;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                FStiffenerSupport.nrow = value;
            }
        }

        /// <summary>
        /// The spacing is written to both SupportPlate and the stiffener support, and only while
        /// SupportPlate is bolted. Otherwise the assignment is silently ignored.
        /// StiffenerSupportSpaV behaves the same way.
        /// </summary>
        public double StiffenerSupportSpaH
        {
            get
            {
                return FStiffenerSupport.SpaH;
            }
            set
            {
                if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                {
                    SupportPlate.SpaH = value;
                    FStiffenerSupport.SpaH = value;
                }
            }
        }

        public double StiffenerSupportSpaV
        {
            get
            {
                return FStiffenerSupport.SpaV;
            }
            set
            {
                if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                {
                    SupportPlate.SpaV = value;
                    FStiffenerSupport.SpaV = value;
                }
            }
        }

        /// <summary>
        /// Read-only, because LeH is computed in FillStiffenerSupportAssignBoltValues from the
        /// width and spacing.
        /// </summary>
        public double StiffenerSupportLeH
        { 
            get
            {
                if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    return FStiffenerSupport.LeH;
                }
                else
                {
                    return 0;
                }
            }
        }

        public double StiffenerSupportLeV
        { 
            get
            {
                if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    return FStiffenerSupport.LeV;
                }
                else
                {
                    return 0;
                }
            }
        }

        public double StiffenerSupportSpaVTotal
        { 
            get
            {
                if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    return FStiffenerSupport.SpaVTotal;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// One bolt definition is written to both the stiffener and the support plate so the two
        /// sides stay matched.
        /// </summary>
        public ConnectionDesignFramework.Database.Bolt BoltsStiffenerSupport
        {
            get
            {
                return FStiffenerSupport.Bolt;
            }
            set
            {
                FStiffenerSupport.Bolt = value;
                SupportPlate.Bolt = value;
            }
        }

        /// <summary>
        /// DrawBoltedStiffenerSupportSide uses this as the vertical drop from the seat to the first
        /// bolt row.
        /// </summary>
        public double StiffenerLeV
        {
            get
            {
                if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    return FStiffenerSupport.LeV;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                FStiffenerSupport.LeV = value;
            }
        }

        /// <summary>
        /// A welded stiffener reports Standard whatever value is stored.
        /// </summary>
        public HoleTypes StiffenerHoleType
        {
            get
            {
                if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    return FStiffenerSupport.HoleType;
                }
                else
                {
                    return HoleTypes.Standard;
                }
            }
            set
            {
                FStiffenerSupport.HoleType = value;
            }
        }

        public SlotDirection StiffenerVertSlot
        {
            get
            {
                return FStiffenerSupport.VertSlot;
            }
            set
            {
                FStiffenerSupport.VertSlot = value;
            }
        }

        public HoleTypes SupportStiffenerHoleType
        {
            get
            {
                return SupportPlate.HoleType;
            }
            set
            {
                SupportPlate.HoleType = value;
            }
        }

        public SlotDirection SupportStiffenerVertSlot
        {
            get
            {
                return SupportPlate.VertSlot;
            }
            set
            {
                SupportPlate.VertSlot = value;
            }
        }

        public Weld WeldStifennerSupport
        {
            get
            {
                return FStiffenerSupport.Weld;
            }
            set
            {
                FStiffenerSupport.Weld = value;
            }
        }

        public double StiffenerSupportWeldSize
        { 
            get
            {
                return FStiffenerSupport.WeldSize;
            }
            set
            {
                FStiffenerSupport.WeldSize = value;
            }
        }
        
        /// <summary>
        /// Always true, so this connector never fails the beam-fit check.
        /// </summary>
        public override bool CheckConnectorFitInBeam()
        {
            return true;
        }

        /// <summary>
        /// Thickness the stiffener presents under the seat: twice tp for the back-to-back angles,
        /// the web tw for a tee, and the plate thickness for a plate.
        /// </summary>
        public double BeamSideConnectorThickness
        {
            get
            {
                switch (FStiffenerType)
                {
                    case StiffenerTypes.Angle:
                        return 2.0 * FStiffenerSupport.tp;
                    case StiffenerTypes.Tee:
                        return FStiffenerSupport.Section.tw;
                    case StiffenerTypes.Plate:
                        return StiffenerPlateThickness;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Bolted stiffeners use FStiffenerSupport.Length. Any welded stiffener returns the tee
        /// depth FSectionT.d, and both angle and tee drawing read this value.
        /// </summary>
        public double TotalStiffenerLength
        {
            get
            {
                if (StiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    return FStiffenerSupport.Length;
                }
                else
                {
                    return FSectionT.d;
                }
            }
        }
        /// <summary>
        /// Adds the seat thickness to the stiffener length. A welded tee with d=6 and a 0.5 seat
        /// gives 6.5, which GetLimits uses as the assembly depth below the beam.
        /// </summary>
        public double StiffenerConnectorTotalLength
        {
            get
            {
                double Result;
                switch (StiffenerType)
                {
                    case StiffenerTypes.Angle:
                    case StiffenerTypes.Tee:
                        Result = TotalStiffenerLength;
                        break;
                    case StiffenerTypes.Plate:
                        Result = StiffenerPlateLength;
                        break;
                    default:
                        Result = 0;
                        break;
                }
                return Result + SeatPlateThickness;
            }
        }

        /// <summary>
        /// Besides storing the section, this sets FStiffenerSupport.Section, which the drawing code
        /// and seat sizes read. Shape L goes to FSectionL, and every other shape goes to FSectionT.
        /// </summary>
        public Section Section
        {
            get
            {
                return Fsection;
            }
            set
            {
                Fsection = value;
                FStiffenerSupport.Section = value;
                if (value.Shape == SectionShapes.L)
                {
                    FSectionL = value;
                }
                else
                {
                    FSectionT = value;
                }
            }
        }

        public Section SectionL
        {
            get
            {
                return FSectionL;
            }
            set
            {
                FSectionL = value;
            }
        }

        public Section SectionT
        {
            get
            {
                return FSectionT;
            }
            set
            {
                FSectionT = value;
            }
        }

        /// <summary>
        /// Used as the drawn length of a welded tee and as the tee's length in the element list.
        /// </summary>
        public double TeeLength
        {
            get
            {
                return FTeeLength;
            }
            set
            {
                FTeeLength = value;
            }
        }
    }
}
