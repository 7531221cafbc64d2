/*
 * Models a bracket joint whose design data lives entirely in one bracket connector object, created
 * from the beam plate and support plate that the base joint supplies. Each bracket, plate, bolt,
 * hole and weld property reads or writes the connector directly, so the joint keeps no copy of its
 * own and a change is visible to anything else holding the connector. The base class reaches the
 * same object through the GetConnector override. Rendering in 3D or DXF passes straight to the
 * base drawing helpers, which use that connector.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Joint with a bracket connector, built on the DXF support-beam joint base and adding only the
    /// bracket-specific settings.
    /// </summary>
    public class BracketJoint : SupportBeamJointDXFDeprecated
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every accessor below works on the
        /// same connector. The constructor body runs after the base constructor, so any override
        /// that the base constructor calls would see this field still null.
        /// </summary>
        private readonly TBracketConnectorDXF FConnector;

        #region Propiedades privadas

        /// <summary>
        /// Always reports a beam length of zero, whatever the connector holds.
        /// </summary>
        protected override double GetBeamLength()
        {
            return 0.0;
        }

        /// <summary>
        /// Private getters and setters pass values straight through to the connector with no checks
        /// or conversion, so any range rules are left to the connector.
        /// </summary>
        private bool GetBracketLeftSide()
        {
            return FConnector.BracketLeftSide;
        }
        private void SetBracketLeftSide(bool Value)
        {
            FConnector.BracketLeftSide = Value;
        }
        private BracketConnectorTypes GetBracketType()
        {
            return FConnector.BracketType;
        }
        private void SetBracketType(BracketConnectorTypes Value)
        {
            FConnector.BracketType = Value;
        }
        private double GetHorizontalFilletsLength()
        {
            return FConnector.HorizontalFilletsLength;
        }
        private double GetPlateLength()
        {
            return FConnector.PlateLength;
        }
        private double GetPlateStartLength()
        {
            return FConnector.PlateStartLength;
        }
        private double GetPlateStartWidth()
        {
            return FConnector.PlateStartWidth;
        }
        private double GetPlateThickness()
        {
            return FConnector.PlateThickness;
        }
        private double GetPlateWidth()
        {
            return FConnector.PlateWidth;
        }
        private double GetPlateSetback()
        {
            return FConnector.PlateSetback;
        }
        private void SetHorizontalFilletsLength(double Value)
        {
            FConnector.HorizontalFilletsLength = Value;
        }
        private void SetPlateLength(double Value)
        {
            FConnector.PlateLength = Value;
        }
        private void SetPlateStartLength(double Value)
        {
            FConnector.PlateStartLength = Value;
        }
        private void SetPlateStartWidth(double Value)
        {
            FConnector.PlateStartWidth = Value;
        }
        private void SetPlateThickness(double Value)
        {
            FConnector.PlateThickness = Value;
        }
        private void SetPlateWidth(double Value)
        {
            FConnector.PlateWidth = Value;
        }
        /// <summary>
        /// Backs the public WeldSetback property even though it writes the connector's
        /// PlateSetback.
        /// </summary>
        private void SePlateSetback(double Value)
        {
            FConnector.PlateSetback = Value;
        }
        private Bolt GetBoltsBracket()
        {
            return FConnector.BoltsBracket;
        }
        private HoleTypes GetBracketHoleType()
        {
            return FConnector.BracketHoleType;
        }
        private double GetBracketLeV()
        {
            return FConnector.BracketLeV;
        }
        private int GetBracketNrow()
        {
            return FConnector.BracketNrow;
        }
        private double GetBracketSpaH()
        {
            return FConnector.BracketSpaH;
        }
        private double GetBracketSpaV()
        {
            return FConnector.BracketSpaV;
        }
        private SlotDirection GetBracketVertSlot()
        {
            return FConnector.BracketVertSlot;
        }
        /// <summary>
        /// Reads the connector flag that the name ties to the bolt group's neutral axis and its
        /// centre of gravity.
        /// </summary>
        private bool GetIsBoltGroupNAatCG()
        {
            return FConnector.IsBoltGroupNAatCG;
        }
        /// <summary>
        /// The connector stores a weld size, while this joint exposes the integer D form, so
        /// WeldTools converts on every read.
        /// </summary>
        private int GetBracketWeldD()
        {
            // Nothing is cached, so each read runs the conversion again on the current connector
            // value.
            return WeldTools.WeldSizeToWeldD(FConnector.BracketWeldSize);
        }
        private FilletArrangeType GetBracketWeldsArrangeF()
        {
            return FConnector.BracketWeldsArrangeF;
        }
        private double GetLoadEccentricity()
        {
            return FConnector.LoadEccentricity;
        }
        private Section GetSection()
        {
            return FConnector.Section;
        }
        private HoleTypes GetSupportHoleType()
        {
            return FConnector.SupportHoleType;
        }
        private SlotDirection GetSupportVertSlot()
        {
            return FConnector.SupportVertSlot;
        }
        private double GetTeeLength()
        {
            return FConnector.TeeLength;
        }
        private Weld GetWeldBracket()
        {
            return FConnector.WeldBracket;
        }
        private void SetBoltsBracket(Bolt Value)
        {
            FConnector.BoltsBracket = Value;
        }
        private void SetBracketHoleType(HoleTypes Value)
        {
            FConnector.BracketHoleType = Value;
        }
        private void SetBracketLeV(double Value)
        {
            FConnector.BracketLeV = Value;
        }
        private void SetBracketNrow(int Value)
        {
            FConnector.BracketNrow = Value;
        }
        private void SetBracketSpaH(double Value)
        {
            FConnector.BracketSpaH = Value;
        }
        private void SetBracketSpaV(double Value)
        {
            FConnector.BracketSpaV = Value;
        }
        private void SetBracketVertSlot(SlotDirection Value)
        {
            FConnector.BracketVertSlot = Value;
        }
        private void SetIsBoltGroupNAatCG(bool Value)
        {
            FConnector.IsBoltGroupNAatCG = Value;
        }
        /// <summary>
        /// Converts in the opposite direction to GetBracketWeldD, so a value read back comes from
        /// both WeldTools conversions and may not equal the value that was set.
        /// </summary>
        private void SetBracketWeldD(int Value)
        {
            FConnector.BracketWeldSize = WeldTools.WeldDToWeldSize(Value);
        }
        private void SetBracketWeldsArrangeF(FilletArrangeType Value)
        {
            FConnector.BracketWeldsArrangeF = Value;
        }
        private void SetLoadEccentricity(double Value)
        {
            FConnector.LoadEccentricity = Value;
        }
        private void SetSection(Section Value)
        {
            FConnector.Section = Value;
        }
        private void SetSupportHoleType(HoleTypes Value)
        {
            FConnector.SupportHoleType = Value;
        }
        private void SetSupportVertSlot(SlotDirection Value)
        {
            FConnector.SupportVertSlot = Value;
        }
        private void SetTeeLength(double Value)
        {
            FConnector.TeeLength = Value;
        }
        private void SetWeldBracket(Weld Value)
        {
            FConnector.WeldBracket = Value;
        }
        private Material GetMaterial()
        {
            return FConnector.Material;
        }
        private void SetMaterial(Material Value)
        {
            FConnector.Material = Value;
        }
        private int GetBracketNcol()
        {
            return FConnector.BracketNcol;
        }
        private void SetBracketNcol(int Value)
        {
            FConnector.BracketNcol = Value;
        }
        private double GetBracketLeH()
        {
            return FConnector.BracketLeH;
        }
        private void SetBracketLeH(double Value)
        {
            FConnector.BracketLeH = Value;
        }
        /// <summary>
        /// Keeps the beam side on the same connection type as the support side, so setting one sets
        /// both.
        /// </summary>
        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            // The base setter runs first, so any work it does on the support side is finished
            // before BeamConnectionType changes.
            base.SetSupportConnectionType(Value);
            BeamConnectionType = Value;
        }
        /// <summary>
        /// Gives the base class the bracket connector as its general DXF connector, so shared
        /// drawing and design code acts on this same object.
        /// </summary>
        protected override TConnectorDXF GetConnector()
        {
            return FConnector;
        }
        #endregion
        #region Propiedades públicas
        /// <summary>
        /// The public properties wrap the private accessors one to one, so reading or writing any
        /// of them goes to the shared connector.
        /// </summary>
        public double LoadEccentricity
        {
            get { return GetLoadEccentricity(); }
            set { SetLoadEccentricity(value); }
        }
        public Section Section
        {
            get { return GetSection(); }
            set { SetSection(value); }
        }
        public Material Material
        {
            get { return GetMaterial(); }
            set { SetMaterial(value); }
        }
        public double TeeLength
        {
            get { return GetTeeLength(); }
            set { SetTeeLength(value); }
        }
        public int BracketNrow
        {
            get { return GetBracketNrow(); }
            set { SetBracketNrow(value); }
        }
        public int BracketNcol
        {
            get { return GetBracketNcol(); }
            set { SetBracketNcol(value); }
        }
        public double BracketSpaH
        {
            get { return GetBracketSpaH(); }
            set { SetBracketSpaH(value); }
        }
        public double BracketSpaV
        {
            get { return GetBracketSpaV(); }
            set { SetBracketSpaV(value); }
        }
        public double BracketLeV
        {
            get { return GetBracketLeV(); }
            set { SetBracketLeV(value); }
        }
        public double BracketLeH
        {
            get { return GetBracketLeH(); }
            set { SetBracketLeH(value); }
        }
        public Bolt BoltsBracket
        {
            get { return GetBoltsBracket(); }
            set { SetBoltsBracket(value); }
        }
        public HoleTypes BracketHoleType
        {
            get { return GetBracketHoleType(); }
            set { SetBracketHoleType(value); }
        }
        public SlotDirection BracketVertSlot
        {
            get { return GetBracketVertSlot(); }
            set { SetBracketVertSlot(value); }
        }
        public HoleTypes SupportHoleType
        {
            get { return GetSupportHoleType(); }
            set { SetSupportHoleType(value); }
        }
        public SlotDirection SupportVertSlot
        {
            get { return GetSupportVertSlot(); }
            set { SetSupportVertSlot(value); }
        }
        public bool IsBoltGroupNAatCG
        {
            get { return GetIsBoltGroupNAatCG(); }
            set { SetIsBoltGroupNAatCG(value); }
        }
        public Weld WeldBracket
        {
            get { return GetWeldBracket(); }
            set { SetWeldBracket(value); }
        }
        /// <summary>
        /// Exposed as an integer in the D form, while the connector keeps a weld size; see
        /// GetBracketWeldD and SetBracketWeldD.
        /// </summary>
        public int BracketWeldD
        {
            get { return GetBracketWeldD(); }
            set { SetBracketWeldD(value); }
        }
        public FilletArrangeType BracketWeldsArrangeF
        {
            get { return GetBracketWeldsArrangeF(); }
            set { SetBracketWeldsArrangeF(value); }
        }
        public BracketConnectorTypes BracketType
        {
            get { return GetBracketType(); }
            set { SetBracketType(value); }
        }
        /// <summary>
        /// Passes the connector's BracketLeftSide flag through unchanged.
        /// </summary>
        public bool BracketLeftSide
        {
            get { return GetBracketLeftSide(); }
            set { SetBracketLeftSide(value); }
        }
        public double PlateLength
        {
            get { return GetPlateLength(); }
            set { SetPlateLength(value); }
        }
        public double PlateWidth
        {
            get { return GetPlateWidth(); }
            set { SetPlateWidth(value); }
        }
        public double PlateStartLength
        {
            get { return GetPlateStartLength(); }
            set { SetPlateStartLength(value); }
        }
        public double PlateStartWidth
        {
            get { return GetPlateStartWidth(); }
            set { SetPlateStartWidth(value); }
        }
        public double PlateThickness
        {
            get { return GetPlateThickness(); }
            set { SetPlateThickness(value); }
        }
        public double HorizontalFilletsLength
        {
            get { return GetHorizontalFilletsLength(); }
            set { SetHorizontalFilletsLength(value); }
        }
        /// <summary>
        /// Reads and writes the connector's PlateSetback, so the two names refer to a single stored
        /// value.
        /// </summary>
        public double WeldSetback
        {
            get { return GetPlateSetback(); }
            set { SePlateSetback(value); }
        }
        /// <summary>
        /// Read-only access to the live connector; callers can change its members directly without
        /// going through the wrappers above.
        /// </summary>
        public TBracketConnectorDXF Connector
        {
            get { return FConnector; }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// The beam plate and support plate come from the base class and are passed in when the
        /// connector is built, so the connector and the joint refer to the same plates.
        /// </summary>
        public BracketJoint()
        {
            FConnector = new TBracketConnectorDXF(GetBeamPlate(), GetSupportPlate());
        }
        #endregion
        #region Renderizado
        /// <summary>
        /// The attribute tags this as the joint's 3D drawing entry point.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // With DrawMembers true the connected members are drawn along with the connector;
            // otherwise only the connector is drawn.
            if (DrawMembers)
            {
                DrawMembersAndSingleConnector(d3d);
                return;
            }
            DrawSingleConnector(d3d);
            return;
        }
        /// <summary>
        /// The attribute tags this as the DXF drawing entry point.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            // Index is passed through unchanged to the base DrawDxf, which decides how it is used.
            DrawDxf(Dxf, Index);
            return;
        }
        #endregion
    }
}
