/*
 * Models a welded beam connection that adds a top and a bottom extension plate when the beam
 * frames into the web of an I-shaped column, and draws those plates, an optional vertical web
 * stiffener, the beam welds and erection plates in 3D. The plate sizes come from the column
 * section and beam setback, and the weld settings are held in fields exposed as properties.
 * UpdateData writes the current extension length and width onto both plates and rebuilds the
 * slope/skew transformer that every drawing routine uses to place parts. Setting angles, welds and
 * sizes and then calling UpdateData before drawing keeps the plate data and the transformer in
 * step with the connection. Whether the top plate has a column web weld changes both the plate
 * length and its corner clip.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using SectionIInfo = SteelFrameConnectionElements.Design.SectionIInfo;
using Bentley.Structural.Units;
//---------------------------------------------------------------------
// Temporary Comments Start - Dissable compiler warning
#pragma warning disable 0219, 0169, 0618

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Derived connectors supply the rest of the connection; this base owns the two extension plate
    /// objects and keeps their material, thickness and size in step with the connection.
    /// </summary>
    public abstract class TDWConnector : SteelFrameConnectionElements.Connector.TConnectorDXF
    {
        #region private Data
        //...................................................................
        private readonly TGenericPlate m_topExtensionPlate;
        private readonly TGenericPlate m_bottomExtensionPlate;
        //...................................................................
        private SlantAnglesTransformer m_transformer;
        /// <summary>
        /// Whether this is null is what IsExtentionPlateWeldedToColumnWeb reports, so assigning it
        /// changes ExtentionLength and ExtentionPlateCornerClip.
        /// </summary>
        private Weld m_extentionPlateColumnWebWeld;
        private double m_extentionPlateColumnWebWeldSize;
        private Weld m_bottomExtentionPlateColumnWebWeld;
        private double m_bottomExtentionPlateColumnWebWeldSize;
        /// <summary>
        /// Only written, through AddAditionalJointInfo.
        /// </summary>
        private bool m_considerPartialWeldLength = false;
        /// <summary>
        /// The same type, size and weld object are drawn on both beam flanges; a FullPenetration
        /// type is also what makes erection plates appear.
        /// </summary>
        private WeldTypeDraw m_beamFlangeWeldType;
        private double m_beamFlangeWeldSize;
        private Weld m_beamFlangeWeld;
        private WeldTypeDraw m_beamWebWeldType;
        private double m_beamWebWeldSize;
        private Weld m_beamWebWeld;
        private double m_stiffenerVerticalWeldSize;
        private Weld m_stiffenerVerticalWeld;
        /// <summary>
        /// Read only by the support point view, and only when the extension plates are valid.
        /// </summary>
        private bool m_hasVerticalStiffener;
        //...................................................................
        //...................................................................
        #endregion
        #region private Methods

        void UpdateTransformer()
        {
            m_transformer = new SlantAnglesTransformer(this.SlopeAngle, this.SkewAngle);
        }

        /// <summary>
        /// Built fresh on each call, so it reflects the beam section and BeamFlangePosition current
        /// at that moment.
        /// </summary>
        SteelFrameConnectionElements.Design.SectionIInfo CreateBeamSectionInfo() //const
        {
            return new SectionIInfo(this.BeamPlate.Section, this.BeamFlangePosition);
        }

        SteelFrameConnectionElements.Design.SectionIInfo CreateColumnSectionInfo() //const
        {
            return new SectionIInfo(this.SupportPlate.Section, this.ColumnFlangePosition);
        }

        #region Extension plate Draw

        /// <summary>
        /// The stiffener sits just under the top extension plate: its offset is the transformed
        /// height of the underside of the beam top flange less the plate thickness. The cope term
        /// drops to zero when CopedDc1 is smaller than the plate thickness; with CopedDc1 = 2,
        /// thickness 0.5 and CosSlope() returning 1 it gives 2 - 0.5 = 1.5. The cope length passed
        /// is capped at 1.25 in.
        /// </summary>
        private void DrawSupportPointViewDrawWeldedWebVerticalStiffener(Id3d d3d)
        {
            SectionIInfo info = CreateBeamSectionInfo();

            double distanceToTheBeam = m_transformer.TransformXY(0.0, info.d - info.tfTop, 0.0).y - ExtensionPlateThickness;

            d3d.VerticalWebStiffener(
                distanceToTheBeam,
                this.ExtentionLength,
                this.ExtentionPlateCornerClip,
                BeamPlate.CopedDc1 - info.tfTop,
                (BeamPlate.CopedDc1 < this.ExtensionPlateThickness) ? 0.0 : (BeamPlate.CopedDc1 / CosSlope() - ExtensionPlateThickness),
                Math.Min(BeamPlate.CopedCt, 1.25 * GlobalUnitSystem.Length.In),
                VerticalStiffenerThickness,
                StiffenerVerticalWeldSize,
                BeamSectionD,
                ExtensionPlateThickness,
                ExtentionLength,
                m_transformer
            );
        }

        /// <summary>
        /// Rotates into the plate plane and shifts by half the width and the full length, so the
        /// plate is centred across the column and extends back by ExtentionLength. Two side welds
        /// run from 2 × weld size up to the corner clip, and the end weld runs between the clips at
        /// the far edge using the column web weld size. For example, width 15, length 6, clip 0.75
        /// and weld 0.25 give side welds from y = 0.5 to 5.25 and an end weld from x = 0.75 to
        /// 14.25. The top and bottom plates differ only in which weld sizes are read.
        /// </summary>
        private void DrawSupportPointViewDrawExtentionPlate(Id3d d3d, bool IsTopFlangeWeld)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(90.0);
            d3d.RotateAboutX(-90.0);
            d3d.Translate(-ExtentionWidth / 2, -ExtentionLength, ExtensionPlateThickness / 2);

            if (IsTopFlangeWeld)
            {
                // Both corners of the plate are clipped by the same amount, which is zero unless
                // the plate is welded to the column web.
                d3d.DrawPlateWithCornerClips(ExtentionWidth, ExtentionLength, ExtensionPlateThickness, this.ExtentionPlateCornerClip, ExtentionPlateCornerClip, true, PlateTypes.Stiffener);
                d3d.DrawFilletWeld(new xyz(0, 2 * ExtentionWeldSize), new xyz(0, ExtentionLength - ExtentionPlateCornerClip), ExtentionWeldSize, ExtensionPlateThickness);
                d3d.DrawFilletWeld(new xyz(ExtentionWidth, ExtentionLength - ExtentionPlateCornerClip), new xyz(ExtentionWidth, 2 * ExtentionWeldSize), ExtentionWeldSize, ExtensionPlateThickness);
                d3d.DrawFilletWeld(new xyz(ExtentionPlateCornerClip, ExtentionLength), new xyz(ExtentionWidth - ExtentionPlateCornerClip, ExtentionLength), this.ExtentionPlateColumnWebWeldSize, ExtensionPlateThickness);
            }
            else
            {
                d3d.DrawPlateWithCornerClips(ExtentionWidth, ExtentionLength, ExtensionPlateThickness, this.ExtentionPlateCornerClip, ExtentionPlateCornerClip, true, PlateTypes.Stiffener);
                d3d.DrawFilletWeld(new xyz(0, 2 * this.BottomExtentionWeldSize), new xyz(0, ExtentionLength - ExtentionPlateCornerClip), this.BottomExtentionWeldSize, ExtensionPlateThickness);
                d3d.DrawFilletWeld(new xyz(ExtentionWidth, ExtentionLength - ExtentionPlateCornerClip), new xyz(ExtentionWidth, 2 * this.BottomExtentionWeldSize), this.BottomExtentionWeldSize, ExtensionPlateThickness);
                d3d.DrawFilletWeld(new xyz(ExtentionPlateCornerClip, ExtentionLength), new xyz(ExtentionWidth - ExtentionPlateCornerClip, ExtentionLength), this.BottomExtentionPlateColumnWebWeldSize, ExtensionPlateThickness);
            }

            // Restoring the matrix here lets the caller's own push/pop pair wrap a single
            // translation per plate.
            d3d.PopMatrix();
        }

        /// <summary>
        /// The stiffener is drawn before the plates and outside their matrices, so it is placed
        /// only through the transformer.
        /// </summary>
        private void DrawSupportPointViewDrawBeamToColumnWeb(Id3d d3d)
        {
            if (HasVerticalStiffener)
            {
                DrawSupportPointViewDrawWeldedWebVerticalStiffener(d3d);
            }

            SectionIInfo info = CreateBeamSectionInfo();

            // Each plate gets its own push/pop so that the top plate's translation does not carry
            // over into the bottom plate's.
            d3d.PushMatrix();
            // The top plate is raised to the transformed underside of the top flange (d/2 -
            // tfTop), and the bottom plate goes to the transformed bottom face (-d/2); only the y
            // component is used for each shift.
            xyz v = m_transformer.TransformXY(0.0, info.d / 2.0 - info.tfTop, ExtentionLength);
            d3d.Translate(0.0, v.y, 0.0);
            DrawSupportPointViewDrawExtentionPlate(d3d, true);
            d3d.PopMatrix();

            d3d.PushMatrix();
            xyz v2 = m_transformer.TransformXY(0.0, -info.d / 2.0, ExtentionLength);
            d3d.Translate(0.0, v2.y, 0.0);
            DrawSupportPointViewDrawExtentionPlate(d3d, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Both flanges share one flange weld definition and differ only by the flange thickness
        /// passed with it (tfTop or tfBot); the cope dimensions come from the beam plate.
        /// </summary>
        private void DrawBeamPointViewDrawBeamWelds(Id3d d3d)
        {
            SectionIInfo info = CreateBeamSectionInfo();

            d3d.SectionIWelded(
                new RSectionIDimensions(info.d, info.tw, info.k1, info.bfTop, info.tfTop, info.kTop, info.bfBot, info.tfBot, info.kBot),
                new Definitions.Elements.RCope(BeamPlate.CopedDc1, BeamPlate.CopedCt, BeamPlate.CopedDc2, BeamPlate.CopedCb),
                new Definitions.Elements.RWeldInfo(m_beamFlangeWeld, m_beamFlangeWeldType, m_beamFlangeWeldSize, info.tfTop),
                new Definitions.Elements.RWeldInfo(m_beamFlangeWeld, m_beamFlangeWeldType, m_beamFlangeWeldSize, info.tfBot),
                new Definitions.Elements.RWeldInfo(m_beamWebWeld, m_beamWebWeldType, m_beamWebWeldSize, info.tw),
                m_transformer,
                0.0,
                0.0
            );
        }

        private void DrawBeamPointViewDrawErectionPlates(Id3d d3d)
        {
            // Erection plate is only drawn if connection uses complete penetration welds as erection welds may be removed

            if (m_beamFlangeWeldType != WeldTypeDraw.FullPenetration)
            {
                return;
            }

            // Plates are 1/8 in thick and 0.5 in high against a column flange, otherwise 1 in high
            // and moved back from the support by half their height (0.5 in).
            double errectionPlateThickness = 0.125 * GlobalUnitSystem.Length.In;
            double errectionPlateHeight = IsBeamToColumnFlange() ? (0.5 * GlobalUnitSystem.Length.In) : (1.0 * GlobalUnitSystem.Length.In);
            double distanceToSupport = IsBeamToColumnFlange() ? 0.0 : errectionPlateHeight / 2.0;

            SectionIInfo info = CreateBeamSectionInfo();

            // Bottom Erection Eead Plate
            d3d.PushMatrix();
            // The bottom plate sits fully below the bottom flange, offset down by its own
            // thickness, and spans the top flange width centred on the beam.
            d3d.Translate(m_transformer.TransformXY(-info.bfTop / 2.0, -(info.d / 2.0 + errectionPlateThickness), -distanceToSupport));
            d3d.DrawSlantedPlate(errectionPlateThickness, info.bfTop, errectionPlateHeight, m_transformer);
            d3d.PopMatrix();

            // Top Erection Eead Plate
            d3d.PushMatrix();
            // The top plate sits directly under the top flange, so its top face meets the
            // underside of that flange.
            d3d.Translate(m_transformer.TransformXY(-info.bfTop / 2.0, (info.d / 2.0 - info.tfTop - errectionPlateThickness), -distanceToSupport));
            d3d.DrawSlantedPlate(errectionPlateThickness, info.bfTop, errectionPlateHeight, m_transformer);
            d3d.PopMatrix();
        }
        #endregion
        //...................................................................
        //.................................................................
        //...................................................................
        //...................................................................

        #endregion //private methods
        #region protected virtual methods
        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            // Keeps both extension plates in the same material as the rest of the connection.
            m_topExtensionPlate.Material = Value;
            m_bottomExtensionPlate.Material = Value;
        }


        /// <summary>
        /// Uses the larger of the two cope lengths plus the setback; ct = 3, cb = 2 and setback 0.5
        /// give 3.5.
        /// </summary>
        protected double GetCopedPlateEccentricity()
        {
            return Math.Max(this.BeamPlate.Coped.ct, this.BeamPlate.Coped.cb) + this.BeamPlate.Setback;
        }
        /// <summary>
        /// Returns the user-entered distance unchanged, with no geometric derivation.
        /// </summary>
        protected override double GetDistTopEdge()
        {
            return DistTopEdgeUser;
        }
        protected override void FillSupportPlate()
        {
            base.FillSupportPlate();
        }
        /// <summary>
        /// The beam plate stands for the top flange only: thickness tfTop, and both length and
        /// width set to bfTop; bottom flange sizes are not used.
        /// </summary>
        protected override void FillBeamPlate()
        {
            SectionIInfo info = CreateBeamSectionInfo();

            this.BeamPlate.tp = info.tfTop;
            this.BeamPlate.L = info.bfTop;
            this.BeamPlate.b = info.bfTop;
        }


        protected override void AddSectionsElement(Elements.TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
        }

        protected override void AddPlatesElement(Elements.TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
        }
        /// <summary>
        /// The extension plates are listed on the support side only under the same condition that
        /// enables their drawing.
        /// </summary>
        protected override void AddBasicPlatesElement(Elements.TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);

            if (IsValidExtentionPlate())
            {
                m_topExtensionPlate.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(this.Location), ElementLocations.SupportSide);
            }

            if (IsValidExtentionPlate())
            {
                m_bottomExtensionPlate.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(this.Location), ElementLocations.SupportSide);
            }
        }

        /// <summary>
        /// True only for a beam framing into the web of an I-shaped column; the drawing, the
        /// element list and the plate sizes all depend on this condition.
        /// </summary>
        protected bool IsValidExtentionPlate()
        {
            return IsBeamToColumnWeb() && this.SupportPlate.Section.Shape == SectionShapes.I;
        }

        /// <summary>
        /// This connector always treats the beam as outside the support.
        /// </summary>
        protected override bool GetIsBeamInsideSupport()
        {
            return false;
        }
        #endregion
        #region public methods
        //...................................................................
        //. Constructor, Destructor, Constructor by copy, operators  ........
        //...................................................................
        public TDWConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            // Both plates are created before the transformer is built, and each is marked Welded
            // so the element list classifies it that way.
            m_topExtensionPlate = new TGenericPlate();
            m_topExtensionPlate.PlateType = ConnectionTypes.Welded;

            m_bottomExtensionPlate = new TGenericPlate();
            m_bottomExtensionPlate.PlateType = ConnectionTypes.Welded;

            m_transformer = new SlantAnglesTransformer(this.SlopeAngle, this.SkewAngle);
        }

        /// <summary>
        /// Base data is refreshed first, and then each plate's L is set to the clear depth between
        /// the column flanges and its b to the extension length. The transformer is rebuilt last
        /// from the current angles.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();

            m_topExtensionPlate.L = ExtentionWidth;
            m_topExtensionPlate.b = ExtentionLength;

            m_bottomExtensionPlate.L = ExtentionWidth;
            m_bottomExtensionPlate.b = ExtentionLength;

            UpdateTransformer();
        }

        /// <summary>
        /// The extension plates are drawn only for the web case; in any other case only the base
        /// drawing appears.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);

            if (!IsValidExtentionPlate())
            {
                return;
            }

            DrawSupportPointViewDrawBeamToColumnWeb(d3d);
        }

        /// <summary>
        /// One 90° turn about Y is shared by the beam welds and the erection plates and undone
        /// afterwards, so both are placed in the same rotated frame.
        /// </summary>
        public override void DrawBeamPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawBeamPointView(d3d, IncludeSupportSide, IncludeBeamSide);

            d3d.PushMatrix();
            d3d.RotateAboutY(90.0);

            DrawBeamPointViewDrawBeamWelds(d3d);
            DrawBeamPointViewDrawErectionPlates(d3d);

            d3d.PopMatrix();
        }

        public void AddAditionalJointInfo(bool ConsiderPartialWeldLength)
        {
            m_considerPartialWeldLength = ConsiderPartialWeldLength;
        }

        /// <summary>
        /// Only the top plate's column web weld is checked; the bottom one has no effect here or on
        /// the lengths derived from it.
        /// </summary>
        public bool IsExtentionPlateWeldedToColumnWeb()
        {
            return (m_extentionPlateColumnWebWeld != null);
        }

        public Weld TopExtentionWeld
        {
            get
            {
                return m_topExtensionPlate.Weld;
            }
            set
            {
                m_topExtensionPlate.Weld = value;
            }
        }

        public Weld BottomExtentionWeld
        {
            get
            {
                return m_bottomExtensionPlate.Weld;
            }
            set
            {
                m_bottomExtensionPlate.Weld = value;
            }
        }


        /// <summary>
        /// Returns the top plate; the bottom plate is exposed separately.
        /// </summary>
        public TGenericPlate ExtentionPlate
        {
            get
            {
                return m_topExtensionPlate;
            }
        }

        public TGenericPlate BottomExtentionPlate
        {
            get
            {
                return m_bottomExtensionPlate;
            }
        }

        /// <summary>
        /// Half the widest column flange plus the beam setback, minus half the web thickness when
        /// welded to the web or minus k1 otherwise. With bf = 12, setback 0.5, tw = 0.5 and k1 = 1:
        /// welded 6 + 0.5 - 0.25 = 6.25, otherwise 6 + 0.5 - 1 = 5.5. A non-I support gives 0.
        /// </summary>
        public double ExtentionLength
        {
            get
            {
                // Extension plate is only for W sections

                if (this.SupportPlate.Section.Shape != SectionShapes.I)
                {
                    return 0.0;
                }

                SectionIInfo col = CreateColumnSectionInfo();

                if (IsExtentionPlateWeldedToColumnWeb() == true)
                {
                    return 0.5 * Math.Max(col.bfTop, col.bfBot) + BeamPlate.Setback - col.tw / 2.0;
                }
                else
                {
                    return 0.5 * Math.Max(col.bfTop, col.bfBot) + BeamPlate.Setback - col.k1;
                }
            }
        }

        /// <summary>
        /// The clear depth between the column flanges, so the plate fits inside them; d = 14 with
        /// 0.75 flanges gives 12.5.
        /// </summary>
        public double ExtentionWidth
        {
            get
            {
                // Extension plate is only for W sections

                if (this.SupportPlate.Section.Shape != SectionShapes.I)
                {
                    return 0.0;
                }
                SectionIInfo col = CreateColumnSectionInfo();

                return col.d - col.tfTop - col.tfBot;
            }
        }

        /// <summary>
        /// Size of the top plate's two side welds in the drawing.
        /// </summary>
        public double ExtentionWeldSize
        {
            get
            {
                return m_topExtensionPlate.WeldSize;
            }
            set
            {
                m_topExtensionPlate.WeldSize = value;
            }
        }
        /// <summary>
        /// Size of the bottom plate's two side welds in the drawing.
        /// </summary>
        public double BottomExtentionWeldSize
        {
            get
            {
                return m_bottomExtensionPlate.WeldSize;
            }
            set
            {
                m_bottomExtensionPlate.WeldSize = value;
            }
        }

        public Weld ExtentionPlateColumnWebWeld
        {
            get
            {
                return m_extentionPlateColumnWebWeld;
            }
            set
            {
                m_extentionPlateColumnWebWeld = value;
            }
        }

        public Weld BottomExtentionPlateColumnWebWeld
        {
            get
            {
                return m_bottomExtentionPlateColumnWebWeld;
            }
            set
            {
                m_bottomExtentionPlateColumnWebWeld = value;
            }
        }

        /// <summary>
        /// Size of the top plate's end weld along the column web.
        /// </summary>
        public double ExtentionPlateColumnWebWeldSize
        {
            get
            {
                return m_extentionPlateColumnWebWeldSize;
            }
            set
            {
                m_extentionPlateColumnWebWeldSize = value;
            }
        }

        /// <summary>
        /// Size of the bottom plate's end weld along the column web.
        /// </summary>
        public double BottomExtentionPlateColumnWebWeldSize
        {
            get
            {
                return m_bottomExtentionPlateColumnWebWeldSize;
            }
            set
            {
                m_bottomExtentionPlateColumnWebWeldSize = value;
            }
        }

        /// <summary>
        /// Zero unless the top plate is welded to the column web; otherwise the larger of tw/2 and
        /// k1 - tw/2, so tw = 0.5 and k1 = 1 give max(0.25, 0.75) = 0.75. It reads the support
        /// section directly, not through ColumnFlangePosition.
        /// </summary>
        public double ExtentionPlateCornerClip
        {
            get
            {
                double ExtentionPlateCornerClip = 0.0;

                if (IsExtentionPlateWeldedToColumnWeb())
                {
                    Section supSec = this.SupportPlate.Section;
                    ExtentionPlateCornerClip = Math.Max(supSec.tw / 2.0, supSec.k1 - supSec.tw / 2.0);
                }
                return ExtentionPlateCornerClip;
            }
        }

        public double ExtensionPlateThickness
        {
            get
            {
                // The thickness is stored on both extension plates and read from the top one by
                // every drawing routine.
                return m_topExtensionPlate.tp;
            }
            // Writes both plates so that the bottom plate's stored thickness matches the value
            // every drawing routine reads from the top plate.
            set
            {
                m_topExtensionPlate.tp = value;
                m_bottomExtensionPlate.tp = value;
            }
        }

        /// <summary>
        /// Always equal to the beam web thickness; there is no setter.
        /// </summary>
        public double VerticalStiffenerThickness
        {
            get
            {
                return this.BeamSectionTw;
            }
        }
        /// <summary>
        /// Only FullPenetration causes erection plates to be drawn.
        /// </summary>
        public WeldTypeDraw BeamFlangeWeldType
        {
            get
            {
                return m_beamFlangeWeldType;
            }
            set
            {
                m_beamFlangeWeldType = value;
            }
        }

        public double BeamFlangeWeldSize
        {
            get
            {
                return m_beamFlangeWeldSize;
            }
            set
            {
                m_beamFlangeWeldSize = value;
            }
        }

        public Weld BeamFlangeWeld
        {
            get
            {
                return m_beamFlangeWeld;
            }
            set
            {
                m_beamFlangeWeld = value;
            }
        }

        public WeldTypeDraw BeamWebWeldType
        {
            get
            {
                return m_beamWebWeldType;
            }
            set
            {
                m_beamWebWeldType = value;
            }
        }

        public double BeamWebWeldSize
        {
            get
            {
                return m_beamWebWeldSize;
            }
            set
            {
                m_beamWebWeldSize = value;
            }
        }

        public Weld BeamWebWeld
        {
            get
            {
                return m_beamWebWeld;
            }
            set
            {
                m_beamWebWeld = value;
            }
        }

        /// <summary>
        /// Adds the vertical web stiffener to the support point view when the extension plates are
        /// drawn.
        /// </summary>
        public bool HasVerticalStiffener
        {
            get
            {
                return m_hasVerticalStiffener;
            }
            set
            {
                m_hasVerticalStiffener = value;
            }
        }

        /// <summary>
        /// Passed to the stiffener drawing as its weld size.
        /// </summary>
        public double StiffenerVerticalWeldSize
        {
            get
            {
                return m_stiffenerVerticalWeldSize;
            }
            set
            {
                m_stiffenerVerticalWeldSize = value;
            }
        }

        public Weld StiffenerVerticalWeld
        {
            get
            {
                return m_stiffenerVerticalWeld;
            }
            set
            {
                m_stiffenerVerticalWeld = value;
            }
        }

        /// <summary>
        /// Feeds CreateColumnSectionInfo, so it affects ExtentionLength and ExtentionWidth.
        /// </summary>
        public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }

        /// <summary>
        /// Feeds CreateBeamSectionInfo, used by every beam-based drawing and by FillBeamPlate.
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        #endregion
    }
}//namespace Connector
#pragma warning restore
