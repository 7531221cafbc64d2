/*
 * Keeps the inputs of a flange-plated beam-to-column-flange moment connection as descriptor
 * properties plus a stiffener-moment loads object. The inputs cover the beam and an opposite beam,
 * the support, top and bottom flange plates with their bolts and welds, transverse stiffeners, and
 * panel-zone stiffeners or doublers. Defaults resolve names through the database, and
 * AssignModelData copies only member data from the model joint. AssingData resolves every stored
 * name and converts every Quantity before it calls UpdateData on a FlangePlateJoint. The _Visible
 * methods answer from the support shape, the beam connection type and the two stiffener choices.
 * EqualData, CopyDataTo, Save and Load walk the same 74 properties in the same order.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The GB FPlatesBCF connection (BeamToColumnFlange, flange-plated): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.FPlatesBCF", "FP", "FPlatesBCF.html", "")]
    [GBConnection("Moment", "BeamToColumnFlange", "Flange-plated")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(FlangePlateJoint), typeof(DesignParametersGB))]
    public class FPlatesBCF : SteelConnection
    {
        /// <summary>
        /// Set once in the constructor. AssignDefaultVariablesValue and AssingData read it to turn
        /// names into section, material, weld and bolt objects.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        public FPlatesBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Must come before AssignDefaultVariablesValue, which reads mDatabase on its first
            // lines; with the field still null it would throw a NullReferenceException.
            mDatabase = Database;
            // Created once here, so Save, Load and CopyDataTo can always reach it. The defaults
            // never replace it.
            Loads = new LoadsStiffenerM("Loads");
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Only the constructor assigns it. CopyDataTo fills the target's own instance instead of
        /// sharing this one.
        /// </summary>
        public LoadsStiffenerM Loads { get; private set; }

        /// <summary>
        /// Copied from the model joint and passed to the joint as HasOppositeBeam. The LeftBeam
        /// properties are passed on whether this is true or false.
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }
        /// <summary>
        /// AssignModelData never sets it, so it keeps its default of false unless it is assigned or
        /// loaded. It reaches the joint under the same name.
        /// </summary>
        [Descriptor]
        public bool CenteredBeamMembers { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        /// <summary>
        /// AssingData hands this to the joint as BeamMaterial, and AssignModelData fills it from
        /// the beam's material.
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        /// <summary>
        /// The only Quantity that AssignModelData sets: it is rebuilt with Quantity.FromSample from
        /// the model beam's SetBack value.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <summary>
        /// AssignModelData leaves it alone. AssingData passes it to the joint as
        /// HorizontalEccentricity.
        /// </summary>
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// The LeftBeam properties come from the model joint's OppositeBeam and feed the joint's
        /// LeftBeam fields one to one.
        /// </summary>
        [Descriptor]
        public string LeftBeamSection { get; set; }
        [Descriptor]
        public string LeftBeamMaterial { get; set; }
        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }
        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }
        /// <summary>
        /// The model never sets it, so it stays None unless it is assigned or loaded.
        /// </summary>
        [Descriptor]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }
        [Descriptor]
        public Quantity LeftConnectorThickness { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Filled from the model column's IsTop flag and passed to the joint as IsColumnEnd.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public Quantity TopFPlateL { get; set; }
        [Descriptor]
        public Quantity TopFPlateB { get; set; }
        [Descriptor]
        public Quantity TopFPlateTp { get; set; }
        [Descriptor]
        public Quantity BottomFPlateL { get; set; }
        [Descriptor]
        public Quantity BottomFPlateB { get; set; }
        [Descriptor]
        public Quantity BottomFPlateTp { get; set; }
        /// <summary>
        /// ws goes to the joint as FlangePlateExtraWidth, and wh goes as FlangePlateExtraLength.
        /// </summary>
        [Descriptor]
        public Quantity ws { get; set; }
        [Descriptor]
        public Quantity wh { get; set; }
        /// <summary>
        /// The only flange-plate material property. AssingData uses it as the joint's single
        /// FlangePlateMaterial, so the top and bottom plates share it.
        /// </summary>
        [Descriptor]
        public string TopFPlateMaterial { get; set; }
        /// <summary>
        /// Sets the beam side's connection type only. Together with SupportSection it decides which
        /// bolt, weld and plate results the _Visible methods return.
        /// </summary>
        [Descriptor]
        public ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public string FPlateBeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Holds rows only. AssingData always sets the joint's column count to 2, and no property
        /// holds it.
        /// </summary>
        [Descriptor]
        public int FPlateBeamPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity FPlateBeamPlateBoltsSpah { get; set; }
        [Descriptor]
        public Quantity FPlateBeamPlateBoltsSpav { get; set; }
        [Descriptor]
        public Quantity FPlateTopFPlateLev { get; set; }
        [Descriptor]
        public Quantity FPlateTopFPlateLeh { get; set; }
        /// <summary>
        /// FPlateTopef and FPlateBotef reach the joint as the top and bottom plates' distance to
        /// the beam edge.
        /// </summary>
        [Descriptor]
        public Quantity FPlateTopef { get; set; }
        [Descriptor]
        public Quantity FPlateBottomFPlateLev { get; set; }
        [Descriptor]
        public Quantity FPlateBottomFPlateLeh { get; set; }
        [Descriptor]
        public Quantity FPlateBotef { get; set; }
        [Descriptor]
        public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes TopFPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes BottomFPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public string FPlateBeamPlateWeldsWeld { get; set; }
        /// <summary>
        /// Passed to the joint as WeldsBeamArrangeF, next to the beam-side weld chosen by
        /// FPlateBeamPlateWeldsWeld.
        /// </summary>
        [Descriptor]
        public FilletArrangeType FPlateArrangeF { get; set; }
        [Descriptor]
        public Quantity TopFPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public Quantity BottomFPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public WeldTypeDraw TopFlangePlateWeldType { get; set; }
        [Descriptor]
        public WeldTypeDraw BottomFlangePlateWeldType { get; set; }
        /// <summary>
        /// The support-side weld, which AssingData passes as WeldSupport.
        /// </summary>
        [Descriptor]
        public string MemberPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity MemberPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// Any value other than None turns on the transverse stiffener checks below.
        /// </summary>
        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        [Descriptor]
        public bool IsFullDepth { get; set; }
        [Descriptor]
        public bool IsSloped { get; set; }
        [Descriptor]
        public Quantity Ls { get; set; }
        [Descriptor]
        public Quantity Bs { get; set; }
        [Descriptor]
        public Quantity CcLength { get; set; }
        [Descriptor]
        public Quantity CcWidth { get; set; }
        [Descriptor]
        public Quantity Ts { get; set; }
        [Descriptor]
        public string StiffenersMaterial { get; set; }
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }
        [Descriptor]
        public string StiffenersWeld { get; set; }
        [Descriptor]
        public Quantity StiffenersWeldSize { get; set; }
        /// <summary>
        /// Doubler and Diagonal each switch on their own set of _Visible results below, and None
        /// switches all of them off.
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }
        [Descriptor]
        public bool DoublersFlush { get; set; }
        [Descriptor]
        public Quantity WebStiffenerWidth { get; set; }
        [Descriptor]
        public Quantity WebStiffenerTp { get; set; }
        [Descriptor]
        public Quantity WebStiffenerCcLength { get; set; }
        [Descriptor]
        public Quantity WebStiffenerCcWidth { get; set; }
        [Descriptor]
        public string WebStiffenerMaterial { get; set; }
        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }
        [Descriptor]
        public string WebStiffenerWeld { get; set; }
        [Descriptor]
        public Quantity WebStiffenerWeldSize { get; set; }

        public bool CnxFlangeplateBoltHss_Visible()
        {
      // True only for an HSS support with a bolted beam side. Any other support shape returns
      // false before the connection type is read.
      if (this.MatchesShape(this.SupportSection, SectionShapes.HSS))
        return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      return false;
    }

        public bool CnxFlangeplateWeldHss_Visible()
        {
      // The HSS counterpart of the check above: it is true for any type other than Bolted, so the
      // two checks never both hold for one HSS support.
      if (this.MatchesShape(this.SupportSection, SectionShapes.HSS))
        return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
      return false;
    }

        public bool CnxFlangeplateBCFBolt_Visible()
        {
      // The I-shape version of the bolted check. With the default HSS support it returns false.
      if (this.MatchesShape(this.SupportSection, SectionShapes.I))
        return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      return false;
    }

        public bool CnxFlangeplateBCFWeld_Visible()
        {
      // Tests for Welded exactly, while the HSS weld check tests for anything but Bolted. The two
      // agree only while Bolted and Welded are the only values stored.
      if (this.MatchesShape(this.SupportSection, SectionShapes.I))
        return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
      return false;
    }

        public bool TopFlangePlateLength_Visible()
        {
      if (this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded)
        return this.MatchesShape(this.SupportSection, SectionShapes.I);
      return false;
    }

        public bool BottomFlangePlateLength_Visible()
        {
      // Reads only the connection type, so unlike the top plate check it ignores the support
      // shape. With the defaults it returns true.
      return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
    }

        public bool FlangePlateBeamNcol_Visible()
        {
      // True for Bolted only, while AssingData always sets the joint's column count to 2.
      return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

        public bool BottomFlangePlateDistToBeamEdge_Visible()
        {
      // The negation of the check above: true whenever the beam side is not Bolted.
      return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
    }

        public bool cnxTransverseStiffeners_Visible()
        {
      // Reads only the stiffener location, not the support shape. At the default location None it
      // returns false.
      return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
    }

        public bool TransStiffenerDescription_Visible()
        {
      if (this.MatchesShape(this.SupportSection, SectionShapes.I))
        return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
      return false;
    }

        public bool TransStiffenerLength_Visible()
        {
      // Stiffener length is hidden when the panel-zone choice is a doubler, even if transverse
      // stiffeners exist.
      if (this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
        return this.WebPanelZoneStiffenersType != WebStiffenerType.Doubler;
      // Reached when the support is not I-shaped or no transverse stiffener location is set.
      return false;
    }

        public bool cnxDiagonalStiffener_Visible()
        {
      // Depends on the panel-zone type alone, whatever the support shape.
      return this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

        public bool cnxDoubler_Visible()
        {
      // True for Doubler only, so it is false at the default None.
      return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

        public bool PanelZoneStiffenerDescription_Visible()
        {
      if (this.MatchesShape(this.SupportSection, SectionShapes.I))
        return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
      return false;
    }

        public bool PanelZoneDiagonalStiffenerDescription_Visible()
        {
      if (this.MatchesShape(this.SupportSection, SectionShapes.I))
        return this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
      return false;
    }

        public bool PanelZoneStiffenerWidth_Visible()
        {
      // Uses the same condition as cnxDoubler_Visible, so this width and the length below are
      // shown or hidden together.
      return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

        public bool PanelZoneStiffenerLength_Visible()
        {
      return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version by name. The virtual ResetToDefaults of this class calls this
            // method, so calling it here would recurse without end.
            base.ResetToDefaults();
            HasOppositeConnection = false;
            CenteredBeamMembers = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            Setback = Quantity.ParsePersistenceString("0.5 in");
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0.0;
            LeftBeamSlopeAngle = 0.0;
            LeftBeamConnectorType = MomentConnectorTypes.None;
            LeftConnectorThickness = Quantity.ParsePersistenceString("0.25 in");
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            // The top and bottom plates start identical: 7.5 in by 5 in by 0.25 in.
            TopFPlateL = Quantity.ParsePersistenceString("7.5 in");
            TopFPlateB = Quantity.ParsePersistenceString("5 in");
            TopFPlateTp = Quantity.ParsePersistenceString("0.25 in");
            BottomFPlateL = Quantity.ParsePersistenceString("7.5 in");
            BottomFPlateB = Quantity.ParsePersistenceString("5 in");
            BottomFPlateTp = Quantity.ParsePersistenceString("0.25 in");
            ws = Quantity.ParsePersistenceString("2 in");
            wh = Quantity.ParsePersistenceString("2 in");
            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Bolted makes FlangePlateBeamNcol_Visible and BottomFlangePlateLength_Visible true
            // and BottomFlangePlateDistToBeamEdge_Visible false.
            FPlateBeamPlateBoltsBolted = ConnectionTypes.Bolted;
            FPlateBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            FPlateBeamPlateBoltsNrow = 2;
            FPlateBeamPlateBoltsSpah = Quantity.ParsePersistenceString("3 in");
            FPlateBeamPlateBoltsSpav = Quantity.ParsePersistenceString("3 in");
            FPlateTopFPlateLev = Quantity.ParsePersistenceString("1.5 in");
            FPlateTopFPlateLeh = Quantity.ParsePersistenceString("1.5 in");
            FPlateTopef = Quantity.ParsePersistenceString("2 in");
            FPlateBottomFPlateLev = Quantity.ParsePersistenceString("1.5 in");
            FPlateBottomFPlateLeh = Quantity.ParsePersistenceString("1.5 in");
            FPlateBotef = Quantity.ParsePersistenceString("2 in");
            FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
            FPBeamPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
            TopFPlateBoltsBoltHT = HoleTypes.Standard;
            TopFPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
            BottomFPlateBoltsBoltHT = HoleTypes.Standard;
            BottomFPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
            FPlateBeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            FPlateArrangeF = FilletArrangeType.FilletUnderBoltsInside;
            TopFPlateWeldsWeldSize = Quantity.ParsePersistenceString("0 mm");
            BottomFPlateWeldsWeldSize = Quantity.ParsePersistenceString("0 mm");
            TopFlangePlateWeldType = WeldTypeDraw.Fillet;
            BottomFlangePlateWeldType = WeldTypeDraw.Fillet;
            MemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            MemberPlateWeldsWeldSize = Quantity.ParsePersistenceString("0 mm");
            // None here and None for the panel zone below leave every stiffener, doubler and
            // diagonal check false until one of them is changed.
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            IsFullDepth = false;
            IsSloped = false;
            Ls = Quantity.ParsePersistenceString("6 in");
            Bs = Quantity.ParsePersistenceString("5 in");
            CcLength = Quantity.ParsePersistenceString("1 in");
            CcWidth = Quantity.ParsePersistenceString("1 in");
            Ts = Quantity.ParsePersistenceString("0.5 in");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            DoublerLocation = WebDoublerLocation.Inside;
            DoublersFlush = false;
            WebStiffenerWidth = Quantity.ParsePersistenceString("5 in");
            WebStiffenerTp = Quantity.ParsePersistenceString("0.5 in");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("1 in");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("1 in");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.Fillet;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
        }

        /// <summary>
        /// The constructor calls the private method directly, so construction never runs a derived
        /// override of this virtual member.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // Equals the highest ID that VariableName maps. It maps 3 through 76 and returns an
            // empty string for any other ID.
            return 76;
        }

        protected override string VariableName(int ID)
        {
            // Several IDs share one label, for example 41 and 42, or 7 and 13.
            switch (ID)
            {
                case 3: return LanguageStrings.GBStrings.LABEL_RCL_00000072;
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_00000073;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_0000004F;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_00000051;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_00000053;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000052;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_00000051;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_0000007B;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_0000007C;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_00000054;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_00000055;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_00000056;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_000000B9;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_000000BA;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_000000DA;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_000000BB;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_000000DB;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_000000DC;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_000000DD;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_000000DE;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_000000DF;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_000000E0;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_000000E1;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_000000E2;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_000000E3;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_000000E4;
                case 39: return LanguageStrings.GBStrings.LABEL_RCL_000000E5;
                case 40: return LanguageStrings.GBStrings.LABEL_RCL_00000065;
                case 41: return LanguageStrings.GBStrings.LABEL_RCL_00000066;
                case 42: return LanguageStrings.GBStrings.LABEL_RCL_00000066;
                case 43: return LanguageStrings.GBStrings.LABEL_RCL_000000B3;
                case 44: return LanguageStrings.GBStrings.LABEL_RCL_000000B4;
                case 45: return LanguageStrings.GBStrings.LABEL_RCL_000000B5;
                case 46: return LanguageStrings.GBStrings.LABEL_RCL_000000B6;
                case 47: return LanguageStrings.GBStrings.LABEL_RCL_000000E6;
                case 48: return LanguageStrings.GBStrings.LABEL_RCL_000000E7;
                case 49: return LanguageStrings.GBStrings.LABEL_RCL_000000E8;
                case 50: return LanguageStrings.GBStrings.LABEL_RCL_000000E9;
                case 51: return LanguageStrings.GBStrings.LABEL_RCL_000000EA;
                case 52: return LanguageStrings.GBStrings.LABEL_RCL_00000086;
                case 53: return LanguageStrings.GBStrings.LABEL_RCL_000000EB;
                case 54: return LanguageStrings.GBStrings.LABEL_RCL_0000007D;
                case 55: return LanguageStrings.GBStrings.LABEL_RCL_0000007E;
                case 56: return LanguageStrings.GBStrings.LABEL_RCL_0000007F;
                case 57: return LanguageStrings.GBStrings.LABEL_RCL_00000080;
                case 58: return LanguageStrings.GBStrings.LABEL_RCL_00000081;
                case 59: return LanguageStrings.GBStrings.LABEL_RCL_00000082;
                case 60: return LanguageStrings.GBStrings.LABEL_RCL_00000083;
                case 61: return LanguageStrings.GBStrings.LABEL_RCL_00000084;
                case 62: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 63: return LanguageStrings.GBStrings.LABEL_RCL_00000085;
                case 64: return LanguageStrings.GBStrings.LABEL_RCL_00000086;
                case 65: return LanguageStrings.GBStrings.LABEL_RCL_00000087;
                case 66: return LanguageStrings.GBStrings.LABEL_RCL_00000088;
                case 67: return LanguageStrings.GBStrings.LABEL_RCL_0000007D;
                case 68: return LanguageStrings.GBStrings.LABEL_RCL_00000089;
                case 69: return LanguageStrings.GBStrings.LABEL_RCL_0000008A;
                case 70: return LanguageStrings.GBStrings.LABEL_RCL_0000008B;
                case 71: return LanguageStrings.GBStrings.LABEL_RCL_00000082;
                case 72: return LanguageStrings.GBStrings.LABEL_RCL_00000083;
                case 73: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 74: return LanguageStrings.GBStrings.LABEL_RCL_0000008C;
                case 75: return LanguageStrings.GBStrings.LABEL_RCL_00000086;
                case 76: return LanguageStrings.GBStrings.LABEL_RCL_00000087;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // The pattern rejects null and any other connection type. Loads and base-class data
            // take no part in the comparison.
            if (!(Other is FPlatesBCF other))
                return false;
            // Properties are compared in declaration order, and the first difference returns
            // false. A new property has to be added here and also in CopyDataTo, Save, Load and
            // the defaults.
            if (!Equals(other.HasOppositeConnection, HasOppositeConnection)) return false;
            if (!Equals(other.CenteredBeamMembers, CenteredBeamMembers)) return false;
            if (!Equals(other.BeamSection, BeamSection)) return false;
            if (!Equals(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            // Angles go through double.Equals, which is exact: 0.1 + 0.2 and 0.3 compare unequal,
            // while two NaN values compare equal.
            if (!Equals(other.SkewAngle, SkewAngle)) return false;
            if (!Equals(other.SlopeAngle, SlopeAngle)) return false;
            if (!Equals(other.Setback, Setback)) return false;
            if (!Equals(other.ConnEccHrz, ConnEccHrz)) return false;
            if (!Equals(other.LeftBeamSection, LeftBeamSection)) return false;
            if (!Equals(other.LeftBeamMaterial, LeftBeamMaterial)) return false;
            if (!Equals(other.LeftBeamSkewAngle, LeftBeamSkewAngle)) return false;
            if (!Equals(other.LeftBeamSlopeAngle, LeftBeamSlopeAngle)) return false;
            // Enums compare by their underlying value once they are boxed.
            if (!Equals(other.LeftBeamConnectorType, LeftBeamConnectorType)) return false;
            if (!Equals(other.LeftConnectorThickness, LeftConnectorThickness)) return false;
            if (!Equals(other.SupportSection, SupportSection)) return false;
            if (!Equals(other.SupportPlateMaterial, SupportPlateMaterial)) return false;
            if (!Equals(other.ColumnEnd, ColumnEnd)) return false;
            if (!Equals(other.TopFPlateL, TopFPlateL)) return false;
            if (!Equals(other.TopFPlateB, TopFPlateB)) return false;
            if (!Equals(other.TopFPlateTp, TopFPlateTp)) return false;
            if (!Equals(other.BottomFPlateL, BottomFPlateL)) return false;
            if (!Equals(other.BottomFPlateB, BottomFPlateB)) return false;
            if (!Equals(other.BottomFPlateTp, BottomFPlateTp)) return false;
            if (!Equals(other.ws, ws)) return false;
            if (!Equals(other.wh, wh)) return false;
            if (!Equals(other.TopFPlateMaterial, TopFPlateMaterial)) return false;
            if (!Equals(other.FPlateBeamPlateBoltsBolted, FPlateBeamPlateBoltsBolted)) return false;
            if (!Equals(other.FPlateBeamPlateBoltsBolt, FPlateBeamPlateBoltsBolt)) return false;
            if (!Equals(other.FPlateBeamPlateBoltsNrow, FPlateBeamPlateBoltsNrow)) return false;
            if (!Equals(other.FPlateBeamPlateBoltsSpah, FPlateBeamPlateBoltsSpah)) return false;
            if (!Equals(other.FPlateBeamPlateBoltsSpav, FPlateBeamPlateBoltsSpav)) return false;
            if (!Equals(other.FPlateTopFPlateLev, FPlateTopFPlateLev)) return false;
            if (!Equals(other.FPlateTopFPlateLeh, FPlateTopFPlateLeh)) return false;
            if (!Equals(other.FPlateTopef, FPlateTopef)) return false;
            if (!Equals(other.FPlateBottomFPlateLev, FPlateBottomFPlateLev)) return false;
            if (!Equals(other.FPlateBottomFPlateLeh, FPlateBottomFPlateLeh)) return false;
            if (!Equals(other.FPlateBotef, FPlateBotef)) return false;
            if (!Equals(other.FPBeamPlateBoltsBoltHT, FPBeamPlateBoltsBoltHT)) return false;
            if (!Equals(other.FPBeamPlateBoltsBoltVertSlot, FPBeamPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.TopFPlateBoltsBoltHT, TopFPlateBoltsBoltHT)) return false;
            if (!Equals(other.TopFPlateBoltsBoltVertSlot, TopFPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.BottomFPlateBoltsBoltHT, BottomFPlateBoltsBoltHT)) return false;
            if (!Equals(other.BottomFPlateBoltsBoltVertSlot, BottomFPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.FPlateBeamPlateWeldsWeld, FPlateBeamPlateWeldsWeld)) return false;
            if (!Equals(other.FPlateArrangeF, FPlateArrangeF)) return false;
            if (!Equals(other.TopFPlateWeldsWeldSize, TopFPlateWeldsWeldSize)) return false;
            if (!Equals(other.BottomFPlateWeldsWeldSize, BottomFPlateWeldsWeldSize)) return false;
            if (!Equals(other.TopFlangePlateWeldType, TopFlangePlateWeldType)) return false;
            if (!Equals(other.BottomFlangePlateWeldType, BottomFlangePlateWeldType)) return false;
            if (!Equals(other.MemberPlateWeldsWeld, MemberPlateWeldsWeld)) return false;
            if (!Equals(other.MemberPlateWeldsWeldSize, MemberPlateWeldsWeldSize)) return false;
            if (!Equals(other.TransverseStiffenersLocation, TransverseStiffenersLocation)) return false;
            if (!Equals(other.IsFullDepth, IsFullDepth)) return false;
            if (!Equals(other.IsSloped, IsSloped)) return false;
            if (!Equals(other.Ls, Ls)) return false;
            if (!Equals(other.Bs, Bs)) return false;
            if (!Equals(other.CcLength, CcLength)) return false;
            if (!Equals(other.CcWidth, CcWidth)) return false;
            if (!Equals(other.Ts, Ts)) return false;
            if (!Equals(other.StiffenersMaterial, StiffenersMaterial)) return false;
            if (!Equals(other.StiffenerWeldType, StiffenerWeldType)) return false;
            if (!Equals(other.StiffenersWeld, StiffenersWeld)) return false;
            if (!Equals(other.StiffenersWeldSize, StiffenersWeldSize)) return false;
            if (!Equals(other.WebPanelZoneStiffenersType, WebPanelZoneStiffenersType)) return false;
            if (!Equals(other.DoublerLocation, DoublerLocation)) return false;
            if (!Equals(other.DoublersFlush, DoublersFlush)) return false;
            if (!Equals(other.WebStiffenerWidth, WebStiffenerWidth)) return false;
            if (!Equals(other.WebStiffenerTp, WebStiffenerTp)) return false;
            if (!Equals(other.WebStiffenerCcLength, WebStiffenerCcLength)) return false;
            if (!Equals(other.WebStiffenerCcWidth, WebStiffenerCcWidth)) return false;
            if (!Equals(other.WebStiffenerMaterial, WebStiffenerMaterial)) return false;
            if (!Equals(other.WebStiffenerWeldType, WebStiffenerWeldType)) return false;
            if (!Equals(other.WebStiffenerWeld, WebStiffenerWeld)) return false;
            if (!Equals(other.WebStiffenerWeldSize, WebStiffenerWeldSize)) return false;
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            // The cast throws InvalidCastException for any other connection type, after
            // base.CopyDataTo has already run.
            FPlatesBCF t = (FPlatesBCF)Target;
            // Assignments follow the same property order as EqualData and Save.
            t.HasOppositeConnection = HasOppositeConnection;
            t.CenteredBeamMembers = CenteredBeamMembers;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.SkewAngle = SkewAngle;
            t.SlopeAngle = SlopeAngle;
            t.Setback = Setback;
            t.ConnEccHrz = ConnEccHrz;
            t.LeftBeamSection = LeftBeamSection;
            t.LeftBeamMaterial = LeftBeamMaterial;
            t.LeftBeamSkewAngle = LeftBeamSkewAngle;
            t.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            t.LeftBeamConnectorType = LeftBeamConnectorType;
            t.LeftConnectorThickness = LeftConnectorThickness;
            t.SupportSection = SupportSection;
            t.SupportPlateMaterial = SupportPlateMaterial;
            t.ColumnEnd = ColumnEnd;
            t.TopFPlateL = TopFPlateL;
            t.TopFPlateB = TopFPlateB;
            t.TopFPlateTp = TopFPlateTp;
            t.BottomFPlateL = BottomFPlateL;
            t.BottomFPlateB = BottomFPlateB;
            t.BottomFPlateTp = BottomFPlateTp;
            t.ws = ws;
            t.wh = wh;
            t.TopFPlateMaterial = TopFPlateMaterial;
            t.FPlateBeamPlateBoltsBolted = FPlateBeamPlateBoltsBolted;
            t.FPlateBeamPlateBoltsBolt = FPlateBeamPlateBoltsBolt;
            t.FPlateBeamPlateBoltsNrow = FPlateBeamPlateBoltsNrow;
            t.FPlateBeamPlateBoltsSpah = FPlateBeamPlateBoltsSpah;
            t.FPlateBeamPlateBoltsSpav = FPlateBeamPlateBoltsSpav;
            t.FPlateTopFPlateLev = FPlateTopFPlateLev;
            t.FPlateTopFPlateLeh = FPlateTopFPlateLeh;
            t.FPlateTopef = FPlateTopef;
            t.FPlateBottomFPlateLev = FPlateBottomFPlateLev;
            t.FPlateBottomFPlateLeh = FPlateBottomFPlateLeh;
            t.FPlateBotef = FPlateBotef;
            t.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
            t.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
            t.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            t.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            t.BottomFPlateBoltsBoltHT = BottomFPlateBoltsBoltHT;
            t.BottomFPlateBoltsBoltVertSlot = BottomFPlateBoltsBoltVertSlot;
            t.FPlateBeamPlateWeldsWeld = FPlateBeamPlateWeldsWeld;
            t.FPlateArrangeF = FPlateArrangeF;
            t.TopFPlateWeldsWeldSize = TopFPlateWeldsWeldSize;
            t.BottomFPlateWeldsWeldSize = BottomFPlateWeldsWeldSize;
            t.TopFlangePlateWeldType = TopFlangePlateWeldType;
            t.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
            t.MemberPlateWeldsWeld = MemberPlateWeldsWeld;
            t.MemberPlateWeldsWeldSize = MemberPlateWeldsWeldSize;
            t.TransverseStiffenersLocation = TransverseStiffenersLocation;
            t.IsFullDepth = IsFullDepth;
            t.IsSloped = IsSloped;
            t.Ls = Ls;
            t.Bs = Bs;
            t.CcLength = CcLength;
            t.CcWidth = CcWidth;
            t.Ts = Ts;
            t.StiffenersMaterial = StiffenersMaterial;
            t.StiffenerWeldType = StiffenerWeldType;
            t.StiffenersWeld = StiffenersWeld;
            t.StiffenersWeldSize = StiffenersWeldSize;
            t.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            t.DoublerLocation = DoublerLocation;
            t.DoublersFlush = DoublersFlush;
            t.WebStiffenerWidth = WebStiffenerWidth;
            t.WebStiffenerTp = WebStiffenerTp;
            t.WebStiffenerCcLength = WebStiffenerCcLength;
            t.WebStiffenerCcWidth = WebStiffenerCcWidth;
            t.WebStiffenerMaterial = WebStiffenerMaterial;
            t.WebStiffenerWeldType = WebStiffenerWeldType;
            t.WebStiffenerWeld = WebStiffenerWeld;
            t.WebStiffenerWeldSize = WebStiffenerWeldSize;
            // Copies into the target's existing Loads rather than replacing the reference.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Needs the FlangePlateJoint that the Design attribute names; any other Joint makes
            // the cast throw.
            FlangePlateJoint joint = (FlangePlateJoint)Joint;
            joint.SupportSection = this.mDatabase.Sections[this.SupportSection];
            // The position is fixed to BeamToColumnFlange whatever the support section is, HSS
            // included.
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            // The support side is always Welded. The stored connection type on the next line sets
            // only the beam side.
            joint.SupportConnectionType = ConnectionTypes.Welded;
            joint.BeamConnectionType = this.FPlateBeamPlateBoltsBolted;
            joint.BeamSection = this.mDatabase.Sections[this.BeamSection];
            // Always 2, because no property holds a column count.
            joint.FlangePlateBeamNcol = 2;
            joint.BeamMaterial = this.mDatabase.Materials[this.BeamPlateMaterial];
            joint.SkewAngle = this.SkewAngle;
            joint.SlopeAngle = this.SlopeAngle;
            joint.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
            joint.HasOppositeBeam = this.HasOppositeConnection;
            joint.CenteredBeamMembers = this.CenteredBeamMembers;
            joint.SupportMaterial = this.mDatabase.Materials[this.SupportPlateMaterial];
            joint.IsColumnEnd = this.ColumnEnd;
            // The top plate's material property serves both plates, because the joint takes one
            // flange-plate material.
            joint.FlangePlateMaterial = this.mDatabase.Materials[this.TopFPlateMaterial];
            joint.Setback = this.Setback.ToDouble();
            joint.FlangePlateBeamNrow = this.FPlateBeamPlateBoltsNrow;
            joint.FlangePlateBeamSpaH = this.FPlateBeamPlateBoltsSpah.ToDouble();
            joint.FlangePlateBeamSpaV = this.FPlateBeamPlateBoltsSpav.ToDouble();
            joint.TopFlangePlateBeamLeV = this.FPlateTopFPlateLev.ToDouble();
            joint.TopFlangePlateBeamLeH = this.FPlateTopFPlateLeh.ToDouble();
            // FPlateTopef becomes the top plate's distance to the beam edge, and FPlateBotef below
            // becomes the bottom plate's.
            joint.TopFlangePlateDistToBeamEdge = this.FPlateTopef.ToDouble();
            joint.BottomFlangePlateBeamLeV = this.FPlateBottomFPlateLev.ToDouble();
            joint.BottomFlangePlateBeamLeH = this.FPlateBottomFPlateLeh.ToDouble();
            joint.BottomFlangePlateDistToBeamEdge = this.FPlateBotef.ToDouble();
            joint.BoltsBeam = this.mDatabase.Bolts[this.FPlateBeamPlateBoltsBolt];
            joint.BeamHoleType = this.FPBeamPlateBoltsBoltHT;
            joint.BeamVertSlot = this.FPBeamPlateBoltsBoltVertSlot;
            joint.TopFlangePlateBeamHoleType = this.TopFPlateBoltsBoltHT;
            joint.TopFlangePlateBeamVertSlot = this.TopFPlateBoltsBoltVertSlot;
            joint.BottomFlangePlateBeamHoleType = this.BottomFPlateBoltsBoltHT;
            joint.BottomFlangePlateBeamVertSlot = this.BottomFPlateBoltsBoltVertSlot;
            // FPlateBeamPlateWeldsWeld is the beam-side weld, and MemberPlateWeldsWeld, a few
            // lines below, is the support-side one.
            joint.WeldBeam = this.mDatabase.Welds[this.FPlateBeamPlateWeldsWeld];
            joint.WeldsBeamArrangeF = this.FPlateArrangeF;
            joint.TopFlangePlateWeldType = this.TopFlangePlateWeldType;
            joint.BottomFlangePlateWeldType = this.BottomFlangePlateWeldType;
            joint.WeldSupport = this.mDatabase.Welds[this.MemberPlateWeldsWeld];
            joint.TopFlangePlateLength = this.TopFPlateL.ToDouble();
            joint.TopFlangePlateWidth = this.TopFPlateB.ToDouble();
            joint.TopFlangePlateThickness = this.TopFPlateTp.ToDouble();
            joint.BottomFlangePlateLength = this.BottomFPlateL.ToDouble();
            joint.BottomFlangePlateWidth = this.BottomFPlateB.ToDouble();
            joint.BottomFlangePlateThickness = this.BottomFPlateTp.ToDouble();
            joint.FlangePlateExtraWidth = this.ws.ToDouble();
            joint.FlangePlateExtraLength = this.wh.ToDouble();
            // Left beam data is passed even when HasOppositeConnection is false, so these names
            // are looked up in the database on every call.
            joint.LeftBeamSection = this.mDatabase.Sections[this.LeftBeamSection];
            joint.LeftBeamMaterial = this.mDatabase.Materials[this.LeftBeamMaterial];
            joint.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
            joint.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
            joint.LeftBeamConnectorType = this.LeftBeamConnectorType;
            joint.LeftConnectorThickness = this.LeftConnectorThickness.ToDouble();
            // Stiffener and panel-zone inputs are passed whatever the _Visible methods report,
            // including when the location or type is None.
            joint.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
            joint.IsStiffenersFullDepth = this.IsFullDepth;
            joint.IsStiffenersSloped = this.IsSloped;
            joint.StiffenersLength = this.Ls.ToDouble();
            joint.StiffenersWidth = this.Bs.ToDouble();
            joint.StiffenersCornerClipLength = this.CcLength.ToDouble();
            joint.StiffenersCornerClipWidth = this.CcWidth.ToDouble();
            joint.StiffenersTp = this.Ts.ToDouble();
            joint.StiffenersMaterial = this.mDatabase.Materials[this.StiffenersMaterial];
            joint.StiffenerWeldType = this.StiffenerWeldType;
            joint.StiffenersWeld = this.mDatabase.Welds[this.StiffenersWeld];
            joint.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
            joint.DoublerLocation = this.DoublerLocation;
            joint.DoublersFlush = this.DoublersFlush;
            joint.WebStiffenerWidth = this.WebStiffenerWidth.ToDouble();
            joint.WebStiffenerTp = this.WebStiffenerTp.ToDouble();
            joint.WebStiffenerCornerClipLength = this.WebStiffenerCcLength.ToDouble();
            joint.WebStiffenerCornerClipWidth = this.WebStiffenerCcWidth.ToDouble();
            joint.WebStiffenerMaterial = this.mDatabase.Materials[this.WebStiffenerMaterial];
            joint.WebStiffenerWeldType = this.WebStiffenerWeldType;
            joint.WebStiffenerWeld = this.mDatabase.Welds[this.WebStiffenerWeld];
            // Comes last, so the joint updates from the complete set of inputs assigned above.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must implement IModelJointBeamColumnFlange. With any other type the
            // as-cast yields null, and the next line throws NullReferenceException.
            IModelJointBeamColumnFlange beamColumnFlange = ModelJoint as IModelJointBeamColumnFlange;
            // Fills only the beam, opposite beam and column groups. Plates, bolts, welds,
            // stiffeners, CenteredBeamMembers, ConnEccHrz and LeftBeamConnectorType keep their
            // current values.
            this.HasOppositeConnection = beamColumnFlange.HasOppositeConnection;
            this.BeamSection = beamColumnFlange.Beam.Section;
            this.BeamPlateMaterial = beamColumnFlange.Beam.Material;
            this.SkewAngle = beamColumnFlange.Beam.SkewAngle;
            this.SlopeAngle = beamColumnFlange.Beam.SlopeAngle;
            // The current Setback goes to FromSample as the second argument, together with the
            // model's SetBack value; the other model values are copied as plain strings, doubles
            // or flags.
            this.Setback = Quantity.FromSample(beamColumnFlange.Beam.SetBack, this.Setback);
            // Read whether or not HasOppositeConnection is true, so the model joint has to supply
            // OppositeBeam in both cases, or this line throws.
            this.LeftBeamSection = beamColumnFlange.OppositeBeam.Section;
            this.LeftBeamMaterial = beamColumnFlange.OppositeBeam.Material;
            this.LeftBeamSkewAngle = beamColumnFlange.OppositeBeam.SkewAngle;
            this.LeftBeamSlopeAngle = beamColumnFlange.OppositeBeam.SlopeAngle;
            // The column section replaces SupportSection, which changes the results of every
            // shape-gated _Visible method.
            this.SupportSection = beamColumnFlange.Column.Section;
            this.SupportPlateMaterial = beamColumnFlange.Column.Material;
            this.ColumnEnd = beamColumnFlange.Column.IsTop;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            // Base data goes first, then Loads under the key "Loads", then one key per property.
            // Load reads the same keys back in the same order.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("CenteredBeamMembers", CenteredBeamMembers);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("Setback", Setback);
            Data.Write("ConnEccHrz", ConnEccHrz);
            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            // Enums are written as their int values, so the numbering of MomentConnectorTypes and
            // the other enums is part of the saved format.
            Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            Data.Write("LeftConnectorThickness", LeftConnectorThickness);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("TopFPlateL", TopFPlateL);
            Data.Write("TopFPlateB", TopFPlateB);
            Data.Write("TopFPlateTp", TopFPlateTp);
            Data.Write("BottomFPlateL", BottomFPlateL);
            Data.Write("BottomFPlateB", BottomFPlateB);
            Data.Write("BottomFPlateTp", BottomFPlateTp);
            Data.Write("ws", ws);
            Data.Write("wh", wh);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            // ConnectionTypes is stored as an int too. Load casts it back, so renumbering Bolted
            // or Welded would change the meaning of saved data.
            Data.Write("FPlateBeamPlateBoltsBolted", (int)FPlateBeamPlateBoltsBolted);
            Data.Write("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
            Data.Write("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
            Data.Write("FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
            Data.Write("FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
            Data.Write("FPlateTopFPlateLev", FPlateTopFPlateLev);
            Data.Write("FPlateTopFPlateLeh", FPlateTopFPlateLeh);
            Data.Write("FPlateTopef", FPlateTopef);
            Data.Write("FPlateBottomFPlateLev", FPlateBottomFPlateLev);
            Data.Write("FPlateBottomFPlateLeh", FPlateBottomFPlateLeh);
            Data.Write("FPlateBotef", FPlateBotef);
            Data.Write("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            Data.Write("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            Data.Write("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
            Data.Write("FPlateArrangeF", (int)FPlateArrangeF);
            Data.Write("TopFPlateWeldsWeldSize", TopFPlateWeldsWeldSize);
            Data.Write("BottomFPlateWeldsWeldSize", BottomFPlateWeldsWeldSize);
            Data.Write("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
            Data.Write("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
            Data.Write("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
            Data.Write("MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
            Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            Data.Write("IsFullDepth", IsFullDepth);
            Data.Write("IsSloped", IsSloped);
            Data.Write("Ls", Ls);
            Data.Write("Bs", Bs);
            Data.Write("CcLength", CcLength);
            Data.Write("CcWidth", CcWidth);
            Data.Write("Ts", Ts);
            Data.Write("StiffenersMaterial", StiffenersMaterial);
            Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
            Data.Write("StiffenersWeld", StiffenersWeld);
            Data.Write("StiffenersWeldSize", StiffenersWeldSize);
            Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            Data.Write("DoublerLocation", (int)DoublerLocation);
            Data.Write("DoublersFlush", DoublersFlush);
            Data.Write("WebStiffenerWidth", WebStiffenerWidth);
            Data.Write("WebStiffenerTp", WebStiffenerTp);
            Data.Write("WebStiffenerCcLength", WebStiffenerCcLength);
            Data.Write("WebStiffenerCcWidth", WebStiffenerCcWidth);
            Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
            Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", WebStiffenerWeld);
            Data.Write("WebStiffenerWeldSize", WebStiffenerWeldSize);
        }

        public override void Load(IData Data)
        {
            // Key strings here must match those in Save exactly, and each read takes the
            // property's current value as its second argument.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            Setback = Data.Read("Setback", Setback);
            ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            // The int read back is cast without a range check, and a C# enum cast accepts an int
            // that matches no declared member.
            LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            LeftConnectorThickness = Data.Read("LeftConnectorThickness", LeftConnectorThickness);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            TopFPlateL = Data.Read("TopFPlateL", TopFPlateL);
            TopFPlateB = Data.Read("TopFPlateB", TopFPlateB);
            TopFPlateTp = Data.Read("TopFPlateTp", TopFPlateTp);
            BottomFPlateL = Data.Read("BottomFPlateL", BottomFPlateL);
            BottomFPlateB = Data.Read("BottomFPlateB", BottomFPlateB);
            BottomFPlateTp = Data.Read("BottomFPlateTp", BottomFPlateTp);
            ws = Data.Read("ws", ws);
            wh = Data.Read("wh", wh);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            // For an int that is neither Bolted nor Welded, the not-Bolted and not-Welded checks
            // return true, while FlangePlateBeamNcol_Visible and CnxFlangeplateBCFWeld_Visible
            // return false.
            FPlateBeamPlateBoltsBolted = (ConnectionTypes)Data.Read("FPlateBeamPlateBoltsBolted", (int)FPlateBeamPlateBoltsBolted);
            FPlateBeamPlateBoltsBolt = Data.Read("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
            FPlateBeamPlateBoltsNrow = Data.Read("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
            FPlateBeamPlateBoltsSpah = Data.Read("FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
            FPlateBeamPlateBoltsSpav = Data.Read("FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
            FPlateTopFPlateLev = Data.Read("FPlateTopFPlateLev", FPlateTopFPlateLev);
            FPlateTopFPlateLeh = Data.Read("FPlateTopFPlateLeh", FPlateTopFPlateLeh);
            FPlateTopef = Data.Read("FPlateTopef", FPlateTopef);
            FPlateBottomFPlateLev = Data.Read("FPlateBottomFPlateLev", FPlateBottomFPlateLev);
            FPlateBottomFPlateLeh = Data.Read("FPlateBottomFPlateLeh", FPlateBottomFPlateLeh);
            FPlateBotef = Data.Read("FPlateBotef", FPlateBotef);
            FPBeamPlateBoltsBoltHT = (HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            FPBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            BottomFPlateBoltsBoltHT = (HoleTypes)Data.Read("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            BottomFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            FPlateBeamPlateWeldsWeld = Data.Read("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
            FPlateArrangeF = (FilletArrangeType)Data.Read("FPlateArrangeF", (int)FPlateArrangeF);
            TopFPlateWeldsWeldSize = Data.Read("TopFPlateWeldsWeldSize", TopFPlateWeldsWeldSize);
            BottomFPlateWeldsWeldSize = Data.Read("BottomFPlateWeldsWeldSize", BottomFPlateWeldsWeldSize);
            TopFlangePlateWeldType = (WeldTypeDraw)Data.Read("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
            BottomFlangePlateWeldType = (WeldTypeDraw)Data.Read("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
            MemberPlateWeldsWeld = Data.Read("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
            MemberPlateWeldsWeldSize = Data.Read("MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
            // The location read here and the panel-zone type below decide the stiffener, doubler
            // and diagonal _Visible results as soon as Load returns.
            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);
            Ls = Data.Read("Ls", Ls);
            Bs = Data.Read("Bs", Bs);
            CcLength = Data.Read("CcLength", CcLength);
            CcWidth = Data.Read("CcWidth", CcWidth);
            Ts = Data.Read("Ts", Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldSize = Data.Read("StiffenersWeldSize", StiffenersWeldSize);
            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
            WebStiffenerWidth = Data.Read("WebStiffenerWidth", WebStiffenerWidth);
            WebStiffenerTp = Data.Read("WebStiffenerTp", WebStiffenerTp);
            WebStiffenerCcLength = Data.Read("WebStiffenerCcLength", WebStiffenerCcLength);
            WebStiffenerCcWidth = Data.Read("WebStiffenerCcWidth", WebStiffenerCcWidth);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            // The last key. A property added to Save has to be read here with the same key string.
            WebStiffenerWeldSize = Data.Read("WebStiffenerWeldSize", WebStiffenerWeldSize);
        }
    }
}
