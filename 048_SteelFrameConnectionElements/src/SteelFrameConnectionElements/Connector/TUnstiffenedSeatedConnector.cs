/*
 * Models a seated beam connection: an angle seat under the beam plus the top angle that the base
 * angle connector already handles. The seat angle is held as two plate objects, one per leg, which
 * share one section and one material. The seat-angle and top-angle properties write into those
 * plates, and the top-angle ones forward to the inherited AngleBeam and AngleSupport. UpdateData
 * then fills each leg's bolt, weld and length data and copies the bolt layout into BeamPlate and
 * SupportPlate. The drawing, limits and element-list overrides read the filled legs, so callers
 * set sections and connection types first, then run UpdateData and AdjustGeometry.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.LanguageStrings;
using ConnectionDesignFramework.Database;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using MathExtensions;
namespace SteelFrameConnectionElements.Connector
{
    public abstract class TUnstiffenedSeatedConnector : TAngleConnectorDxf
    {
        #region PrivateFields

        /// <summary>
        /// Chooses which leg of the top angle section goes on the beam. It is read only when
        /// TopAngleSection is assigned, so changing it later does not re-split an already assigned
        /// section.
        /// </summary>
        private bool FTopAngleShortSideOnBeam;
        /// <summary>
        /// Stored seat length. SeatAngleLength returns it only while the support leg is not bolted;
        /// when bolted, the length comes from the leg's bolt layout.
        /// </summary>
        private double FSeatAngleLength;
        /// <summary>
        /// Returned by TopAngleLength only when both top angle legs are welded.
        /// </summary>
        private double FTopAngleLength;
        /// <summary>
        /// Last seat angle section assigned. It stays null until SeatAngleSection is set, and
        /// AddSectionsElement skips the section entry while it is null.
        /// </summary>
        private Section Fsection = null;

        /// <summary>
        /// The two legs of one physical seat angle. They are created empty in the constructor, and
        /// the references never change after that.
        /// </summary>
        private readonly TGenericPlate FSeatAngleSupport;
        private readonly TGenericPlate FSeatAngleBeam;

        #endregion

        #region SeatAngle_Methods

        /// <summary>
        /// Puts the beam-leg bolt line midway along the part of the leg that lies beyond the
        /// support leg's thickness. For example, b = 4 and tp = 0.5 give (4 - 0.5) / 2 = 1.75.
        /// FillSeatAngleBeam and FillBeamPlate both use this value, which keeps the leg's bolts and
        /// the beam's bolts aligned.
        /// </summary>
        private double GetCalculatedSeatAngleBeamLev()
        {
            return (FSeatAngleBeam.b - FSeatAngleSupport.tp) / 2.0;
        }

        /// <summary>
        /// Draws the fillet along the full support-leg width over the seat length, then two end
        /// returns each 2 × weld size long. Each return is placed by moving along the rotated X
        /// axis. With L = 8 and w = 0.25, the first starts at 3.5 and a move of -7.5 takes the
        /// second to -4, so one sits at each end.
        /// </summary>
        private void DrawSupportSideDrawWeldedSeatAngle(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, -BeamPlate.Section.d / 2,
                            SeatAngleLength / 2);
            d3d.RotateAboutZ(-90);
            d3d.DrawWeldFillet(SeatAngleSupportWeldSize,
                    FSeatAngleSupport.b, SeatAngleLength, true);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.RotateAboutY(90);
            d3d.Translate(0, -BeamPlate.Section.d / 2, 0);
            d3d.Translate(SeatAngleLength / 2 - 2 * SeatAngleSupportWeldSize, 0, 0);
            d3d.DrawWeldFillet(SeatAngleSupportWeldSize, 2 * SeatAngleSupportWeldSize, 0, false);
            d3d.Translate(-SeatAngleLength + 2 * SeatAngleSupportWeldSize, 0, 0);
            d3d.DrawWeldFillet(SeatAngleSupportWeldSize, 2 * SeatAngleSupportWeldSize, 0, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Moves to the bottom of the support leg (b below the beam underside), then up by LeV and
        /// by every row spacing. It also shifts Z back by half the bolt group width so the columns
        /// centre on the seat; for example, 2 columns at SpaH 3 give -1.5.
        /// </summary>
        private void DrawSupportSideDrawBoltedSeatAngle(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, -BeamPlate.Section.d / 2 - FSeatAngleSupport.b + FSeatAngleSupport.LeV +
                          FSeatAngleSupport.SpaV * (FSeatAngleSupport.nrow - 1),
                          -(FSeatAngleSupport.ncol - 1) * FSeatAngleSupport.SpaH / 2);
            d3d.RotateAboutY(-90);
            d3d.DrawBoltsAndWeldsFromInitialPoint(FSeatAngleSupport, true);
            d3d.PopMatrix();
        }

        /// <summary>
        /// The angle is rotated and pushed down by half the beam depth so it sits under the beam.
        /// Its leg widths come from the two plates, while thickness and k come from the beam leg's
        /// section.
        /// </summary>
        private void DrawSeatAngle(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90);
            d3d.Translate(BeamPlate.Section.d / 2, 0, 0);
            d3d.DrawAngle(FSeatAngleBeam.b,
                    SeatAngleSupport.b,
                    SeatAngleBeam.Section.T,
                    SeatAngleBeam.Section.k, SeatAngleLength, AngleType.Connector);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Any support type other than Welded is drawn as bolted.
        /// </summary>
        private void DrawSupportSide(Id3d d3d)
        {
            if (SeatAngleSupport.PlateType == ConnectionTypes.Welded)
            {
                DrawSupportSideDrawWeldedSeatAngle(d3d);
            }
            else
            {
                DrawSupportSideDrawBoltedSeatAngle(d3d);
            }
        }

        /// <summary>
        /// Only Bolted draws bolts. Any other type draws a weld that starts at the setback, runs b
        /// - Setback along the leg, and spans the beam flange width.
        /// </summary>
        private void DrawBeamSide(Id3d d3d)
        {
            if (SeatAngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                d3d.PushMatrix();
                d3d.RotateAboutX(-90);
                d3d.RotateAboutZ(90);
                d3d.Translate(-(FSeatAngleBeam.ncol - 1) * FSeatAngleBeam.SpaH / 2,
                     -FSeatAngleBeam.b + FSeatAngleBeam.LeV, -BeamPlate.Section.d / 2);
                d3d.DrawBoltsAndWeldsFromInitialPoint(FSeatAngleBeam, true);
                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();
                d3d.Translate(BeamPlate.Setback, -BeamPlate.Section.d / 2, BeamPlate.Section.bf / 2);
                d3d.DrawWeldFillet(SeatAngleBeamWeldSize, FSeatAngleBeam.b - BeamPlate.Setback,
                                                          BeamPlate.Section.bf, true);
                d3d.PopMatrix();
            }
        }
        #endregion

        /// <summary>
        /// Returns the rounding step for the current length unit: 1 mm for inch, foot and yard,
        /// 1/16 inch for millimetre and centimetre, and 0 for any other unit.
        /// </summary>
        private double RoundingValue()
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Inch:
                case LengthUnit.Foot:
                case LengthUnit.Yard:
                    return (1.0 * GlobalUnitSystem.Length.mm);

                case LengthUnit.Millimeter:
                case LengthUnit.Centimeter:
                    return (0.0625 * GlobalUnitSystem.Length.In);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Welded seat length is the beam flange width plus 8 weld sizes, capped by
        /// SupportConnectionWidth and then rounded. For example, bf = 6 and w = 0.25 give 8; with a
        /// support width of 10 the result stays 8.
        /// </summary>
        private void SetMinAngleSupportLength()
        {
            SeatAngleLength = MathEx.Round(ERoundingType.MathRoundLibrary,
                                       Math.Min(BeamSectionBf + 8 * SeatAngleSupportWeldSize, SupportConnectionWidth),
                                       RoundingValue());
        }

        #region PublicMethods
        /// <summary>
        /// The seat legs start with no section, material or bolts. Their properties must be
        /// assigned before UpdateData or drawing, because both read leg widths and Section.T.
        /// </summary>
        public TUnstiffenedSeatedConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
            FSeatAngleBeam = new TGenericPlate();
            FSeatAngleSupport = new TGenericPlate();
        }

        /// <summary>
        /// Keeps the support leg's connection type equal to the support side's type, which the fill
        /// and draw branches test.
        /// </summary>
        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            FSeatAngleSupport.PlateType = Value;
        }

        /// <summary>
        /// Keeps the beam leg's connection type equal to the beam side's type.
        /// </summary>
        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            base.SetBeamConnectionType(Value);
            FSeatAngleBeam.PlateType = Value;
        }

        /// <summary>
        /// Returns the section last given to SeatAngleSection, or null if none has been given.
        /// </summary>
        protected virtual Section GetSection()
        {
            return Fsection;
        }

        /// <summary>
        /// The seat angle legs take the connector material along with the base plates.
        /// </summary>
        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FSeatAngleSupport.Material = Value;
            FSeatAngleBeam.Material = Value;
        }

        #region UpdateData
        /// <summary>
        /// The legs are filled after the base update. Their weld size, rows and columns are then
        /// copied into BeamPlate and SupportPlate, so the main plates report the seat angle's bolt
        /// layout.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();

            FillSeatAngleBeam();
            FillSeatAngleSupport();

            BeamPlate.WeldSize = FSeatAngleBeam.WeldSize;
            BeamPlate.nrow = FSeatAngleBeam.nrow;
            BeamPlate.ncol = FSeatAngleBeam.ncol;

            SupportPlate.WeldSize = FSeatAngleSupport.WeldSize;
            SupportPlate.ncol = FSeatAngleSupport.ncol;
            SupportPlate.nrow = FSeatAngleSupport.nrow;
        }
        /// <summary>
        /// L and h both take the seat length. Bolted: the grip is beam flange plus leg thickness,
        /// and LeH centres the columns; for example, L = 8, 2 columns at SpaH 4 give (8 - 4) / 2 =
        /// 2. Welded: only top and bottom fillets are set, each b - Setback long. Other types leave
        /// these fields unchanged.
        /// </summary>
        protected virtual void FillSeatAngleBeam()
        {
            FSeatAngleBeam.L = SeatAngleLength;
            FSeatAngleBeam.h = FSeatAngleBeam.L;

            if (FSeatAngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                FSeatAngleBeam.BoltLength = BeamPlate.Section.tf + FSeatAngleBeam.tp;
                FSeatAngleBeam.LeH = (SeatAngleLength - (FSeatAngleBeam.ncol - 1) * FSeatAngleBeam.SpaH) / 2;
                FSeatAngleBeam.LeV = GetCalculatedSeatAngleBeamLev();

            }

            if (FSeatAngleBeam.PlateType == ConnectionTypes.Welded)
            {
                FSeatAngleBeam.SideFillet = 0;
                FSeatAngleBeam.BottomFillet = FSeatAngleBeam.b - BeamPlate.Setback;
                FSeatAngleBeam.TopFillet = FSeatAngleBeam.b - BeamPlate.Setback;
            }
        }

        /// <summary>
        /// The bolted grip is the support flange plus leg thickness. LeH and LeV are not computed
        /// here and keep the values set through the SeatAngleSupport properties. Welded legs get
        /// top and bottom fillets across the full leg width.
        /// </summary>
        protected virtual void FillSeatAngleSupport()
        {
            FSeatAngleSupport.L = SeatAngleLength;
            FSeatAngleSupport.h = FSeatAngleSupport.L;

            if (FSeatAngleSupport.PlateType == ConnectionTypes.Bolted)
            {
                FSeatAngleSupport.BoltLength = SupportPlate.Section.tf + FSeatAngleSupport.tp;
            }
            if (FSeatAngleSupport.PlateType == ConnectionTypes.Welded)
            {
                FSeatAngleSupport.SideFillet = 0;
                FSeatAngleSupport.BottomFillet = FSeatAngleSupport.b;
                FSeatAngleSupport.TopFillet = FSeatAngleSupport.b;
            }
        }

        /// <summary>
        /// For a bolted seat, LeH centres the bolt columns across the support flange and LeV is set
        /// to MathEx.INFINITE. The width b becomes Section.T on a column web or bf on a column
        /// flange; any other joint type keeps b as the base left it.
        /// </summary>
        protected override void FillSupportPlate()
        {
            base.FillSupportPlate();
            if (SeatAngleSupport.PlateType == ConnectionTypes.Bolted)
            {
                SupportPlate.LeH = (SupportPlate.Section.bf - (SupportPlate.ncol - 1) * SupportPlate.SpaH) / 2;
	            SupportPlate.LeV = MathEx.INFINITE;
                if (SupportPositionType == JointType.BeamToColumnWeb)
                {
                    SupportPlate.b = SupportPlate.Section.T;
                }
                else
                {
                    if (SupportPositionType == JointType.BeamToColumnFlange)
                    {
                        SupportPlate.b = SupportPlate.Section.bf;
                    }
                }
            }
        }
        /// <summary>
        /// LeH centres the seat angle's bolt columns in the beam flange. LeV is the distance from
        /// the beam end to those bolts: leg width minus the leg's edge distance minus the setback.
        /// For example, b = 4, tp = 0.5 and setback 0.5 give 4 - 1.75 - 0.5 = 1.75.
        /// </summary>
        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                BeamPlate.LeH = (BeamPlate.Section.bf - FSeatAngleBeam.SpaH * (FSeatAngleBeam.ncol - 1)) / 2;
                BeamPlate.LeV = FSeatAngleBeam.b - GetCalculatedSeatAngleBeamLev() - BeamPlate.Setback;
            }
        }
        #endregion

        /// <summary>
        /// Only a welded support leg needs its length recomputed, because a bolted leg's length
        /// comes from its bolt layout.
        /// </summary>
        public override void AdjustGeometry()
        {
            base.AdjustGeometry();

            if (SeatAngleSupport.PlateType == ConnectionTypes.Welded)
            {
                SetMinAngleSupportLength();
            }
        }

        /// <summary>
        /// The base connector's angle length is the top angle's length.
        /// </summary>
        protected override double GetAngleLength()
        {
            return TopAngleLength;
        }

        #region Elements

        /// <summary>
        /// Adds one section entry for the whole seat angle, at the bottom of both members, with the
        /// support leg's material.
        /// </summary>
        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            if ((this.Fsection) != null)
                ConnectionElementList.AddSection((this.Fsection).Name,
                                                (this.FSeatAngleSupport.Material).Name,
                    SeatAngleLength, this.Fsection.Shape,
                    LocationDescriptors.Description(this.Location),
                    ElementLocations.BothMembersBottom);
        }

        /// <summary>
        /// Each leg adds its own bolts, welds and plate data, tagged beam-side bottom or
        /// support-side bottom.
        /// </summary>
        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            FSeatAngleBeam.AddBasicElements(ConnectionElementList,
                                LocationDescriptors.Description(Location),
                ElementLocations.BeamSideBottom);
            FSeatAngleSupport.AddBasicElements(ConnectionElementList,
                                LocationDescriptors.Description(Location),
                ElementLocations.SupportSideBottom);
        }
        #endregion

        #region Drawing

        /// <summary>
        /// The seat angle is always drawn after the base geometry, offset in Z by the horizontal
        /// eccentricity. Each side's fasteners are drawn only when asked for, and the matrix push
        /// and pop leave the caller's transform unchanged.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d,
            bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            d3d.PushMatrix();
            d3d.Translate(0, 0, HorizontalEccentricity);
            DrawSeatAngle(d3d);

            if (IncludeSupportSide)
            {
                DrawSupportSide(d3d);
            }

            if (IncludeBeamSide)
            {
                DrawBeamSide(d3d);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Bounds only the seat angle and does not consult the base. For example, beam depth 12 and
        /// support leg b = 4 give Y from -10 to -6; Z spans the seat length centred on the
        /// eccentricity.
        /// </summary>
        public override void GetLimits(out double MinX, out double MinY, out double MinZ,
                                    out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = -BeamSectionD / 2 - SeatAngleSupport.b;
            MinZ = HorizontalEccentricity - SeatAngleLength / 2;
            MaxX = SeatAngleBeam.b;
            MaxY = -BeamSectionD / 2;
            MaxZ = HorizontalEccentricity + SeatAngleLength / 2;
        }
        #endregion

        #region SeatAngleProperties

        /// <summary>
        /// Both legs get the same section and thickness. ShortSideOnBeam, read at assignment time,
        /// decides whether the beam leg takes dimension b or a, so set that flag before assigning
        /// the section.
        /// </summary>
        public Section SeatAngleSection
        {
            get
            { return FSeatAngleBeam.Section; }
            set
            {
                this.Fsection = value;
                FSeatAngleSupport.Section = value;
                FSeatAngleBeam.Section = value;
                FSeatAngleSupport.tp = value.T;
                FSeatAngleBeam.tp = value.T;
                if (ShortSideOnBeam)
                {
                    FSeatAngleSupport.b = value.a;
                    FSeatAngleBeam.b = value.b;
                }
                else
                {
                    FSeatAngleSupport.b = value.b;
                    FSeatAngleBeam.b = value.a;
                }
            }
        }

        /// <summary>
        /// One material is written to both legs.
        /// </summary>
        public Material SeatAngleMaterial
        {
            get { return FSeatAngleBeam.Material; }
            set
            {
                FSeatAngleSupport.Material = value;
                FSeatAngleBeam.Material = value;
            }
        }

        public int SeatAngleBeamNcol
        {
            get
            { return FSeatAngleBeam.ncol; }
            set
            {
                FSeatAngleBeam.ncol = value;
            }
        }
        /// <summary>
        /// The spacing is also copied into BeamPlate, which uses the same bolt columns.
        /// </summary>
        public double SeatAngleBeamSpaH
        {
            get { return FSeatAngleBeam.SpaH; }
            set { FSeatAngleBeam.SpaH = value; BeamPlate.SpaH = value; }
        }

        /// <summary>
        /// Read-only: the value is computed by FillSeatAngleBeam when the beam leg is bolted.
        /// </summary>
        public double SeatAngleBeamLeH
        {
            get { return FSeatAngleBeam.LeH; }
        }

        public double SeatAngleBeamSpaHTotal
        {
            get { return FSeatAngleBeam.SpaHTotal; }
        } /* READ ONLY */

        /// <summary>
        /// The bolt is also assigned to BeamPlate, since both hold the same fasteners.
        /// </summary>
        public Bolt BoltsSeatAngleBeam
        {
            get { return FSeatAngleBeam.Bolt; }
            set { FSeatAngleBeam.Bolt = value; BeamPlate.Bolt = value; }
        }

        public Weld WeldsSeatAngleBeam
        {
            get { return FSeatAngleBeam.Weld; }
            set { FSeatAngleBeam.Weld = value; }
        }

        public double SeatAngleBeamWeldSize
        {
            get { return FSeatAngleBeam.WeldSize; }
            set { FSeatAngleBeam.WeldSize = value; }
        }

        /// <summary>
        /// Values assigned here are discarded. The support leg's material changes only through
        /// SeatAngleMaterial or SetMaterial.
        /// </summary>
        public Material SeatAngleSupportMaterial
        {
            get { return FSeatAngleSupport.Material; }
            set
            { }
        }

        public int SeatAngleSupportNrow
        {
            get { return FSeatAngleSupport.nrow; }
            set { FSeatAngleSupport.nrow = value; }
        }
        public int SeatAngleSupportNcol
        {
            get { return FSeatAngleSupport.ncol; }
            set { FSeatAngleSupport.ncol = value; }
        }

        /// <summary>
        /// The support-leg spacings are mirrored into SupportPlate.
        /// </summary>
        public double SeatAngleSupportSpaH
        {
            get { return FSeatAngleSupport.SpaH; }
            set { FSeatAngleSupport.SpaH = value; SupportPlate.SpaH = value; }
        }

        public double SeatAngleSupportSpaV
        {
            get { return FSeatAngleSupport.SpaV; }
            set { FSeatAngleSupport.SpaV = value; SupportPlate.SpaV = value; }
        }

        /// <summary>
        /// The support leg's edge distances come only from these setters, because
        /// FillSeatAngleSupport does not compute them.
        /// </summary>
        public double SeatAngleSupportLeH
        {
            get { return FSeatAngleSupport.LeH; }
            set { FSeatAngleSupport.LeH = value; }
        }

        public double SeatAngleSupportLeV
        {
            get { return FSeatAngleSupport.LeV; }
            set { FSeatAngleSupport.LeV = value; }
        }

        public Bolt BoltsSeatAngleSupport
        {
            get { return FSeatAngleSupport.Bolt; }
            set { FSeatAngleSupport.Bolt = value; SupportPlate.Bolt = value; }
        }

        public HoleTypes SeatAngleSupportHoleType
        {
            get { return FSeatAngleSupport.HoleType; }
            set { FSeatAngleSupport.HoleType = value; }
        }

        public SlotDirection SeatAngleSupportVertSlot
        {
            get { return FSeatAngleSupport.VertSlot; }
            set { FSeatAngleSupport.VertSlot = value; }
        }

        /// <summary>
        /// Applies to the main support plate; the seat angle's own hole type is
        /// SeatAngleSupportHoleType.
        /// </summary>
        public HoleTypes SupportHoleType
        {
            get { return SupportPlate.HoleType; }
            set { SupportPlate.HoleType = value; }
        }
        public SlotDirection SupportVertSlot
        {
            get { return SupportPlate.VertSlot; }
            set { SupportPlate.VertSlot = value; }
        }

        /// <summary>
        /// Exposes the leg objects themselves, so edits made through them affect the connector
        /// directly.
        /// </summary>
        public TGenericPlate SeatAngleSupport
        {
            get { return FSeatAngleSupport; }
        }

        public TGenericPlate SeatAngleBeam
        {
            get { return FSeatAngleBeam; }
        }

        /// <summary>
        /// Top angle legs are the plates inherited from the base angle connector.
        /// </summary>
        public TGenericPlate TopAngleSupport
        {
            get { return AngleSupport; }
        }

        public TGenericPlate TopAngleBeam
        {
            get { return AngleBeam; }
        }

        /// <summary>
        /// The getter reads through SeatAngleSupport, which returns the same object the setter
        /// writes.
        /// </summary>
        public Weld WeldsSeatAngleSupport
        {
            get { return SeatAngleSupport.Weld; }
            set { FSeatAngleSupport.Weld = value; }
        }

        public double SeatAngleSupportWeldSize
        {
            get { return FSeatAngleSupport.WeldSize; }
            set { FSeatAngleSupport.WeldSize = value; }
        }

        /// <summary>
        /// A bolted support leg's horizontal length, taken from its bolt layout, overrides the
        /// stored value. The setter still stores a value, which is used once the leg is welded.
        /// </summary>
        public double SeatAngleLength
        {
            get
            {
                if (FSeatAngleSupport.PlateType == ConnectionTypes.Bolted)
                {
                    return (FSeatAngleSupport.LengthHorizontal);
                }
                else
                {
                    return (FSeatAngleLength);
                }
            }
            set
            {
                FSeatAngleLength = value;
            }
        }
        #endregion

        /// <summary>
        /// Seated connectors report a fit in the beam without checking anything.
        /// </summary>
        public override bool CheckConnectorFitInBeam()
        {
            return true;
        }
        #region TopAngleProperties

        /// <summary>
        /// The top angle properties forward to the inherited angle plates without further
        /// processing.
        /// </summary>
        public int TopAngleBeamNcol
        {
            get { return TopAngleBeam.ncol; }
            set { TopAngleBeam.ncol = value; }
        }

        public double TopAngleBeamSpaH
        {
            get { return TopAngleBeam.SpaH; }
            set { TopAngleBeam.SpaH = value; }
        }

	    public double TopAngleBeamLeH
	    {
		    get { return TopAngleBeam.LeH; }
            set { TopAngleBeam.LeH = value; }
	    }
        
        public double TopAngleBeamLeV
	    {
		    get { return TopAngleBeam.LeV; }
            set { TopAngleBeam.LeV = value; }
	    }
        
        public Bolt BoltsTopAngleBeam
        {
            get { return TopAngleBeam.Bolt; }
            set { TopAngleBeam.Bolt = value; }
        }

        public Weld WeldTopAngleBeam
        {
            get { return TopAngleBeam.Weld; }
            set { TopAngleBeam.Weld = value; }
        }

        public double TopAngleBeamWeldSize
        {
            get { return TopAngleBeam.WeldSize; }
            set { TopAngleBeam.WeldSize = value; }
        }
        public int TopAngleBeamNrow
        {
            get { return TopAngleBeam.nrow; }
            set { TopAngleBeam.nrow = value; }
        }

        public int TopAngleSupportNrow
        {
            get { return TopAngleSupport.nrow; }
            set { TopAngleSupport.nrow = value; }
        }

        public int SeatAngleBeamNrow
        {
            get { return FSeatAngleBeam.nrow; }
            set { FSeatAngleBeam.nrow = value; }
        }

        public int TopAngleSupportNcol
        {
            get { return TopAngleSupport.ncol; }
            set { TopAngleSupport.ncol = value; }
        }

        public double TopAngleSupportSpaH
        {
            get { return TopAngleSupport.SpaH; }
            set { TopAngleSupport.SpaH = value; }
        }

        public double TopAngleSupportLeH
        {
            get { return TopAngleSupport.LeH; }
            set { TopAngleSupport.LeH = value; }
        }

        public double TopAngleSupportLeV
        {
            get { return TopAngleSupport.LeV; }
            set { TopAngleSupport.LeV = value; }
        }

        public Bolt BoltsTopAngleSupport
        {
            get { return TopAngleSupport.Bolt; }
            set { TopAngleSupport.Bolt = value; }
        }

        public Weld WeldTopAngleSupport
        {
            get { return TopAngleSupport.Weld; }
            set { TopAngleSupport.Weld = value; }
        }

        public double TopAngleSupportWeldSize
        {
            get { return TopAngleSupport.WeldSize; }
            set { TopAngleSupport.WeldSize = value; }
        }

        public AngleLocation TopAngleLocation
        {
            get { return AngleLocation; }
            set { AngleLocation = value; }
        }

        /// <summary>
        /// Mirrors SeatAngleSection but uses TopAngleShortSideOnBeam to pick which dimension goes
        /// to the beam leg.
        /// </summary>
        public Section TopAngleSection
        {
            get
            { return TopAngleBeam.Section; }
            set
            {
                TopAngleSupport.Section = value;
                TopAngleBeam.Section = value;
                TopAngleSupport.tp = value.T;
                TopAngleBeam.tp = value.T;
                if (TopAngleShortSideOnBeam)
                {
                    TopAngleSupport.b = value.a;
                    TopAngleBeam.b = value.b;
                }
                else
                {
                    TopAngleSupport.b = value.b;
                    TopAngleBeam.b = value.a;
                }
            }
        }

        public Material TopAngleMaterial
        {
            get { return TopAngleBeam.Material; }
            set
            {
                TopAngleSupport.Material = value;
                TopAngleBeam.Material = value;
            }
        }

        /// <summary>
        /// Takes the larger horizontal length of the bolted legs, or the stored length when both
        /// legs are welded. For example, a bolted beam leg of 6 with a welded support leg gives 6.
        /// If neither leg is bolted or welded, the result is 0.
        /// </summary>
        public double TopAngleLength
        {
            get
            {
                double Result = 0.0;
                if (TopAngleBeam.PlateType == ConnectionTypes.Bolted)
                {
                    Result = TopAngleBeam.LengthHorizontal;
                }
                if (TopAngleSupport.PlateType == ConnectionTypes.Bolted)
                {
                    Result = Math.Max(Result, TopAngleSupport.LengthHorizontal);
                }
                if (TopAngleBeam.PlateType == ConnectionTypes.Welded &&
                    TopAngleSupport.PlateType == ConnectionTypes.Welded)
                {
                    Result = this.FTopAngleLength;
                }
                return Result;
            }
            set { FTopAngleLength = value; }
        }

        public bool TopAngleShortSideOnBeam
        {
            get { return FTopAngleShortSideOnBeam; }
            set { FTopAngleShortSideOnBeam = value; }
        }

        /// <summary>
        /// Caps the welded seat length in SetMinAngleSupportLength. The support flange width is
        /// used unless the support is welded, not a column flange, and an L section; in that case
        /// the cap is beam flange plus 4 weld sizes, so bf = 6 and w = 0.25 give 7.
        /// </summary>
        public double SupportConnectionWidth
        {
            get
            {
                if (SeatAngleSupport.PlateType == ConnectionTypes.Bolted)
                {
                    return (SupportSectionBf);
                }

                if (SupportPositionType == JointType.BeamToColumnFlange)
                {
                    return (SupportSectionBf);
                }

                if (SupportPlate.Section.Shape != SectionShapes.L)
                {
                    return (SupportSectionBf);
                }
                else
                {
                    return (BeamPlate.Section.bf + 4 * SeatAngleSupportWeldSize);
                }
            }
        }

        #endregion
        #endregion
    }
}
