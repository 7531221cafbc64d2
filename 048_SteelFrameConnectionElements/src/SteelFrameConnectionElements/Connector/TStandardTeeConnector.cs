using MathExtensions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using System;
using static SteelFrameConnectionElements.LanguageStrings.ElementLocations;
using static SteelFrameConnectionElements.LanguageStrings.LocationDescriptors;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>Base class for all tee connectors.</summary>
    public abstract class TStandardTeeConnector : TConnectorDXF
    {
        #region Constructors
        // creates a new instance of the connector
        // together with the two plates that form the tee

        /// <summary>Creates a new instance of a TStandardTeeConnector subclass</summary>
        public TStandardTeeConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            m_teeBeam = new TGenericPlate();
            m_teeSupport = new TGenericPlate();
            // The tee section starts unset; Section must be assigned before drawing, filling or
            // taking limits, since those read Section members of both tee plates without a null
            // check.
            m_section = null;

        }
        #endregion Constructors

        #region Private Methods
        private readonly TGenericPlate m_teeSupport;
        private readonly TGenericPlate m_teeBeam;

        private Section m_section;
        private FilletArrangeType m_arrangeType;
        private bool m_isBoltGroupNAatCG;

        // draws the tee
        private void DrawTee(Id3d d3d)
        {
            d3d.PushMatrix();

            // The vertical offset centres the tee over the beam depth and then shifts it by the
            // top-edge distance and eccentricity. For example, a beam length over support of 400
            // with a tee of 300, DistTopEdge 50 and no eccentricity gives (400 - 300) / 2 - 50 =
            // 0.
            d3d.Translate(
                m_teeBeam.Section.d,
                (GetBeamLengthOverSupport() - TeeLength) / 2 - DistTopEdge + VerticalEccentricity,
                HorizontalEccentricity
                );

            // This shifts the tee sideways by half the beam web plus half the tee stem, so the
            // stem sits against the face of the beam plate rather than through it.
            d3d.Translate(0, 0, (BeamPlate.tp + m_teeBeam.Section.tw) / 2);
            // The two rotations turn the section frame used by DrawSectionT into the connection
            // frame. Their order matters: swapping them gives a different orientation.
            d3d.RotateAboutZ(-270);
            d3d.RotateAboutY(-90);

            d3d.DrawSectionT(
                m_teeBeam.Section.d,
                m_teeBeam.Section.bf,
                m_teeBeam.Section.tw,
                m_teeBeam.Section.tf,
                m_teeBeam.Section.k,
                TeeLength,
                SectionType.Connector
                );

            d3d.PopMatrix();
        }

        // draws the bolts and welds on the support side of the tee
        private void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.Translate(
                0,
                (GetBeamLengthOverSupport() - TeeLength) / 2 - DistTopEdge + VerticalEccentricity,
                HorizontalEccentricity
            );

            // The support side is drawn twice, mirrored about Y, so that each half of the tee
            // flange shows its bolts or welds. The true and false flags tell the two halves apart.
            d3d.PushMatrix();
            d3d.RotateAboutY(90);
            // The offset moves the drawing off the centre plane by half the tee stem plus half the
            // beam plate, out to the flange. The mirrored half uses the opposite sign.
            d3d.Translate(-m_teeBeam.Section.tw / 2 - BeamPlate.tp / 2, 0, 0);
            d3d.DrawBoltsAndWelds(m_teeSupport, false);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.RotateAboutY(-90);
            d3d.Translate(m_teeBeam.Section.tw / 2 + BeamPlate.tp / 2, 0, 0);
            d3d.DrawBoltsAndWelds(m_teeSupport, true);
            d3d.PopMatrix();

            d3d.PopMatrix();
        } //DrawSupportSide

        // draws the tee-plate on the beam side of the tee
        private void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.Translate(
                0,
                (GetBeamLengthOverSupport() - TeeLength) / 2 - DistTopEdge + VerticalEccentricity,
                HorizontalEccentricity
            );

            // Only half the beam plate thickness is added, so the beam-side fasteners are drawn on
            // the face of the beam plate.
            d3d.Translate(0, 0, BeamPlate.tp / 2);

            d3d.DrawBoltsAndWelds(m_teeBeam, false);
            d3d.PopMatrix();
        } //DrawBeamSide


        #endregion

        #region Protected Methods

        /// <summary>The connection type of the connection from the support</summary>
        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            // The support-side tee face must share the connection type of the support plate. Most
            // getters and setters below check PlateType and quietly ignore values that do not
            // match it.
            TeeSupport.PlateType = Value;
        }

        /// <summary>The connection type of the connection from the beam</summary>
        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            base.SetBeamConnectionType(Value);
            // The beam-side tee face is kept in step with the beam plate's connection type for the
            // same reason.
            TeeBeam.PlateType = Value;
        }




        /// <summary>Overridden Mathod: to calculate a plate's distance from the top edge depending on the PosOfConnection</summary>
        protected override double GetDistTopEdge()
        {
            switch (PosOfConnection)
            {

                // For a top-located tee the distance is the largest of the user value, the top
                // cope depth and the beam's k dimension. With a Full weld arrangement the top
                // fillet also needs the beam weld size as clearance.
                case ConnectionPosition.TopLocated:
                    return Math.Max(Math.Max(DistTopEdgeUser, BeamPlate.Coped.dc1), BeamPlate.Section.k)
                        + (ArrangeType == FilletArrangeType.Full ? BeamWeldSize : 0.0);
                case ConnectionPosition.CenterLocated:
                    // For a centred tee the distance splits the spare beam length evenly. A beam
                    // length of 400 with a tee of 300 gives 50. The result is negative if the tee
                    // is longer than the beam length.
                    return (GetBeamLengthOverSupport() - TeeLength) / 2;
                case ConnectionPosition.BottomLocated:
                    // For a bottom-located tee the distance is measured down from the top. It
                    // leaves room for the bottom cope or k, whichever is larger, and for the
                    // bottom weld unless only lateral welds are used.
                    return GetBeamLengthOverSupport() - Math.Max(BeamPlate.Coped.dc2, BeamPlate.Section.k) -
                        TeeLength - (ArrangeType != FilletArrangeType.Lateral ? BeamWeldSize : 0.0);
            }
            // Any other position is treated as flush with the top edge.
            return 0;
        }

        /// <summary>Overridden method: materials are shared by AttachedPlates, BeamPlate and SupportPlates</summary>
        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            TeeSupport.Material = Value;
            TeeBeam.Material = Value;
        }


        protected virtual void FillTeeBeam()
        {

            // The beam-side face spans the tee length and is as wide as the tee depth. This must
            // run after Section and TeeLength are valid.
            TeeBeam.L = TeeLength;
            TeeBeam.h = TeeBeam.L;
            TeeBeam.b = TeeSupport.Section.d;

            // Fillet lengths are set only for welded faces. An unknown arrangement leaves the
            // earlier fillet values unchanged.
            if (TeeBeam.PlateType == ConnectionTypes.Welded)
                switch (ArrangeType)
                {
                    // side welds
                    case FilletArrangeType.Lateral:
                        TeeBeam.SideFillet = TeeBeam.L;
                        TeeBeam.BottomFillet = 0;
                        TeeBeam.TopFillet = 0;
                        break;
                    // welds along side and bottom
                    case FilletArrangeType.BottomLateral:
                        TeeBeam.SideFillet = TeeBeam.L;
                        // The bottom and top fillets stop short of the face width by the setback.
                        // With a face width of 150 and a setback of 13, each fillet is 137.
                        TeeBeam.BottomFillet = TeeBeam.b - BeamPlate.Setback;
                        TeeBeam.TopFillet = 0;
                        break;
                    // welds along side, bottom and top
                    case FilletArrangeType.Full:
                        TeeBeam.SideFillet = TeeBeam.L;
                        TeeBeam.BottomFillet = TeeBeam.b - BeamPlate.Setback;
                        TeeBeam.TopFillet = TeeBeam.b - BeamPlate.Setback;
                        break;
                    default:
                        break;
                }
        }

        protected virtual void FillTeeSupport()
        {

            // The horizontal gauge spans the flange less one edge distance on each side. A flange
            // of 200 with LeH 40 gives a gauge of 120.
            TeeSupport.SpaH = TeeSupport.Section.bf - 2 * TeeSupport.LeH;
            TeeSupport.L = TeeLength;
            // Each support-side face covers half the flange width, one on each side of the stem.
            TeeSupport.b = TeeSupport.Section.bf / 2;
            TeeSupport.h = TeeSupport.L;

            if (TeeSupport.PlateType == ConnectionTypes.Welded)
            {
                TeeSupport.SideFillet = TeeSupport.L;
                TeeSupport.TopFillet = 0;
                TeeSupport.BottomFillet = 0;
            }
        }

        protected override void FillSupportPlate()
        {
            base.FillSupportPlate();

            if (SupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                // The gauge goes through TeeSupportLeH, which returns 0 unless the tee support
                // face is bolted. In that case the gauge becomes the full flange width.
                SupportPlate.SpaH = TeeSupport.Section.bf - 2 * TeeSupportLeH;
                // The vertical edge distance and the length are set to INFINITE, so the support
                // plate has no finite edge limit.
                SupportPlate.LeV = MathEx.INFINITE;

                // The edge distance on the support plate comes from its half-width, less the
                // bolt's offset from the stem, less half the beam plate.
                SupportPlate.LeH = SupportPlate.b / 2 - (TeeSupport.b - TeeSupport.LeH) - BeamPlate.tp / 2;
            }

            SupportPlate.L = MathEx.INFINITE;

            if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                TeeSupport.BoltLength = SupportPlate.tp + TeeSupport.tp;
        }

        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();

            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                // An uncoped beam has no vertical edge limit. A coped beam measures its edge
                // distance from the cope, adding any drop of the tee below the top cope.
                if (BeamPlate.Coped.dc1 < MathEx.ZERO && BeamPlate.Coped.dc2 < MathEx.ZERO)
                {
                    BeamPlate.LeV = MathEx.INFINITE;
                    // The horizontal edge distance is whatever remains of the face width past the
                    // last bolt column and the setback, clamped at zero.
                    BeamPlate.LeH = Math.Max(TeeBeam.b - (TeeBeam.LeH + (TeeBeam.ncol - 1) * TeeBeam.SpaH + BeamPlate.Setback), 0);
                }
                else
                {
                    BeamPlate.LeV = TeeBeam.LeV + Math.Max(DistTopEdge - BeamPlate.Coped.dc1, 0);
                    BeamPlate.LeH = Math.Max(TeeBeam.b - (TeeBeam.LeH + (TeeBeam.ncol - 1) * TeeBeam.SpaH + BeamPlate.Setback), 0);
                }

            }


            // When the beam itself is a tee, the plate takes its web as the thickness and its
            // depth less both copes as the length. Min keeps the length no greater than the depth
            // even if a cope depth is negative.
            if (BeamPlate.Section.Shape == SectionShapes.T)
            {
                BeamPlate.tp = BeamSectionTw;
                BeamPlate.L = Math.Min(BeamSectionD - BeamCopedDc1 - BeamCopedDc2, BeamSectionD);
                BeamPlate.h = BeamSectionT;
            }
            if (TeeBeam.PlateType == ConnectionTypes.Bolted)
            {
                // The beam-side bolt grips the beam plate and the tee stem.
                TeeBeam.BoltLength = BeamPlate.tp + TeeBeam.tp;
            }
        }

        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);

            // No section row is listed until a tee section has been assigned.
            if (m_section != null)
                ConnectionElementList.AddSection(
                    m_section.Name,
                    Material.Name,
                    TeeLength,
                    m_section.Shape,
                    Description(Location),
                    BothMembers
                    );
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);

            TeeBeam.AddBasicElements(ConnectionElementList, Description(Location), BeamSide);
            // The support face is added twice because the tee has two flange halves, one on each
            // side of the stem.
            TeeSupport.AddBasicElements(ConnectionElementList, Description(Location), SupportSide);
            TeeSupport.AddBasicElements(ConnectionElementList, Description(Location), SupportSide);
        }

        #endregion Protected Methods

        #region Public Methods

        public override void AdjustGeometry()
        {
            base.AdjustGeometry();
            // The setback is never allowed below the tee's k dimension, so the beam clears the
            // fillet of the tee.
            BeamPlate.Setback = Math.Max(BeamPlate.Setback, TeeSupport.Section.k);
        }

        public override void UpdateData()
        {
            // Weld sizes and bolt counts are copied from the tee faces to the plates. This must
            // happen before base.UpdateData so the plates are filled with current values.
            BeamPlate.WeldSize = TeeBeam.WeldSize;
            SupportPlate.WeldSize = TeeSupport.WeldSize;

            BeamPlate.nrow = TeeBeam.nrow;
            BeamPlate.ncol = TeeBeam.ncol;
            SupportPlate.nrow = TeeSupport.nrow;
            SupportPlate.ncol = TeeSupport.ncol;
            BeamPlate.Setback = Math.Max(BeamPlate.Setback, TeeSupport.Section.k);

            // The tee faces are filled before the base update, because FillSupportPlate and
            // FillBeamPlate read their widths and edge distances.
            FillTeeBeam();
            FillTeeSupport();
            base.UpdateData();
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);

            DrawTee(d3d);

            if (IncludeSupportSide)
                DrawSupportSide(d3d);

            if (IncludeBeamSide)
                DrawBeamSide(d3d);

        }

        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            // The Y limits run from the top edge of the tee down by the tee length, measured from
            // the beam's mid-depth.
            MinY = BeamPlate.Section.d / 2 - GetDistTopEdge() - TeeLength;
            MinZ = HorizontalEccentricity - TeeSupport.Section.bf / 2;

            MaxX = TeeSupport.Section.d;
            MaxY = BeamPlate.Section.d / 2 - GetDistTopEdge();
            MaxZ = HorizontalEccentricity + TeeSupport.Section.bf / 2;

        }
        #endregion Public Methods

        #region Public Properties

        /// <summary>Gets or sets the tee length, L, of plates in the connection</summary>
        public double TeeLength
        {
            /// <summary>get plate length</summary>
            get
            {

                // The length comes only from bolted faces. When both faces are welded, the
                // beam-side length is used. A welded beam side with a welded support side gives
                // that beam-side length, and other mixed cases fall back to the bolted values.
                double BeamLength = 0;

                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    BeamLength = TeeBeam.Length;


                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    return Math.Max(BeamLength, TeeSupport.Length);

                if (TeeBeam.PlateType == ConnectionTypes.Welded && TeeSupport.PlateType == ConnectionTypes.Welded)
                    return TeeBeam.Length;

                return BeamLength;

            }

            /// <summary>set plate length</summary>
            set
            {
                // Setting the length writes both faces, but the getter reads Length, not L. What
                // it returns depends on how those two relate.
                TeeSupport.L = value;
                TeeBeam.L = value;
            }

        }

        /// <summary>Gets or Sets the bolt properties--bolted connections only--to BeamPlate</summary>
        public Bolt BoltsBeam
        {
            // The getter returns null unless the beam face is bolted. The setter applies the value
            // to each plate that is bolted and skips the others.
            get { return TeeBeam.PlateType == ConnectionTypes.Bolted ? TeeBeam.Bolt : null; }
            set
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    TeeBeam.Bolt = value;

                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    BeamPlate.Bolt = value;
            }
        }

        /// <summary>Gets or sets the bolts properties-- bolted connections only--to SupportPlate</summary>
        public Bolt BoltsSupport
        {
            get { return TeeSupport.PlateType == ConnectionTypes.Bolted ? TeeSupport.Bolt : null; }
            set
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    TeeSupport.Bolt = value;

                if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                    SupportPlate.Bolt = value;
            }
        }

        /// <summary>Gets or sets a boolean indicating whether both the bolt group and the
        /// centroid of Tee shape is coincide with the neutral axis of the tee section</summary>
        /// <remarks>If it is false, beam is deemed to be laterally braced against torsion and no loss of steel section is assumed</remarks>
        /// <value>True: if bolt group and centroid coincide with the neutral axis</value>
        public bool IsBoltGroupNAatCG
        {
            get
            {
                return m_isBoltGroupNAatCG;
            }
            set
            {
                m_isBoltGroupNAatCG = value;
            }
        }

        /// <summary>Gets or Sets the Weld properties to BeamPlate</summary>
        public Weld WeldBeam
        {
            get { return TeeBeam.PlateType == ConnectionTypes.Welded ? TeeBeam.Weld : null; }
            set
            {
                if (TeeBeam.PlateType == ConnectionTypes.Welded)
                    TeeBeam.Weld = value;

                if (BeamPlate.PlateType == ConnectionTypes.Welded)
                    BeamPlate.Weld = value;

            }
        }

        /// <summary>Gets or sets the Weld properties to SupportPlate</summary>
        public Weld WeldSupport
        {
            get { return TeeSupport.PlateType == ConnectionTypes.Welded ? TeeSupport.Weld : null; }
            set
            {
                if (TeeSupport.PlateType == ConnectionTypes.Welded)
                    TeeSupport.Weld = value;

                if (SupportPlate.PlateType == ConnectionTypes.Welded)
                    SupportPlate.Weld = value;
            }
        }

        /// <summary>Gets or Sets the beam Weld size</summary>
        public double BeamWeldSize { get { return TeeBeam.WeldSize; } set { TeeBeam.WeldSize = value; } }

        /// <summary>Gets or sets the support side Weld size</summary>
        public double SupportWeldSize { get { return TeeSupport.WeldSize; } set { TeeSupport.WeldSize = value; } }

        /// <summary>Gets or sets the tee section</summary>
        public Section Section
        {
            get { return m_section; }
            set
            {
                m_section = value;
                TeeSupport.Section = value;
                TeeBeam.Section = value;
                // The support face takes the flange thickness and the beam face takes the stem
                // thickness. A null value throws here after m_section has already been replaced.
                TeeSupport.tp = value.tf;
                TeeBeam.tp = value.tw;
            }
        }

        /// <summary>Gets or sets the type of weld arrangements between support and tee</summary>
        public FilletArrangeType ArrangeType
        {
            get { return m_arrangeType; }
            set { m_arrangeType = value; }
        }

        /// <summary>Gets the tee surface plates to be in contact with the support</summary>
        public TGenericPlate TeeSupport
        {
            get { return m_teeSupport; }
        }

        /// <summary>Gets the tee surface plates to be in contact with the beam</summary>
        public TGenericPlate TeeBeam
        {
            get { return m_teeBeam; }
        }

        #region Option Properties

        /// <summary>The edge to bolt hole distance in the vertical direction--for bolted connections only of attached plates</summary>
        public double TeeSupportLeV
        {
            get
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    return TeeSupport.LeV;
                else
                    return 0;
            }
            set
            {

                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                {
                    TeeSupport.LeV = value;
                }
            }
        }

        /// <summary>The vertical offset between bolts in adjacent rows-for bolted connections only</summary>
        public double TeeSupportVerticalStagger
        {
            get
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    return TeeSupport.VerticalStagger;
                else
                    return 0;
            }
            set
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    TeeSupport.VerticalStagger = value;

                if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                    SupportPlate.VerticalStagger = value;

            }
        }

        /// <summary>The edge to bolt hole distance in the horizontal direction--for bolted connections only of attached plates</summary>
        public double TeeSupportLeH
        {
            get
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    return TeeSupport.LeH;
                else
                    return 0;
            }
            set
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    TeeSupport.LeH = value;

            }
        }

        /// <summary>The bolt to bolt spacing between bolts in adjacent rows--for bolted connections only of attached plates</summary>
        public double TeeSupportSpav
        {
            get
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    return TeeSupport.SpaV;
                else
                    return 0;
            }
            set
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    TeeSupport.SpaV = value;

                if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                    SupportPlate.SpaV = value;
            }

        }

        /// <summary>The number of bolts in a column--for bolted connections only</summary>
        public int TeeSupportncol
        {
            get
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    return TeeSupport.ncol;
                else
                    return 0;
            }
            set
            {
                // The count is stored whatever the connection type, unlike the other options. The
                // getter still reports 0 unless the face is bolted.
                TeeSupport.ncol = value;

            }
        }

        /// <summary>The number of bolts in a row--for bolted connections only</summary>
        public int TeeSupportnrow
        {
            get
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    return TeeSupport.nrow;
                else
                    return 0;
            }
            set
            {
                TeeSupport.nrow = value;

            }
        }

        /// <summary>Holes may be standard, oversize or slotted--for bolted connections only (EC3)</summary>
        /// <remarks>Default: Standard</remarks>
        public SlotDirection TeeSupportVertSlot
        {
            get
            {
                // Faces that are not bolted report the default slot and hole settings, and values
                // set on them are dropped.
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    return TeeSupport.VertSlot;
                else
                    return SlotDirection.TransverseToForce;
            }
            set
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    TeeSupport.VertSlot = value;
            }
        }

        /// <summary>Holes may be be standard, oversize or slotted--for bolted connections only (CSA)</summary>
        /// <remarks>Default: Standard</remarks>
        public HoleTypes TeeSupportHoleType
        {
            get
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    return TeeSupport.HoleType;
                else
                    return HoleTypes.Standard;
            }
            set
            {
                if (TeeSupport.PlateType == ConnectionTypes.Bolted)
                    TeeSupport.HoleType = value;
            }
        }




        /// <summary>The edge to bolt hole distance in the vertical direction--for bolted connections only TeeBeam</summary>
        public double TeeBeamLeV
        {
            get
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    return TeeBeam.LeV;
                else
                    return 0;
            }
            set
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    TeeBeam.LeV = value;
            }
        }

        /// <summary>The vertical offset between bolts in adjacent rows-for bolted connections only TeeBeam</summary>
        public double TeeBeamVerticalStagger
        {
            get
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    return TeeBeam.VerticalStagger;
                else
                    return 0;
            }
            set
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    TeeBeam.VerticalStagger = value;

                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    BeamPlate.VerticalStagger = value;
            }
        }

        /// <summary>The edge to bolt hole distance in the horizontal direction--for bolted connections only TeeBeam</summary>
        public double TeeBeamLeH
        {
            get
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    return TeeBeam.LeH;
                else
                    return 0;
            }

            set
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    TeeBeam.LeH = value;
            }

        }

        /// <summary>The bolt to bolt spacing between bolts in adjacent rows--for bolted connections only TeeBeam</summary>
        public double TeeBeamSpaV
        {
            get
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    return TeeBeam.SpaV;
                else
                    return 0;
            }
            set
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    TeeBeam.SpaV = value;

                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    BeamPlate.SpaV = value;
            }
        }

        /// <summary>The bolt to bolt spacing between bolts in adjacent columns--for bolted connections only TeeBeam</summary>
        public double TeeBeamSpaH
        {
            get
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    return TeeBeam.SpaH;
                else
                    return 0;
            }
            set
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    TeeBeam.SpaH = value;

                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    BeamPlate.SpaH = value;
            }
        }

        /// <summary>The number of bolts in a column--for bolted connections only TeeBeam</summary>
        public int TeeBeamncol
        {
            get
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    return TeeBeam.ncol;
                else
                    return 0;
            }
            set
            {
                TeeBeam.ncol = value;
            }
        }

        /// <summary>The number of bolts in a row--for bolted connections only TeeBeam</summary>
        public int TeeBeamnrow
        {
            get
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    return TeeBeam.nrow;
                else
                    return 0;
            }
            set
            {
                TeeBeam.nrow = value;

            }
        }

        /// <summary>Holes may be standard, oversize or slotted--for bolted connections only TeeBeam (EC3)</summary>
        /// <remarks>Default: Standard</remarks>
        public SlotDirection TeeBeamVertSlot
        {
            get
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    return TeeBeam.VertSlot;
                else
                    return SlotDirection.TransverseToForce;
            }

            set
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    TeeBeam.VertSlot = value;
            }
        }

        /// <summary>Holes may be be standard, oversize or slotted--for bolted connections only TeeBeam (CSA)</summary>
        /// <remarks>Default: Standard</remarks>
        public HoleTypes TeeBeamHoleType
        {
            get
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    return TeeBeam.HoleType;
                else
                    return HoleTypes.Standard;

            }
            set
            {
                if (TeeBeam.PlateType == ConnectionTypes.Bolted)
                    TeeBeam.HoleType = value;
            }
        }


        /// <summary>Slots should be oriented with respect to the existing BeamPlate</summary>
        /// <remarks>Default: perpendicular to the direction of the buckling (EC3)</remarks>
        public SlotDirection BeamVertSlot
        {
            get
            {
                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    return BeamPlate.VertSlot;
                else
                    return SlotDirection.TransverseToForce;
            }
            set
            {
                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    BeamPlate.VertSlot = value;
            }
        }

        /// <summary>Holes may be be standard, oversize or slotted--for bolted connections (CSA)</summary>
        /// <remarks>Default: Standard</remarks>
        public HoleTypes BeamHoleType
        {
            get
            {
                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    return BeamPlate.HoleType;
                else
                    return HoleTypes.Standard;

            }
            set
            {
                if (BeamPlate.PlateType == ConnectionTypes.Bolted)
                    BeamPlate.HoleType = value;
            }
        }


        /// <summary>Slots should be oriented with respect to SupportPlate</summary>
        /// <remarks>Default: perpendicular to the direction of the buckling (EC3)</remarks>
        public SlotDirection SupportVertSlot
        {
            get
            {
                if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                    return SupportPlate.VertSlot;
                else
                    return SlotDirection.TransverseToForce;
            }
            set
            {
                if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                    SupportPlate.VertSlot = value;
            }
        }

        /// <summary>Holes may be be standard, oversize or slotted--for bolted connections (CSA)</summary>
        /// <remarks>Default: Standard</remarks>
        public HoleTypes SupportHoleType
        {
            get
            {
                if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                    return SupportPlate.HoleType;
                else
                    return HoleTypes.Standard;

            }
            set
            {
                if (SupportPlate.PlateType == ConnectionTypes.Bolted)
                    SupportPlate.HoleType = value;
            }
        }

        #endregion Option Properties

        #endregion Public Properties
    } //TStandardTeeConnector

}//SteelFrameConnectionElements
