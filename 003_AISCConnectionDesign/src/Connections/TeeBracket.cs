/*
 * Holds the inputs of a tee bracket connection between a beam and a column flange, built either
 * bolted or welded, and moves them between the editor, storage and the design joint. Each input
 * has a numeric ID from 1 to 25. VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all use these IDs, so an ID must mean the same field in each of them.
 * Defaults and every name lookup go through the connection database held in mDatabase. AssingData
 * pushes the values into a BracketJoint and AISC design parameters and then calls UpdateData.
 * AcquireData reads the joint back and skips fields that IsActive reports inactive for the chosen
 * connection type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.Units;

using General.DataRepository;
using General.Core;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;

using SteelConnectionElements;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;



namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The model attribute names the interfaces that AssignModelData and CanAssignModelJoint cast
    /// their arguments to. The design attribute names BracketJoint and DesignParametersAISC, the
    /// types that AssingData expects.
    /// </summary>
    [Connection("Bentley.AISC.TeeBracket", "TBr", "TeeBracket.html",
        "{50533AFC-F661-4589-96D2-A1F3029B30BD}")]
    [AISCConnection("Shear", "BeamToColumnFlange", "Tee bracket")]
    [ModelAttribute(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [DesignAttribute(typeof(BracketJoint), typeof(DesignParametersAISC))]
    public class TeeBracket : SteelConnection, ITeeBracket
    {
        /// <summary>
        /// Connection database given to the constructor. It supplies the default names and resolves
        /// section, material, bolt and weld names; HasError treats a null lookup result as an
        /// unknown name.
        /// </summary>
        readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

        /// <summary>
        /// Created once in the constructor and left untouched by ResetToDefaults. It is copied
        /// through CopySpreadsheetsTo and stored under the key "Loads".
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
        public string section { get; set; }

        /// <summary>
        /// ID 7: material of the support, not of the bracket; it becomes SupportMaterial on the
        /// joint.
        /// </summary>
        [Descriptor]
        public string PlateMaterial { get; set; }

        /// <summary>
        /// ID 8: tee section of the bracket itself, assigned to the joint's Section.
        /// </summary>
        [Descriptor]
        public string Btee { get; set; }

        /// <summary>
        /// ID 9: bracket material, assigned to the joint's Material.
        /// </summary>
        [Descriptor]
        public string BplateMaterial { get; set; }

        /// <summary>
        /// ID 10: tee length, active only for a welded bracket and passed to the joint as a plain
        /// number.
        /// </summary>
        [Descriptor]
        public Quantity Tl { get; set; }

        /// <summary>
        /// ID 11: load eccentricity, passed to the joint as a plain number.
        /// </summary>
        [Descriptor]
        public Quantity ECL { get; set; }

        /// <summary>
        /// ID 12: bolted or welded. Most activity and visibility checks in this class depend on
        /// this value.
        /// </summary>
        [Descriptor]
        public ConnectionTypes Bolted { get; set; }

        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// ID 14: number of bolt rows; HasError rejects anything below 2.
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
        public HoleTypes BPlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection BplateBoltVertSlot { get; set; }

        [Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }

        [Descriptor]
        public bool IsBoltGroupNAatCG { get; set; }

        [Descriptor]
        public string Weld { get; set; }

        /// <summary>
        /// ID 24: weld size as a whole number, which HasError requires to be positive.
        /// </summary>
        [Descriptor]
        public int D { get; set; }

        [Descriptor]
        public FilletArrangeType TWarrange { get; set; }

        /// <summary>
        /// Passes the target's existing Loads object to CopyDataTo instead of assigning this
        /// object's Loads, so the target keeps its own instance.
        /// </summary>
        void CopySpreadsheetsTo(ITeeBracket Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        void AssignDefaultVariablesValue()
        {
            // Calls the base reset directly, not the ResetToDefaults override, because that
            // override calls back into this method and would recurse.
            base.ResetToDefaults();

            // AISC_16_LRFD is only the starting value; AssignModelData replaces it from the model
            // parameters.
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HoleDef = true;
            ShearedEdges = true;
            // Names come from the database defaults, so mDatabase must be set before this runs;
            // the constructor assigns it first.
            section = mDatabase.Sections.DefaultI.Name;
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Btee = mDatabase.Sections.DefaultT.Name;
            BplateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are parsed from strings that carry explicit inch units.
            Tl = Quantity.ParsePersistenceString("5.5 in");
            ECL = Quantity.ParsePersistenceString("13 in");
            Bolted = ConnectionTypes.Bolted;
            Bolt = mDatabase.Bolts.Default.Name;
            // These defaults pass HasError: Nrow 3 is above 1, and 3 in, 3 in and 1.5 in are all
            // positive.
            Nrow = 3;
            Spah = Quantity.ParsePersistenceString("3 in");
            Spav = Quantity.ParsePersistenceString("3 in");
            Lev = Quantity.ParsePersistenceString("1.5 in");
            BPlateBoltHT = HoleTypes.Standard;
            BplateBoltVertSlot = SlotDirection.Vertical;
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.Vertical;
            IsBoltGroupNAatCG = false;
            Weld = mDatabase.Welds.Default.Name;
            // A D of 2 passes the positive check for ID 24.
            D = 2;
            TWarrange = FilletArrangeType.BothSides;
        }

        /// <summary>
        /// Count reported to the base class. VariableName labels IDs 1 to 25 and returns an empty
        /// string for any other ID.
        /// </summary>
        protected override int GetDataCount()
        {
            return 26;
        }

        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    {
                        return AISCStrings.LABEL_SCR_00000014;
                    }
                case 2:
                    {
                        return AISCStrings.LABEL_SCR_00000018;
                    }
                case 3:
                    {
                        return AISCStrings.LABEL_SCR_0000006A;
                    }
                case 4:
                    {
                        return AISCStrings.LABEL_SCR_0000006B;
                    }
                case 5:
                    {
                        return AISCStrings.LABEL_SCR_0000006C;
                    }
                case 6:
                    {
                        return AISCStrings.LABEL_SCR_000000A4;
                    }
                case 7:
                    {
                        return AISCStrings.LABEL_SCR_000000A5;
                    }
                case 8:
                    {
                        return AISCStrings.LABEL_SCR_000000B4;
                    }
                case 9:
                    {
                        return AISCStrings.LABEL_SCR_000000B5;
                    }
                case 10:
                    {
                        return AISCStrings.LABEL_SCR_000000B6;
                    }
                case 11:
                    {
                        return AISCStrings.LABEL_SCR_000000AA;
                    }
                case 12:
                    {
                        return AISCStrings.LABEL_SCR_00000030;
                    }
                case 13:
                    {
                        return AISCStrings.LABEL_SCR_0000007F;
                    }
                case 14:
                    {
                        return AISCStrings.LABEL_SCR_00000081;
                    }
                case 15:
                    {
                        return AISCStrings.LABEL_SCR_00000082;
                    }
                case 16:
                    {
                        return AISCStrings.LABEL_SCR_00000083;
                    }
                case 17:
                    {
                        return AISCStrings.LABEL_SCR_00000084;
                    }
                case 18:
                    {
                        return AISCStrings.LABEL_SCR_000000AB;
                    }
                case 19:
                    {
                        return AISCStrings.LABEL_SCR_000000AC;
                    }
                case 20:
                    {
                        return AISCStrings.LABEL_SCR_000000AD;
                    }
                case 21:
                    {
                        return AISCStrings.LABEL_SCR_000000AE;
                    }
                case 22:
                    {
                        return AISCStrings.LABEL_SCR_000000B7;
                    }
                case 23:
                    {
                        return AISCStrings.LABEL_SCR_000000AF;
                    }
                case 24:
                    {
                        return AISCStrings.LABEL_SCR_000000B0;
                    }
                case 25:
                    {
                        return AISCStrings.LABEL_SCR_000000B8;
                    }
            }
            // IDs without a label, including 0 and anything above 25, yield an empty string rather
            // than an error.
            return string.Empty;
        }

        /// <summary>
        /// Returns an error code for the given ID, or null when the value passes. Name fields are
        /// checked in a fixed order: a blank name gives 56, a name the database does not hold gives
        /// 55, and only then does the shape or validity test run. This order means the later tests
        /// never see a missing entry. IDs without a case, such as the design code or the hole
        /// types, always pass.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    {
                        if (string.IsNullOrWhiteSpace(section))
                            return 56;
                        if (mDatabase.Sections[section] == null) return 55;
                        if (!MatchesShape(section, new SectionShapes[] { SectionShapes.I }))
                            return 33;
                        break;
                    }
                case 7:
                    {
                        if (string.IsNullOrWhiteSpace(PlateMaterial))
                            return 56;
                        if (mDatabase.Materials[PlateMaterial] == null) return 55;
                        if (!ValidMaterial(PlateMaterial))
                            return 45;
                        break;
                    }
                case 8:
                    {
                        if (string.IsNullOrWhiteSpace(Btee))
                            return 56;
                        if (mDatabase.Sections[Btee] == null) return 55;
                        if (!ValidSection(Btee))
                            return 46;
                        break;
                    }
                case 9:
                    {
                        if (string.IsNullOrWhiteSpace(BplateMaterial))
                            return 56;
                        if (mDatabase.Materials[BplateMaterial] == null) return 55;
                        if (!ValidMaterial(BplateMaterial))
                            return 45;
                        break;
                    }
                case 10:
                    {
                        // The test is written as not-greater-than-zero, so zero and negative
                        // lengths return 27. A NaN value would return 27 too, because any
                        // comparison with NaN is false.
                        if (!(Tl.ToDouble() > 0)) return 27;
                        break;
                    }
                case 11:
                    {
                        if (!(ECL.ToDouble() > 0)) return 27;
                        break;
                    }
                case 13:
                    {
                        if (string.IsNullOrWhiteSpace(Bolt))
                            return 56;
                        if (mDatabase.Bolts[Bolt] == null) return 55;
                        if (!ValidBolt(Bolt))
                            return 37;
                        break;
                    }
                case 14:
                    {
                        // An Nrow of 1 returns 28, while 2 passes.
                        if (Nrow <= 1) return 28;
                        break;
                    }
                case 15:
                    {
                        if (!(Spah.ToDouble() > 0)) return 27;
                        break;
                    }
                case 16:
                    {
                        if (!(Spav.ToDouble() > 0)) return 27;
                        break;
                    }
                case 17:
                    {
                        if (!(Lev.ToDouble() > 0)) return 27;
                        break;
                    }
                case 23:
                    {
                        if (string.IsNullOrWhiteSpace(Weld))
                            return 56;
                        if (mDatabase.Welds[Weld] == null) return 55;
                        if (!ValidWelds(Weld))
                            return 47;
                        break;
                    }
                case 24:
                    {
                        // A D of 0 or less returns 27; 1 is the smallest accepted value.
                        if (D <= 0) return 27;
                        break;
                    }
            }
            return null;
        }

        /// <summary>
        /// Stores the database before assigning defaults, because the defaults read names from it.
        /// Loads is created afterwards and is the only value AssignDefaultVariablesValue does not
        /// set.
        /// </summary>
        public TeeBracket(System.Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database) :
            base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2("Loads");
        }

        /// <summary>
        /// Copies base data first, then every field regardless of IsActive, then the load table.
        /// Target must implement ITeeBracket; otherwise the cast gives null and the first
        /// assignment throws.
        /// </summary>
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            base.CopyDataTo(Target);

            ITeeBracket TargetConnection = Target as ITeeBracket;

            TargetConnection.DesignCode = DesignCode;
            TargetConnection.IsCorrosionExposed = IsCorrosionExposed;
            TargetConnection.HoleDef = HoleDef;
            TargetConnection.ShearedEdges = ShearedEdges;
            TargetConnection.section = section;
            TargetConnection.PlateMaterial = PlateMaterial;
            TargetConnection.Btee = Btee;
            TargetConnection.BplateMaterial = BplateMaterial;
            TargetConnection.Tl = Tl;
            TargetConnection.ECL = ECL;
            TargetConnection.Bolted = Bolted;
            TargetConnection.Bolt = Bolt;
            TargetConnection.Nrow = Nrow;
            TargetConnection.Spah = Spah;
            TargetConnection.Spav = Spav;
            TargetConnection.Lev = Lev;
            TargetConnection.BPlateBoltHT = BPlateBoltHT;
            TargetConnection.BplateBoltVertSlot = BplateBoltVertSlot;
            TargetConnection.SupportPlateBoltHT = SupportPlateBoltHT;
            TargetConnection.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            TargetConnection.IsBoltGroupNAatCG = IsBoltGroupNAatCG;
            TargetConnection.Weld = Weld;
            TargetConnection.D = D;
            TargetConnection.TWarrange = TWarrange;

            CopySpreadsheetsTo(TargetConnection);
        }

        /// <summary>
        /// Bolt fields (3, 13 to 22) are active only for bolted brackets. Tee length and weld
        /// fields (10, 23 to 25) are active only for welded ones. Slot directions (19, 21) also
        /// need a short or long slotted hole. Every other ID, including the connection type itself, is
        /// left to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 3:
                    {
                        return Bolted == ConnectionTypes.Bolted;
                    }
                case 10:
                    {
                        return Bolted == ConnectionTypes.Welded;
                    }
                case 13:
                    {
                        return Bolted == ConnectionTypes.Bolted;
                    }
                case 14:
                    {
                        return Bolted == ConnectionTypes.Bolted;
                    }
                case 15:
                    {
                        return Bolted == ConnectionTypes.Bolted;
                    }
                case 16:
                    {
                        return Bolted == ConnectionTypes.Bolted;
                    }
                case 17:
                    {
                        return Bolted == ConnectionTypes.Bolted;
                    }
                case 18:
                    {
                        return Bolted == ConnectionTypes.Bolted;
                    }
                case 19:
                    {
                        // Example: a bolted bracket with standard holes leaves ID 19 inactive, and
                        // switching BPlateBoltHT to ShortSlot or LongSlot activates it.
                        return Bolted == ConnectionTypes.Bolted && (BPlateBoltHT == HoleTypes.ShortSlot || BPlateBoltHT == HoleTypes.LongSlot);
                    }
                case 20:
                    {
                        return Bolted == ConnectionTypes.Bolted;
                    }
                case 21:
                    {
                        return Bolted == ConnectionTypes.Bolted && (SupportPlateBoltHT == HoleTypes.ShortSlot || SupportPlateBoltHT == HoleTypes.LongSlot);
                    }
                case 22:
                    {
                        return Bolted == ConnectionTypes.Bolted;
                    }
                case 23:
                    {
                        return Bolted == ConnectionTypes.Welded;
                    }
                case 24:
                    {
                        return Bolted == ConnectionTypes.Welded;
                    }
                case 25:
                    {
                        return Bolted == ConnectionTypes.Welded;
                    }
            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Compares only the fields active in this instance, asking this object's IsActive and not
        /// the other's. Example: two welded brackets with different bolt names count as equal,
        /// since ID 13 is inactive when Bolted is Welded. Names compare case-insensitively. Loads
        /// and ID 1 are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // An object of any other connection class is never equal.
            if (!(Other is TeeBracket)) return false;

            TeeBracket OtherConnection = Other as TeeBracket;

            // IDs 2, 4 and 5 fall through to base.IsActive, so whether they are compared depends
            // on the base class.
            if (IsActive(2) && OtherConnection.DesignCode != DesignCode) return false;
            if (IsActive(3) && OtherConnection.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && OtherConnection.HoleDef != HoleDef) return false;
            if (IsActive(5) && OtherConnection.ShearedEdges != ShearedEdges) return false;
            if (IsActive(6) && !(OtherConnection.section.Equals(section, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(7) && !(OtherConnection.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(8) && !(OtherConnection.Btee.Equals(Btee, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(9) && !(OtherConnection.BplateMaterial.Equals(BplateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(10) && OtherConnection.Tl != Tl) return false;
            if (IsActive(11) && OtherConnection.ECL != ECL) return false;
            if (IsActive(12) && OtherConnection.Bolted != Bolted) return false;
            if (IsActive(13) && !(OtherConnection.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(14) && OtherConnection.Nrow != Nrow) return false;
            if (IsActive(15) && OtherConnection.Spah != Spah) return false;
            if (IsActive(16) && OtherConnection.Spav != Spav) return false;
            if (IsActive(17) && OtherConnection.Lev != Lev) return false;
            if (IsActive(18) && OtherConnection.BPlateBoltHT != BPlateBoltHT) return false;
            if (IsActive(19) && OtherConnection.BplateBoltVertSlot != BplateBoltVertSlot) return false;
            if (IsActive(20) && OtherConnection.SupportPlateBoltHT != SupportPlateBoltHT) return false;
            if (IsActive(21) && OtherConnection.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) return false;
            if (IsActive(22) && OtherConnection.IsBoltGroupNAatCG != IsBoltGroupNAatCG) return false;
            if (IsActive(23) && !(OtherConnection.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))) return false;
            if (IsActive(24) && OtherConnection.D != D) return false;
            if (IsActive(25) && OtherConnection.TWarrange != TWarrange) return false;


            return true;
        }

        /// <summary>
        /// Writes every field into the joint whatever IsActive says, resolving names through the
        /// database, and calls UpdateData last so the joint works from the complete set. Joint must
        /// be a BracketJoint. DesignParameters may be null or of another type; in that case the
        /// design code, hole deformation, sheared edge and corrosion settings are not passed.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            BracketJoint TheJoint = Joint as BracketJoint;
            DesignParametersAISC TheDesignParameters = DesignParameters as DesignParametersAISC;

            TheJoint.SupportConnectionType = Bolted;

            // A name the database does not hold gives null here, the same case HasError reports as
            // 55.
            TheJoint.SupportSection = mDatabase.Sections[section];
            TheJoint.Section = mDatabase.Sections[Btee];
            TheJoint.SupportPositionType = JointType.BeamToColumnFlange;
            TheJoint.BracketType = BracketConnectorTypes.Tee;
            // The column count is fixed at 2; no input of this class controls it.
            TheJoint.BracketNcol = 2;

            TheJoint.SupportMaterial = mDatabase.Materials[PlateMaterial];
            if (TheDesignParameters != null) TheDesignParameters.HoleDeformation = HoleDef;
            if (TheDesignParameters != null) TheDesignParameters.ShearedEdges = ShearedEdges;
            if (TheDesignParameters != null) TheDesignParameters.IsCorrosionExposed = IsCorrosionExposed;

            TheJoint.LoadEccentricity = ECL.ToDouble();
            TheJoint.TeeLength = Tl.ToDouble();

            TheJoint.Material = mDatabase.Materials[BplateMaterial];
            TheJoint.BracketNrow = Nrow;
            TheJoint.BracketSpaH = Spah.ToDouble();
            TheJoint.BracketSpaV = Spav.ToDouble();
            TheJoint.BracketLeV = Lev.ToDouble();

            TheJoint.BoltsBracket = mDatabase.Bolts[Bolt];

            if (TheDesignParameters != null) TheDesignParameters.DesignCode = DesignCode;

            TheJoint.BracketHoleType = BPlateBoltHT;
            TheJoint.BracketVertSlot = BplateBoltVertSlot;
            TheJoint.SupportHoleType = SupportPlateBoltHT;
            TheJoint.SupportVertSlot = SupportPlateBoltVertSlot;
            TheJoint.IsBoltGroupNAatCG = IsBoltGroupNAatCG;
            TheJoint.WeldBracket = mDatabase.Welds[Weld];
            TheJoint.BracketWeldD = D;
            TheJoint.BracketWeldsArrangeF = TWarrange;

            TheJoint.UpdateData();
        }

        /// <summary>
        /// Reads the joint back into the fields, skipping inactive IDs and null section, material,
        /// bolt and weld objects so that the previous names remain. IsActive is evaluated line by
        /// line, so once Bolted changes at ID 12 the later checks use the new type. Example, when
        /// ID 12 is active: a bolted instance reading a welded joint leaves Tl unchanged, because
        /// ID 10 was checked while still bolted, but reads IDs 23 to 25 as welded. DesignParameters
        /// is not used.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            BracketJoint TheJoint = Joint as BracketJoint;

            if (IsActive(6) && TheJoint.SupportSection != null) section = TheJoint.SupportSection.Name;
            if (IsActive(7) && TheJoint.SupportMaterial != null) PlateMaterial = TheJoint.SupportMaterial.Name;
            if (IsActive(8) && TheJoint.Section != null) Btee = TheJoint.Section.Name;
            if (IsActive(9) && TheJoint.Material != null) BplateMaterial = TheJoint.Material.Name;
            // The current quantity is passed as the sample for the number read back from the
            // joint.
            if (IsActive(10)) Tl = Quantity.FromSample(TheJoint.TeeLength, Tl);
            if (IsActive(11)) ECL = Quantity.FromSample(TheJoint.LoadEccentricity, ECL);
            if (IsActive(12)) Bolted = TheJoint.SupportConnectionType;
            if (IsActive(13) && TheJoint.BoltsBracket != null) Bolt = TheJoint.BoltsBracket.Name;
            if (IsActive(14)) Nrow = TheJoint.BracketNrow;
            if (IsActive(15)) Spah = Quantity.FromSample(TheJoint.BracketSpaH, Spah);
            if (IsActive(16)) Spav = Quantity.FromSample(TheJoint.BracketSpaV, Spav);
            if (IsActive(17)) Lev = Quantity.FromSample(TheJoint.BracketLeV, Lev);
            if (IsActive(18)) BPlateBoltHT = TheJoint.BracketHoleType;
            if (IsActive(19)) BplateBoltVertSlot = TheJoint.BracketVertSlot;
            if (IsActive(20)) SupportPlateBoltHT = TheJoint.SupportHoleType;
            if (IsActive(21)) SupportPlateBoltVertSlot = TheJoint.SupportVertSlot;
            if (IsActive(22)) IsBoltGroupNAatCG = TheJoint.IsBoltGroupNAatCG;
            if (IsActive(23) && TheJoint.WeldBracket != null) Weld = TheJoint.WeldBracket.Name;
            if (IsActive(24)) D = TheJoint.BracketWeldD;
            if (IsActive(25)) TWarrange = TheJoint.BracketWeldsArrangeF;
        }

        /// <summary>
        /// Resets through AssignDefaultVariablesValue, which also runs the base reset; Loads keeps
        /// its current data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes base data and the load table first, then each field under its own key. Enums are
        /// stored as ints, so stored data depends on their numeric values. Keys must match those in
        /// Load exactly.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("section", section);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("Btee", Btee);
            Data.Write("BplateMaterial", BplateMaterial);
            QuantityRepositoryTools.Write(Data, "Tl", Tl);
            QuantityRepositoryTools.Write(Data, "ECL", ECL);
            Data.Write("Bolted", (int)Bolted);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, "Spah", Spah);
            QuantityRepositoryTools.Write(Data, "Spav", Spav);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            Data.Write("BPlateBoltHT", (int)BPlateBoltHT);
            Data.Write("BplateBoltVertSlot", (int)BplateBoltVertSlot);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("IsBoltGroupNAatCG", IsBoltGroupNAatCG);
            Data.Write("Weld", Weld);
            Data.Write("D", D);
            Data.Write("TWarrange", (int)TWarrange);
        }

        /// <summary>
        /// Each read passes the current value, set by the constructor's defaults, as its fallback
        /// argument. Stored ints are cast back to the enums without a range check, so an unknown
        /// number becomes an undefined enum value.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // The load table is read with the arguments in the order Data then key, the reverse of
            // the order used in Save.
            Loads.ReadFromRepository(Data, "Loads");

            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            section = Data.Read("section", section);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            Btee = Data.Read("Btee", Btee);
            BplateMaterial = Data.Read("BplateMaterial", BplateMaterial);
            Tl = QuantityRepositoryTools.Read(Data, "Tl", Tl);
            ECL = QuantityRepositoryTools.Read(Data, "ECL", ECL);
            Bolted = (ConnectionTypes)Data.Read("Bolted", (int)Bolted);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Spah = QuantityRepositoryTools.Read(Data, "Spah", Spah);
            Spav = QuantityRepositoryTools.Read(Data, "Spav", Spav);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            BPlateBoltHT = (HoleTypes)Data.Read("BPlateBoltHT", (int)BPlateBoltHT);
            BplateBoltVertSlot = (SlotDirection)Data.Read("BplateBoltVertSlot", (int)BplateBoltVertSlot);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            IsBoltGroupNAatCG = Data.Read("IsBoltGroupNAatCG", IsBoltGroupNAatCG);
            Weld = Data.Read("Weld", Weld);
            D = Data.Read("D", D);
            TWarrange = (FilletArrangeType)Data.Read("TWarrange", (int)TWarrange);
        }

        /// <summary>
        /// Only Location 0 is supported. Each variable number maps to one field ID and returns an
        /// invalid entry when that ID is inactive; any other number or location throws
        /// ArgumentException. Example: number 26 on a welded bracket returns invalid, because Spah,
        /// ID 15, is active only when bolted.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Variable numbers differ from field IDs; here 35 maps to ID 6, and 58 maps to
                    // ID 8.
                    case 35:
                        return !IsActive(6) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(6, section);
                    case 36:
                        return !IsActive(7) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(7, PlateMaterial);
                    case 58:
                        return !IsActive(8) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(8, Btee);
                    case 54:
                        return !IsActive(9) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(9, BplateMaterial);
                    case 51:
                        // Lengths are converted to the current unit system and formatted with
                        // ToSmartString for display.
                        return !IsActive(10) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(10, Tl.ToUnitSystem().ToSmartString());
                    case 30:
                        return !IsActive(13) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(13, Bolt);
                    case 26:
                        return !IsActive(15) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(15, Spah.ToUnitSystem().ToSmartString());
                    case 25:
                        return !IsActive(16) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(16, Spav.ToUnitSystem().ToSmartString());
                    case 28:
                        return !IsActive(17) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(17, Lev.ToUnitSystem().ToSmartString());
                    case 33:
                        return !IsActive(18) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(18, LanguageReport.Description(BPlateBoltHT));
                    case 34:
                        return !IsActive(19) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(19, LanguageReport.Description(BplateBoltVertSlot));
                    case 31:
                        return !IsActive(20) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(20, LanguageReport.Description(SupportPlateBoltHT));
                    case 32:
                        return !IsActive(21) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(21, LanguageReport.Description(SupportPlateBoltVertSlot));
                    case 37:
                        return !IsActive(24) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(24, D.ToString(), null, "/16");
                }
                throw new System.ArgumentException();
            }
            throw new System.ArgumentException();
        }


        /// <summary>
        /// Takes the design code from the model parameters and, when the model joint has a column,
        /// that column's section and material; all other fields keep their values.
        /// ModelDesignParameters must cast to IModelJointDesignSupportBeamMomentAISC, and
        /// ModelJoint to IModelJointBeamColumnFlange, because both results are used without a null
        /// check.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange TheModelJoint = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentAISC TheModelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            DesignCode = TheModelDesignParameters.DesignCode;

            if (TheModelJoint.Column != null) this.section = TheModelJoint.Column.Section;
            if (TheModelJoint.Column != null) this.PlateMaterial = TheModelJoint.Column.Material;
        }

        /// <summary>
        /// Visibility follows Bolted. The welded group shows only for Welded and the bolted group
        /// for any other value, while the BracketNcol and BracketLeH items show only for Bolted.
        /// </summary>
        public bool CnxBracketTee_welded_Visible() { return Bolted == ConnectionTypes.Welded; }

        public bool CnxBracketTee_bolted_Visible() { return !(Bolted == ConnectionTypes.Welded); }

        public bool BracketNcol_Visible() { return Bolted == ConnectionTypes.Bolted && !(Bolted == ConnectionTypes.Welded); }

        public bool BracketLeH_Visible() { return Bolted == ConnectionTypes.Bolted && !(Bolted == ConnectionTypes.Welded); }


        /// <summary>
        /// Runs all three checks instead of stopping at the first, so Errors lists every code that
        /// applies, and returns true only when the list is empty. The fitting check is skipped when
        /// the joint has no beam. ModelJoint must cast to IModelJointBeamColumnFlange, because
        /// TheJoint is used without a null check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange TheJoint = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentAISC TheDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;

            List<int> CheckErrors = new List<int>();

            if (!TheJoint.AreMembersPrismatic) CheckErrors.Add(16); //Non prismatic members not supported
            if (TheJoint.Beam != null && TheJoint.Beam.HasAngles) CheckErrors.Add(11); //There should not be any Fitting
            if (!TheJoint.AreSymmetricFlangesMembers) CheckErrors.Add(66); //Only symmetrical flanges

            Errors = CheckErrors.ToArray();

            return CheckErrors.Count == 0;
        }
    }
}
