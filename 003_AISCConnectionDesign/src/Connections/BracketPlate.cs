/*
 * Defines a bracket plate connection whose editable settings (support section, two plate
 * materials, plate dimensions, bolt layout, hole types and weld) are held as descriptor
 * properties, each addressed by an integer ID from 2 to 29. That numbering ties together labels,
 * validation, activity rules, equality, acquisition from a joint and edition data, so a property's
 * ID has to match in every switch. Data comes in from a model joint through AssignModelData and
 * goes into a BracketJoint and design parameters through AssingData. AcquireData reads it back
 * from the joint, and Save and Load persist it under string keys. The connection type held in
 * Bolted decides which IDs are active, and inactive items are skipped by equality, acquisition and
 * edition lookups.
 */
using System;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelConnectionElements;


namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The Design attribute names BracketJoint and DesignParametersAISC, the types that AssingData
    /// and AcquireData cast their arguments to. The Model attribute names the interfaces that
    /// AssignModelData and CanAssignModelJoint cast to, so the attributes and those casts have to
    /// change together.
    /// </summary>
    [Connection("Bentley.AISC.BracketPlate", "PBr", "BracketPlate.html", "{C96FB2FC-8899-4ABD-B52E-01C61FA08BCA}")]
    [AISCConnection("Shear", "BeamToColumnWeb", "Bracket plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(BracketJoint), typeof(DesignParametersAISC))]
    public class BracketPlate : SteelConnection, IBracketPlate, IConnection
    {
        /// <summary>
        /// Database given to the constructor, used to resolve section, material, bolt and weld
        /// names for defaults, for validation in HasError and for the lookups in AssingData.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Created once in the constructor and never replaced; copying, saving and loading all work
        /// on this existing instance under the name "Loads".
        /// </summary>
        [Descriptor]
        public LoadsV2 Loads { get; private set; }

        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool HoleDef { get; set; }

        [Descriptor]
        public bool ShearedEdges { get; set; }

        [Descriptor]
        public string Section { get; set; }

        [Descriptor]
        public string PlateMaterial { get; set; }

        [Descriptor]
        public string BplateMaterial { get; set; }

        /// <summary>
        /// Passed to the joint as PlateThickness; HasError (ID 9) rejects any value that is not
        /// greater than zero.
        /// </summary>
        [Descriptor]
        public Quantity Tp { get; set; }

        [Descriptor]
        public Quantity L { get; set; }

        [Descriptor]
        public Quantity B { get; set; }

        [Descriptor]
        public Quantity bs { get; set; }

        [Descriptor]
        public Quantity Ls { get; set; }

        [Descriptor]
        public Quantity ECL { get; set; }

        /// <summary>
        /// Selects between the bolted and welded item groups: IsActive turns IDs 3 and 16 to 25 on
        /// only for ConnectionTypes.Bolted, and IDs 10 and 26 to 29 only for
        /// ConnectionTypes.Welded.
        /// </summary>
        [Descriptor]
        public ConnectionTypes Bolted { get; set; }

        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Row count sent to the joint as BracketNrow; HasError (ID 17) needs it to be at least 2,
        /// so the default of 3 passes.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }

        [Descriptor]
        public Quantity Spah { get; set; }

        [Descriptor]
        public Quantity Spav { get; set; }

        [Descriptor]
        public Quantity Lev { get; set; }

        [Descriptor]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Also controls whether BplateBoltVertSlot (ID 23) is active, which is only the case for
        /// ShortSlot or LongSlot holes; SupportPlateBoltHT does the same for ID 25.
        /// </summary>
        [Descriptor]
        public HoleTypes BPlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection BplateBoltVertSlot { get; set; }

        [Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }

        [Descriptor]
        public string Weld { get; set; }

        /// <summary>
        /// Plain integer sent to the joint as BracketWeldD; HasError (ID 27) rejects zero and
        /// negatives, and the edition data shows it with a "/16" suffix.
        /// </summary>
        [Descriptor]
        public int D { get; set; }

        [Descriptor]
        public Quantity Bk { get; set; }

        [Descriptor]
        public Quantity DistVW { get; set; }

        /// <summary>
        /// Copies the Loads data into the target's own Loads instance rather than replacing the
        /// target's reference.
        /// </summary>
        void CopySpreadsheetsTo(IBracketPlate Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every descriptor to its starting value. Section, material, bolt and weld names come
        /// from the defaults of mDatabase, so that field must be set before this runs.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            // Calls the base implementation explicitly; an unqualified ResetToDefaults() here
            // would re-enter this class's override, which calls back into this method and recurses
            // without end.
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;

            IsCorrosionExposed = false;

            HoleDef = true;

            ShearedEdges = true;

            Section = mDatabase.Sections.DefaultI.Name;

            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            BplateMaterial = mDatabase.Materials.DefaultSteel.Name;

            // Lengths are parsed from persistence strings in inches, so each Quantity keeps its
            // unit along with the number.
            Tp = Quantity.ParsePersistenceString("0.5 in");

            L = Quantity.ParsePersistenceString("10 in"); 
                
            B = Quantity.ParsePersistenceString("10 in"); 
                
            bs = Quantity.ParsePersistenceString("2 in");

            Ls = Quantity.ParsePersistenceString("2 in");

            ECL = Quantity.ParsePersistenceString("13 in"); 
                
            Bolted = ConnectionTypes.Bolted;

            Bolt =  mDatabase.Bolts.Default.Name;

            Nrow = 3;

            Spah = Quantity.ParsePersistenceString("3 in"); 
                
            Spav = Quantity.ParsePersistenceString("3 in"); 
                
            Lev = Quantity.ParsePersistenceString("1.5 in"); 
                
            Leh = Quantity.ParsePersistenceString("1.5 in");

            BPlateBoltHT = HoleTypes.Standard;

            BplateBoltVertSlot = SlotDirection.Vertical;

            SupportPlateBoltHT = HoleTypes.Standard;

            SupportPlateBoltVertSlot = SlotDirection.Vertical;

            Weld = mDatabase.Welds.Default.Name;

            D = 2;

            Bk = Quantity.ParsePersistenceString("1 in");

            DistVW = Quantity.ParsePersistenceString("1 in");
        }

        /// <summary>
        /// Returns a constant count of data items to the base class; adding a descriptor ID to the
        /// switches below means revisiting this number.
        /// </summary>
        protected override int GetDataCount()
        {
            return 30;
        }

        /// <summary>
        /// Maps a descriptor ID to its localized label; any ID outside 1 to 29 returns
        /// string.Empty.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;
                case 2: return AISCStrings.LABEL_SCR_00000018;
                case 3: return AISCStrings.LABEL_SCR_0000006A;
                case 4: return AISCStrings.LABEL_SCR_0000006B;
                case 5: return AISCStrings.LABEL_SCR_0000006C;
                case 6: return AISCStrings.LABEL_SCR_000000A4;
                case 7: return AISCStrings.LABEL_SCR_000000A5;
                case 8: return AISCStrings.LABEL_SCR_000000A6;
                case 9: return AISCStrings.LABEL_SCR_0000007B;
                case 10: return AISCStrings.LABEL_SCR_0000007A;
                case 11: return AISCStrings.LABEL_SCR_000000A7;
                case 12: return AISCStrings.LABEL_SCR_000000A8;
                case 13: return AISCStrings.LABEL_SCR_000000A9;
                case 14: return AISCStrings.LABEL_SCR_000000AA;
                case 15: return AISCStrings.LABEL_SCR_00000030;
                case 16: return AISCStrings.LABEL_SCR_0000007F;
                case 17: return AISCStrings.LABEL_SCR_00000081;
                case 18: return AISCStrings.LABEL_SCR_00000082;
                case 19: return AISCStrings.LABEL_SCR_00000083;
                case 20: return AISCStrings.LABEL_SCR_00000084;
                case 21: return AISCStrings.LABEL_SCR_00000085;
                case 22: return AISCStrings.LABEL_SCR_000000AB;
                case 23: return AISCStrings.LABEL_SCR_000000AC;
                case 24: return AISCStrings.LABEL_SCR_000000AD;
                case 25: return AISCStrings.LABEL_SCR_000000AE;
                case 26: return AISCStrings.LABEL_SCR_000000AF;
                case 27: return AISCStrings.LABEL_SCR_000000B0;
                case 28: return AISCStrings.LABEL_SCR_000000B1;
                case 29: return AISCStrings.LABEL_SCR_000000B2;
                default: return string.Empty;
            }
        }

        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    if (string.IsNullOrWhiteSpace(Section)) return 56;
                    if (mDatabase.Sections[Section] == null) return 55;
                    if (!MatchesShape(Section, SectionShapes.I)) return 33;
                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(PlateMaterial)) return 56;
                    if (mDatabase.Materials[PlateMaterial] == null) return 55;
                    if (!ValidMaterial(PlateMaterial)) return 45;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(BplateMaterial)) return 56;
                    if (mDatabase.Materials[BplateMaterial] == null) return 55;
                    if (!ValidMaterial(BplateMaterial)) return 45;
                    break;
                case 9:
                    // Written as !(x > 0) so that zero, negative values and NaN all fail; for
                    // example a Tp of 0 in returns 27.
                    if (!(Tp.ToDouble() > 0)) return 27;
                    break;
                case 10:
                    if (!(L.ToDouble() > 0)) return 27;
                    break;
                case 11:
                    if (!(B.ToDouble() > 0)) return 27;
                    break;
                case 12:
                    if (!(bs.ToDouble() > 0)) return 27;
                    break;
                case 13:
                    if (!(Ls.ToDouble() > 0)) return 27;
                    break;
                case 14:
                    if (!(ECL.ToDouble() > 0)) return 27;
                    break;
                case 16:
                    if (string.IsNullOrWhiteSpace(Bolt)) return 56;
                    if (mDatabase.Bolts[Bolt] == null) return 55;
                    if (!ValidBolt(Bolt)) return 37;
                    break;
                case 17:
                    // A single row (Nrow = 1) or fewer returns 28; 2 is the smallest accepted
                    // count.
                    if (Nrow <= 1) return 28;
                    break;
                case 18:
                    if (!(Spah.ToDouble() > 0)) return 27;
                    break;
                case 19:
                    if (!(Spav.ToDouble() > 0)) return 27;
                    break;
                case 20:
                    if (!(Lev.ToDouble() > 0)) return 27;
                    break;
                case 21:
                    if (!(Leh.ToDouble() > 0)) return 27;
                    break;
                case 26:
                    if (string.IsNullOrWhiteSpace(Weld)) return 56;
                    if (mDatabase.Welds[Weld] == null) return 55;
                    if (!ValidWelds(Weld)) return 47;
                    break;
                case 27:
                    if (D <= 0) return 27;
                    break;
                case 28:
                    if (!(Bk.ToDouble() > 0)) return 27;
                    break;
                case 29:
                    if (!(DistVW.ToDouble() > 0)) return 27;
                    break;

            }
            return null;
        }

        /// <summary>
        /// mDatabase is stored before defaults are assigned because AssignDefaultVariablesValue
        /// reads names from it; Loads is created afterwards and is not touched by the defaults.
        /// </summary>
        public BracketPlate(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();
            Loads = new LoadsV2("Loads");
        }

        /// <summary>
        /// Copies every descriptor into the target after the base copy, regardless of whether it is
        /// active, and finishes with the Loads data. The target is used through IBracketPlate, so
        /// it must implement that interface.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var t = Target as IBracketPlate;

            t.DesignCode = DesignCode;
            t.IsCorrosionExposed = IsCorrosionExposed;
            t.HoleDef = HoleDef;
            t.ShearedEdges = ShearedEdges;
            t.Section = Section;
            t.PlateMaterial = PlateMaterial;
            t.BplateMaterial = BplateMaterial;
            t.Tp = Tp;
            t.L = L;
            t.B = B;
            t.bs = bs;
            t.Ls = Ls;
            t.ECL = ECL;
            t.Bolted = Bolted;
            t.Bolt = Bolt;
            t.Nrow = Nrow;
            t.Spah = Spah;
            t.Spav = Spav;
            t.Lev = Lev;
            t.Leh = Leh;
            t.BPlateBoltHT = BPlateBoltHT;
            t.BplateBoltVertSlot = BplateBoltVertSlot;
            t.SupportPlateBoltHT = SupportPlateBoltHT;
            t.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            t.Weld = Weld;
            t.D = D;
            t.Bk = Bk;
            t.DistVW = DistVW;

            CopySpreadsheetsTo(t);
        }

        /// <summary>
        /// Decides whether a descriptor ID is in use for the current connection type; IDs not
        /// listed fall through to the base class. For example, with Bolted set to
        /// ConnectionTypes.Welded, IDs 10, 26, 27, 28 and 29 are active while 3 and 16 to 25 are
        /// not.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 3:
                    return Bolted == ConnectionTypes.Bolted;
                case 10:
                    return Bolted == ConnectionTypes.Welded;
                case 16:
                    return Bolted == ConnectionTypes.Bolted;
                case 17:
                    return Bolted == ConnectionTypes.Bolted;
                case 18:
                    return Bolted == ConnectionTypes.Bolted;
                case 19:
                    return Bolted == ConnectionTypes.Bolted;
                case 20:
                    return Bolted == ConnectionTypes.Bolted;
                case 21:
                    return Bolted == ConnectionTypes.Bolted;
                case 22:
                    return Bolted == ConnectionTypes.Bolted;
                case 23:
                    // Requires both a bolted connection and a slotted bracket hole: with Bolted =
                    // Bolted and BPlateBoltHT = Standard this returns false, so BplateBoltVertSlot
                    // is ignored by EqualData, AcquireData and the edition data.
                    return Bolted == ConnectionTypes.Bolted && (BPlateBoltHT == HoleTypes.ShortSlot || BPlateBoltHT == HoleTypes.LongSlot);
                case 24:
                    return Bolted == ConnectionTypes.Bolted;
                case 25:
                    return Bolted == ConnectionTypes.Bolted && (SupportPlateBoltHT == HoleTypes.ShortSlot || SupportPlateBoltHT == HoleTypes.LongSlot);
                case 26:
                    return Bolted == ConnectionTypes.Welded;
                case 27:
                    return Bolted == ConnectionTypes.Welded;
                case 28:
                    return Bolted == ConnectionTypes.Welded;
                case 29:
                    return Bolted == ConnectionTypes.Welded;

            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Returns false unless Other is a BracketPlate, then compares only the IDs that are active
        /// on this instance, stopping at the first difference. Two welded connections that differ
        /// only in Bolt therefore compare equal, because ID 16 is inactive. Loads is not part of
        /// the comparison.
        /// </summary>
        public override bool EqualData(CDFConnection Other)

        {
            if (!(Other is BracketPlate)) return false;

            var o = Other as BracketPlate;

            if (IsActive(2) && o.DesignCode != DesignCode) return false;
            if (IsActive(3) && o.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && o.HoleDef != HoleDef) return false;
            if (IsActive(5) && o.ShearedEdges != ShearedEdges) return false;
            // Names are compared with OrdinalIgnoreCase, so values that differ only by letter case
            // count as the same.
            if (IsActive(6) && !o.Section.Equals(Section, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(7) && !o.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !o.BplateMaterial.Equals(BplateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && o.Tp != Tp) return false;
            if (IsActive(10) && o.L != L) return false;
            if (IsActive(11) && o.B != B) return false;
            if (IsActive(12) && o.bs != bs) return false;
            if (IsActive(13) && o.Ls != Ls) return false;
            if (IsActive(14) && o.ECL != ECL) return false;
            if (IsActive(15) && o.Bolted != Bolted) return false;
            if (IsActive(16) && !o.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && o.Nrow != Nrow) return false;
            if (IsActive(18) && o.Spah != Spah) return false;
            if (IsActive(19) && o.Spav != Spav) return false;
            if (IsActive(20) && o.Lev != Lev) return false;
            if (IsActive(21) && o.Leh != Leh) return false;
            if (IsActive(22) && o.BPlateBoltHT != BPlateBoltHT) return false;
            if (IsActive(23) && o.BplateBoltVertSlot != BplateBoltVertSlot) return false;
            if (IsActive(24) && o.SupportPlateBoltHT != SupportPlateBoltHT) return false;
            if (IsActive(25) && o.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) return false;
            if (IsActive(26) && !o.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(27) && o.D != D) return false;
            if (IsActive(28) && o.Bk != Bk) return false;
            if (IsActive(29) && o.DistVW != DistVW) return false;

            return true;
        }

        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            var jj = Joint as BracketJoint;
            var dp = DesignParameters as DesignParametersAISC;

            jj.SupportConnectionType = Bolted;
            jj.SupportSection = mDatabase.Sections[Section];
            jj.LoadEccentricity = ECL.ToDouble();
            jj.WeldSetback = DistVW.ToDouble();
            jj.SupportPositionType = JointType.BeamToColumnFlange;
            jj.BracketType = BracketConnectorTypes.Plate;

            // The column count, support position and bracket type are fixed here rather than taken
            // from a descriptor.
            jj.BracketNcol = 2;
            jj.SupportMaterial = mDatabase.Materials[PlateMaterial];

            // Each write to the design parameters is guarded separately, so a null or differently
            // typed DesignParameters only skips these assignments and the joint is still filled.
            if (dp != null) dp.HoleDeformation = HoleDef;
            if (dp != null) dp.ShearedEdges = ShearedEdges;
            if (dp != null) dp.IsCorrosionExposed = IsCorrosionExposed;

            jj.PlateLength = L.ToDouble();
            jj.PlateWidth = B.ToDouble();
            jj.PlateStartWidth = bs.ToDouble();
            jj.PlateStartLength = Ls.ToDouble();
            jj.PlateThickness = Tp.ToDouble();
            jj.Material = mDatabase.Materials[BplateMaterial];
            jj.BracketNrow = Nrow;
            jj.BracketSpaH = Spah.ToDouble();
            jj.BracketSpaV = Spav.ToDouble();
            jj.BracketLeV = Lev.ToDouble();
            jj.BracketLeH = Leh.ToDouble();
            jj.BoltsBracket = mDatabase.Bolts[Bolt];
            if (dp != null) dp.DesignCode = DesignCode;

            jj.BracketHoleType = BPlateBoltHT;
            jj.BracketVertSlot = BplateBoltVertSlot;

            jj.SupportHoleType = SupportPlateBoltHT;
            jj.SupportVertSlot = SupportPlateBoltVertSlot;

            jj.WeldBracket = mDatabase.Welds[Weld];
            jj.BracketWeldD = D;
            jj.HorizontalFilletsLength = Bk.ToDouble();
            
            // Called after every joint field has been assigned, so the update works on the
            // complete set of values from this call.
            jj.UpdateData();
        }

        /// <summary>
        /// Reverse of AssingData: reads joint values back into the descriptors, but only for active
        /// IDs, and each Quantity is rebuilt with FromSample using the current descriptor as the
        /// sample.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            var jj = Joint as BracketJoint;

            // A null object on the joint leaves the existing name in place instead of clearing it.
            if (IsActive(6) && jj.SupportSection != null) Section = jj.SupportSection.Name;
            if (IsActive(7) && jj.SupportMaterial != null) PlateMaterial = jj.SupportMaterial.Name;
            if (IsActive(8) && jj.Material != null) BplateMaterial = jj.Material.Name;
            if (IsActive(9)) Tp = Quantity.FromSample(jj.PlateThickness, Tp);
            // ID 10 is tested before Bolted is refreshed at ID 15, so it uses the connection type
            // held before this call, while IDs 16 onward use the acquired type. In the same way,
            // ID 23 is tested after BPlateBoltHT is refreshed at ID 22.
            if (IsActive(10)) L = Quantity.FromSample(jj.PlateLength, L);
            if (IsActive(11)) B = Quantity.FromSample(jj.PlateWidth, B);
            if (IsActive(12)) bs = Quantity.FromSample(jj.PlateStartWidth, bs);
            if (IsActive(13)) Ls = Quantity.FromSample(jj.PlateStartLength, Ls);
            if (IsActive(14)) ECL = Quantity.FromSample(jj.LoadEccentricity, ECL);
            if (IsActive(15)) Bolted = jj.SupportConnectionType;
            if (IsActive(16) && jj.BoltsBracket != null) Bolt = jj.BoltsBracket.Name;
            if (IsActive(17)) Nrow = jj.BracketNrow;
            if (IsActive(18)) Spah = Quantity.FromSample(jj.BracketSpaH, Spah);
            if (IsActive(19)) Spav = Quantity.FromSample(jj.BracketSpaV, Spav);
            if (IsActive(20)) Lev = Quantity.FromSample(jj.BracketLeV, Lev);
            if (IsActive(21)) Leh = Quantity.FromSample(jj.BracketLeH, Leh);
            if (IsActive(22)) BPlateBoltHT = jj.BracketHoleType;
            if (IsActive(23)) BplateBoltVertSlot = jj.BracketVertSlot;
            if (IsActive(24)) SupportPlateBoltHT = jj.SupportHoleType;
            if (IsActive(25)) SupportPlateBoltVertSlot = jj.SupportVertSlot;
            if (IsActive(26) && jj.WeldBracket != null) Weld = jj.WeldBracket.Name;
            if (IsActive(27)) D = jj.BracketWeldD;
            if (IsActive(28)) Bk = Quantity.FromSample(jj.HorizontalFilletsLength, Bk);
            if (IsActive(29)) DistVW = Quantity.FromSample(jj.WeldSetback, DistVW);
        }

        /// <summary>
        /// Reapplies the same defaults as construction, including the base reset; Loads keeps its
        /// current data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data and Loads first, then one entry per descriptor under its property
        /// name. Enums are stored as their int values and quantities go through
        /// QuantityRepositoryTools, so the keys and formats here must match Load exactly.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write(@"DesignCode", (int)DesignCode);
            Data.Write(@"IsCorrosionExposed", IsCorrosionExposed);
            Data.Write(@"HoleDef", HoleDef);
            Data.Write(@"ShearedEdges", ShearedEdges);
            Data.Write(@"Section", Section);
            Data.Write(@"PlateMaterial", PlateMaterial);
            Data.Write(@"BplateMaterial", BplateMaterial);
            QuantityRepositoryTools.Write(Data, @"Tp", Tp);
            QuantityRepositoryTools.Write(Data, @"L", L);
            QuantityRepositoryTools.Write(Data, @"B", B);
            QuantityRepositoryTools.Write(Data, @"bs", bs);
            QuantityRepositoryTools.Write(Data, @"Ls", Ls);
            QuantityRepositoryTools.Write(Data, @"ECL", ECL);
            Data.Write(@"Bolted", (int)Bolted);
            Data.Write(@"Bolt", Bolt);
            Data.Write(@"Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, @"Spah", Spah);
            QuantityRepositoryTools.Write(Data, @"Spav", Spav);
            QuantityRepositoryTools.Write(Data, @"Lev", Lev);
            QuantityRepositoryTools.Write(Data, @"Leh", Leh);
            Data.Write(@"BPlateBoltHT", (int)BPlateBoltHT);
            Data.Write(@"BplateBoltVertSlot", (int)BplateBoltVertSlot);
            Data.Write(@"SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write(@"SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write(@"Weld", Weld);
            Data.Write(@"D", D);
            QuantityRepositoryTools.Write(Data, @"Bk", Bk);
            QuantityRepositoryTools.Write(Data, @"DistVW", DistVW);
        }

        /// <summary>
        /// Reads the entries written by Save, in the same order and under the same keys. Each read
        /// receives the property's current value along with its key, and the enums are cast back
        /// from int, so changing an enum's numeric values changes what older stored data means.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            DesignCode = (AISCDesignCode)Data.Read(@"DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read(@"IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read(@"HoleDef", HoleDef);
            ShearedEdges = Data.Read(@"ShearedEdges", ShearedEdges);
            Section = Data.Read(@"Section", Section);
            PlateMaterial = Data.Read(@"PlateMaterial", PlateMaterial);
            BplateMaterial = Data.Read(@"BplateMaterial", BplateMaterial);
            Tp = QuantityRepositoryTools.Read(Data, @"Tp", Tp);
            L = QuantityRepositoryTools.Read(Data, @"L", L);
            B = QuantityRepositoryTools.Read(Data, @"B", B);
            bs = QuantityRepositoryTools.Read(Data, @"bs", bs);
            Ls = QuantityRepositoryTools.Read(Data, @"Ls", Ls);
            ECL = QuantityRepositoryTools.Read(Data, @"ECL", ECL);
            Bolted = (ConnectionTypes)Data.Read(@"Bolted", (int)Bolted);
            Bolt = Data.Read(@"Bolt", Bolt);
            Nrow = Data.Read(@"Nrow", Nrow);
            Spah = QuantityRepositoryTools.Read(Data, @"Spah", Spah);
            Spav = QuantityRepositoryTools.Read(Data, @"Spav", Spav);
            Lev = QuantityRepositoryTools.Read(Data, @"Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, @"Leh", Leh);
            BPlateBoltHT = (HoleTypes)Data.Read(@"BPlateBoltHT", (int)BPlateBoltHT);
            BplateBoltVertSlot = (SlotDirection)Data.Read(@"BplateBoltVertSlot", (int)BplateBoltVertSlot);
            SupportPlateBoltHT = (HoleTypes)Data.Read(@"SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read(@"SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Weld = Data.Read(@"Weld", Weld);
            D = Data.Read(@"D", D);
            Bk = QuantityRepositoryTools.Read(Data, @"Bk", Bk);
            DistVW = QuantityRepositoryTools.Read(Data, @"DistVW", DistVW);
        }

        /// <summary>
        /// Returns display data for one editable item. Only Location 0 is handled, and VariableName
        /// uses its own numbering, mapped case by case onto descriptor IDs (for example 35 maps to
        /// ID 6, Section). An inactive target returns CreateAsInvalid. Quantities are shown as
        /// ToUnitSystem().ToSmartString() and enums as Description().
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 35:
                        if (!IsActive(6)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(6, Section, null, null);
                    case 36:
                        if (!IsActive(7)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(7, PlateMaterial, null, null);
                    case 54:
                        if (!IsActive(8)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(8, BplateMaterial, null, null);
                    case 77:
                        if (!IsActive(9)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(9, Tp.ToUnitSystem().ToSmartString(), null, null);
                    case 78:
                        if (!IsActive(10)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(10, L.ToUnitSystem().ToSmartString(), null, null);
                    case 79:
                        if (!IsActive(11)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(11, B.ToUnitSystem().ToSmartString(), null, null);
                    case 80:
                        if (!IsActive(12)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(12, bs.ToUnitSystem().ToSmartString(), null, null);
                    case 81:
                        if (!IsActive(13)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(13, Ls.ToUnitSystem().ToSmartString(), null, null);
                    case 30:
                        if (!IsActive(16)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(16, Bolt, null, null);
                    case 26:
                        if (!IsActive(18)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(18, Spah.ToUnitSystem().ToSmartString(), null, null);
                    case 25:
                        if (!IsActive(19)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(19, Spav.ToUnitSystem().ToSmartString(), null, null);
                    case 28:
                        if (!IsActive(20)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(20, Lev.ToUnitSystem().ToSmartString(), null, null);
                    case 29:
                        if (!IsActive(21)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(21, Leh.ToUnitSystem().ToSmartString(), null, null);
                    case 33:
                        if (!IsActive(22)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(22, BPlateBoltHT.Description(), null, null);
                    case 34:
                        if (!IsActive(23)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(23, BplateBoltVertSlot.Description(), null, null);
                    case 31:
                        if (!IsActive(24)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(24, SupportPlateBoltHT.Description(), null, null);
                    case 32:
                        if (!IsActive(25)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(25, SupportPlateBoltVertSlot.Description(), null, null);
                    case 37:
                        if (!IsActive(27)) return EditionVariableData.CreateAsInvalid();
                        // The weld value is passed as its integer text, with "/16" as the fourth
                        // argument where every other case passes null.
                        return new EditionVariableData(27, D.ToString(), null, "/16");
                    case 83:
                        if (!IsActive(28)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(28, Bk.ToUnitSystem().ToSmartString(), null, null);
                    case 82:
                        if (!IsActive(29)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(29, DistVW.ToUnitSystem().ToSmartString(), null, null);
                    // Any VariableName without a case here throws, as does any Location other than
                    // 0.
                    default: throw new ArgumentException();
                }
            }
            throw new ArgumentException();
        }




    /// <summary>
    /// Takes the design code from the model design parameters, and the section and material from
    /// the column only when it is present. The column material becomes PlateMaterial, which
    /// AssingData sends to the joint as SupportMaterial.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var mj = ModelJoint as IModelJointBeamColumnFlange;
            var mp = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            DesignCode = mp.DesignCode;

            if (mj.Column != null)
                Section = mj.Column.Section;

            if (mj.Column != null)
                PlateMaterial = mj.Column.Material;


        }


        /// <summary>
        /// These visibility tests read only Bolted: the welded view shows for
        /// ConnectionTypes.Welded and the bolted view for every other value.
        /// </summary>
        public bool CnxBracketPlate_welded_Visible()
        {
            return Bolted == ConnectionTypes.Welded;
        }

        public bool CnxBracketPlate_bolted_Visible()
        {
            return Bolted != ConnectionTypes.Welded;
        }

        /// <summary>
        /// Returns true only when Bolted equals ConnectionTypes.Bolted.
        /// </summary>
        public bool BracketNcol_Visible()
        {
            return Bolted == ConnectionTypes.Bolted && Bolted != ConnectionTypes.Welded;
        }



        /// <summary>
        /// Gathers one code for each unmet condition (16 for non-prismatic members, 11 for a beam
        /// with angles, 66 for non-symmetric flanges) and accepts the joint only when none apply. A
        /// prismatic joint with symmetric flanges and angles on the beam gives Errors = [11] and
        /// returns false.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var mj = ModelJoint as IModelJointBeamColumnFlange;
            var p = ModelJoint.DesignParameters;

            var l = new System.Collections.Generic.List<int>();
            if (!mj.AreMembersPrismatic) l.Add(16);
            if (mj.Beam != null && mj.Beam.HasAngles) l.Add(11);
            if (!mj.AreSymmetricFlangesMembers) l.Add(66);

            Errors = l.ToArray();
            return l.Count == 0;
        }
    }
}
