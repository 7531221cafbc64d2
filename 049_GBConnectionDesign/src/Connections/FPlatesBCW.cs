/*
 * Holds the input data of a GB flange-plated moment connection between a beam and a column flange,
 * and moves it between the model, storage, copies and a FlangePlateJoint. The constructor keeps
 * the connection database, creates the Loads set and fills every descriptor with defaults. Many of
 * those defaults are names taken from the database's default section, material, bolt and weld.
 * AssignModelData pulls beam and column data from a model joint. AssingData turns the stored names
 * back into database objects, writes everything onto the joint and then calls UpdateData. Save and
 * Load store each field under a key equal to its property name, EqualData and CopyDataTo walk the
 * same field list, and the _Visible predicates decide from the support shape and connection type
 * which inputs apply.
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
    /// The GB FPlatesBCW connection (BeamToColumnFlange, flange-plated): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.FPlatesBCW", "FP", "FPlatesBCF.html", "")]
    [GBConnection("Moment", "BeamToColumnFlange", "Flange-plated")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(FlangePlateJoint), typeof(DesignParametersGB))]
    public class FPlatesBCW : SteelConnection
    {
        /// <summary>
        /// The database also passed to the base constructor, kept here because the defaults and
        /// AssingData look up sections, materials, bolts and welds by the names this class stores.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        public FPlatesBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Assigned before AssignDefaultVariablesValue runs two lines below, because that
            // method reads the default names from this database; with the order reversed it would
            // dereference a null field.
            mDatabase = Database;
            // Loads is created once here; CopyDataTo and Load fill this instance in place rather
            // than swapping it for another.
            Loads = new LoadsM3Ax("Loads");
            AssignDefaultVariablesValue();
        }

        public LoadsM3Ax Loads { get; private set; }

        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Set from the model column's IsTop in AssignModelData, and passed to the joint as
        /// IsColumnEnd.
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
        /// ws and wh reach the joint as FlangePlateExtraWidth and FlangePlateExtraLength; both
        /// default to 2 in.
        /// </summary>
        [Descriptor]
        public Quantity ws { get; set; }
        [Descriptor]
        public Quantity wh { get; set; }
        [Descriptor]
        public string TopFPlateMaterial { get; set; }
        /// <summary>
        /// The one switch behind every visibility predicate and the joint's BeamConnectionType;
        /// Save stores it as an int.
        /// </summary>
        [Descriptor]
        public ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public string FPlateBeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Passed straight to FlangePlateBeamNrow; there is no descriptor for the column count,
        /// which AssingData fixes at 2.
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
        [Descriptor]
        public FilletArrangeType FPlateArrangeF { get; set; }
        [Descriptor]
        public Quantity FPlateBeamPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public Quantity BottomFPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public string MemberPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity MemberPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// True only when the support section matches HSS and the beam plate connection is Bolted;
        /// any other shape, or any other connection type, gives false.
        /// </summary>
        public bool CnxFlangeplateBoltHss_Visible()
        {
      if (this.MatchesShape(this.SupportSection, SectionShapes.HSS))
        return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      return false;
    }

        /// <summary>
        /// The HSS weld case: true when the support is HSS and the connection type is anything
        /// other than Bolted, so with an HSS support exactly one of this and the HSS bolt predicate
        /// is true.
        /// </summary>
        public bool CnxFlangeplateWeldHss_Visible()
        {
      if (this.MatchesShape(this.SupportSection, SectionShapes.HSS))
        return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
      return false;
    }

        /// <summary>
        /// The same test as the HSS bolt predicate, but against SectionShapes.I, so the two split
        /// the bolted case by support shape.
        /// </summary>
        public bool CnxFlangeplatewebBolt_Visible()
        {

            return MatchesShape(SupportSection, SectionShapes.I) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Requires Welded exactly, where the HSS weld predicate accepts anything but Bolted; the
        /// two agree for Bolted and Welded and differ only for a ConnectionTypes value that is
        /// neither, which gives false here.
        /// </summary>
        public bool CnxFlangeplatewebWeld_Visible()
        {

            return MatchesShape(SupportSection, SectionShapes.I) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        }

        public bool TopFlangePlateLength_Visible()
        {
      if (this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded)
        return this.MatchesShape(this.SupportSection, SectionShapes.I);
      return false;
    }

        /// <summary>
        /// Unlike the top plate length, this ignores the support shape and depends only on the
        /// connection type not being Welded.
        /// </summary>
        public bool BottomFlangePlateLength_Visible()
        {
      return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
    }

        /// <summary>
        /// True only for Bolted; whatever is shown, AssingData still sends a column count of 2 to
        /// the joint.
        /// </summary>
        public bool FlangePlateBeamNcol_Visible()
        {
      return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

        /// <summary>
        /// The exact complement of FlangePlateBeamNcol_Visible, so for any connection type one of
        /// the two is true and the other false.
        /// </summary>
        public bool BottomFlangePlateDistToBeamEdge_Visible()
        {
      return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
    }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base reset explicitly rather than ResetToDefaults, because this class's
            // override calls back into this method and would recurse without end.
            base.ResetToDefaults();
            // Section, material, bolt and weld defaults are stored as names from the database's
            // defaults and only become objects in AssingData, so any name placed here must be a
            // key those database indexers accept.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            // Quantities are parsed from persistence strings that carry their unit, so these
            // lengths default in inches while the weld sizes below default to 0 mm.
            Setback = Quantity.ParsePersistenceString("0.5 in");
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            // The support defaults to the database's rectangular HSS section name, so which shape
            // predicates hold by default depends on how MatchesShape classifies that section.
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            TopFPlateL = Quantity.ParsePersistenceString("7.5 in");
            TopFPlateB = Quantity.ParsePersistenceString("5 in");
            TopFPlateTp = Quantity.ParsePersistenceString("0.25 in");
            BottomFPlateL = Quantity.ParsePersistenceString("7.5 in");
            BottomFPlateB = Quantity.ParsePersistenceString("5 in");
            BottomFPlateTp = Quantity.ParsePersistenceString("0.25 in");
            ws = Quantity.ParsePersistenceString("2 in");
            wh = Quantity.ParsePersistenceString("2 in");
            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Bolted by default, so FlangePlateBeamNcol_Visible starts true and
            // BottomFlangePlateDistToBeamEdge_Visible starts false.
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
            FPlateBeamPlateWeldsWeldSize = Quantity.ParsePersistenceString("0 mm");
            BottomFPlateWeldsWeldSize = Quantity.ParsePersistenceString("0 mm");
            MemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            MemberPlateWeldsWeldSize = Quantity.ParsePersistenceString("0 mm");
        }

        /// <summary>
        /// Shares its body with the constructor, so a default changed in
        /// AssignDefaultVariablesValue applies both to new connections and to reset ones.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// A fixed 43, the same as the highest ID that VariableName labels.
        /// </summary>
        protected override int GetDataCount()
        {
            return 43;
        }

        /// <summary>
        /// Maps a data item ID to its GB label string: IDs 3 to 43 each have a label, and every
        /// other ID, including 0 to 2, falls to string.Empty.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 3: return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_0000004F;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_00000051;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_00000053;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_000000F1;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_00000054;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000055;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_00000056;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_000000B9;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_000000BA;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_000000DA;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_000000BB;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_000000BC;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_000000DC;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_000000F2;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_000000F3;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_000000DF;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_000000E0;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_000000E1;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_000000E2;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_000000E3;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_000000E4;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_000000E5;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_00000065;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_00000066;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_000000B2;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_000000B3;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_000000B4;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_000000B5;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_000000B6;
                case 39: return LanguageStrings.GBStrings.LABEL_RCL_000000E6;
                case 40: return LanguageStrings.GBStrings.LABEL_RCL_000000E7;
                case 41: return LanguageStrings.GBStrings.LABEL_RCL_000000E8;
                case 42: return LanguageStrings.GBStrings.LABEL_RCL_00000086;
                case 43: return LanguageStrings.GBStrings.LABEL_RCL_000000F4;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // The type pattern rejects both null and any other connection type before a field is
            // read, and binds the cast result for the comparisons below.
            if (!(Other is FPlatesBCW other))
                return false;
            // Static object.Equals treats two nulls as equal and otherwise calls the first
            // argument's Equals: strings compare exactly, case included, value types are boxed and
            // compared by value, and Quantity uses whatever Equals it defines. The first
            // difference returns false.
            if (!Equals(other.BeamSection, BeamSection)) return false;
            if (!Equals(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            if (!Equals(other.SkewAngle, SkewAngle)) return false;
            if (!Equals(other.SlopeAngle, SlopeAngle)) return false;
            if (!Equals(other.Setback, Setback)) return false;
            if (!Equals(other.ConnEccHrz, ConnEccHrz)) return false;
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
            if (!Equals(other.FPlateBeamPlateWeldsWeldSize, FPlateBeamPlateWeldsWeldSize)) return false;
            if (!Equals(other.BottomFPlateWeldsWeldSize, BottomFPlateWeldsWeldSize)) return false;
            if (!Equals(other.MemberPlateWeldsWeld, MemberPlateWeldsWeld)) return false;
            if (!Equals(other.MemberPlateWeldsWeldSize, MemberPlateWeldsWeldSize)) return false;
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base copies its own part first, and the descriptor fields below are then written
            // onto the target.
            base.CopyDataTo(Target);
            // A direct cast, so a target of any other type throws InvalidCastException after the
            // base copy has run but before any field here is written.
            FPlatesBCW t = (FPlatesBCW)Target;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.SkewAngle = SkewAngle;
            t.SlopeAngle = SlopeAngle;
            t.Setback = Setback;
            t.ConnEccHrz = ConnEccHrz;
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
            t.FPlateBeamPlateWeldsWeldSize = FPlateBeamPlateWeldsWeldSize;
            t.BottomFPlateWeldsWeldSize = BottomFPlateWeldsWeldSize;
            t.MemberPlateWeldsWeld = MemberPlateWeldsWeld;
            t.MemberPlateWeldsWeldSize = MemberPlateWeldsWeldSize;
            // Fills the target's own Loads instance instead of assigning this instance to it.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // A direct cast: only a FlangePlateJoint, the type named in the Design attribute, is
            // accepted, and any other joint throws InvalidCastException.
            FlangePlateJoint joint = (FlangePlateJoint)Joint;
            joint.SupportSection = this.mDatabase.Sections[this.SupportSection];
            // Position and support connection type are fixed here rather than read from
            // descriptors: the support side is always BeamToColumnFlange and Welded, while the
            // beam side follows FPlateBeamPlateBoltsBolted.
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            joint.SupportConnectionType = ConnectionTypes.Welded;
            joint.BeamConnectionType = this.FPlateBeamPlateBoltsBolted;
            // Each stored name becomes its database object only here, because the descriptors hold
            // names and not the objects.
            joint.BeamSection = this.mDatabase.Sections[this.BeamSection];
            // The column count is always 2; FPlateBeamPlateBoltsNrow below is the only bolt count
            // taken from the data.
            joint.FlangePlateBeamNcol = 2;
            joint.BeamMaterial = this.mDatabase.Materials[this.BeamPlateMaterial];
            joint.SkewAngle = this.SkewAngle;
            joint.SlopeAngle = this.SlopeAngle;
            joint.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
            joint.SupportMaterial = this.mDatabase.Materials[this.SupportPlateMaterial];
            joint.IsColumnEnd = this.ColumnEnd;
            // One material serves both plates: TopFPlateMaterial is passed as FlangePlateMaterial,
            // and there is no descriptor for a bottom plate material.
            joint.FlangePlateMaterial = this.mDatabase.Materials[this.TopFPlateMaterial];
            joint.Setback = this.Setback.ToDouble();
            joint.FlangePlateBeamNrow = this.FPlateBeamPlateBoltsNrow;
            joint.FlangePlateBeamSpaH = this.FPlateBeamPlateBoltsSpah.ToDouble();
            joint.FlangePlateBeamSpaV = this.FPlateBeamPlateBoltsSpav.ToDouble();
            joint.TopFlangePlateBeamLeV = this.FPlateTopFPlateLev.ToDouble();
            joint.TopFlangePlateBeamLeH = this.FPlateTopFPlateLeh.ToDouble();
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
            joint.WeldBeam = this.mDatabase.Welds[this.FPlateBeamPlateWeldsWeld];
            joint.WeldsBeamArrangeF = this.FPlateArrangeF;
            joint.WeldSupport = this.mDatabase.Welds[this.MemberPlateWeldsWeld];
            joint.TopFlangePlateLength = this.TopFPlateL.ToDouble();
            joint.TopFlangePlateWidth = this.TopFPlateB.ToDouble();
            joint.TopFlangePlateThickness = this.TopFPlateTp.ToDouble();
            joint.BottomFlangePlateLength = this.BottomFPlateL.ToDouble();
            joint.BottomFlangePlateWidth = this.BottomFPlateB.ToDouble();
            joint.BottomFlangePlateThickness = this.BottomFPlateTp.ToDouble();
            joint.FlangePlateExtraWidth = this.ws.ToDouble();
            joint.FlangePlateExtraLength = this.wh.ToDouble();
            // Called last, after every field above is set, so whatever UpdateData works out from
            // the joint sees the complete input.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The as cast gives null for a model joint of another type, and the next line then
            // throws NullReferenceException.
            IModelJointBeamColumnFlange beamColumnFlange = ModelJoint as IModelJointBeamColumnFlange;
            // Only the beam and column data below come from the model; the plate, bolt, weld and
            // eccentricity settings keep their current values.
            this.BeamSection = beamColumnFlange.Beam.Section;
            this.BeamPlateMaterial = beamColumnFlange.Beam.Material;
            this.SkewAngle = beamColumnFlange.Beam.SkewAngle;
            this.SlopeAngle = beamColumnFlange.Beam.SlopeAngle;
            // Setback goes through Quantity.FromSample with the current Setback as its sample,
            // while the angles are plain doubles copied as they are.
            this.Setback = Quantity.FromSample(beamColumnFlange.Beam.SetBack, this.Setback);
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
            // Writes base data first, then Loads under the key "Loads", then each descriptor under
            // a key equal to its property name. Load reads the same keys in the same order, so a
            // renamed key must change in both methods.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("Setback", Setback);
            Data.Write("ConnEccHrz", ConnEccHrz);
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
            // Enums are written as their int values and cast back in Load, so stored data depends
            // on the numeric values of the ConnectionTypes, HoleTypes, SlotDirection and
            // FilletArrangeType members.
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
            Data.Write("FPlateBeamPlateWeldsWeldSize", FPlateBeamPlateWeldsWeldSize);
            Data.Write("BottomFPlateWeldsWeldSize", BottomFPlateWeldsWeldSize);
            Data.Write("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
            Data.Write("MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
        }

        public override void Load(IData Data)
        {
            // Reads base data and then Loads first, mirroring the order in Save.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each read passes the current value as its second argument; when Load follows
            // construction, that value is the default set by AssignDefaultVariablesValue.
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            Setback = Data.Read("Setback", Setback);
            ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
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
            // Enum fields are read as int, with the current value cast to int as the second
            // argument, and then cast back; a stored number with no matching member still casts
            // without error, because C# enum casts do not check range.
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
            FPlateBeamPlateWeldsWeldSize = Data.Read("FPlateBeamPlateWeldsWeldSize", FPlateBeamPlateWeldsWeldSize);
            BottomFPlateWeldsWeldSize = Data.Read("BottomFPlateWeldsWeldSize", BottomFPlateWeldsWeldSize);
            MemberPlateWeldsWeld = Data.Read("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
            MemberPlateWeldsWeldSize = Data.Read("MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
        }
    }
}
