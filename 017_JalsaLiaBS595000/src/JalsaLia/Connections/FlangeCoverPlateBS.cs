/*
 * Holds the inputs of a bolted flange-cover-plate beam splice and moves them between labels and
 * error codes, storage, the structural model and a FlangePlateBSJoint. Every input has a numeric
 * ID from 1 to 36, and that ID ties together VariableName, HasError, IsActive, EqualData and
 * AcquireData, so adding an input means giving it a new ID in each switch and raising
 * GetDataCount. The constructor and ResetToDefaults fill the defaults from the shared
 * IConnectionDatabase. AssingData copies the inputs into the joint and calls UpdateData, and
 * AcquireData reads the active ones back from the joint. Save and Load persist each input under
 * its property name, while CanAssignModelJoint and AssignModelData screen a model beam splice and
 * seed the beam inputs from it.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Database;

namespace JalsaLia.Connections
{
    /// <summary>
    /// A beam splice with bolted flange cover plates (BS 5950), the moment splice that 017's
    /// FlangeCoverPlateBSDesignBS designs; the beam-splice sibling of FlangeCoverPlateCS.
    /// </summary>
    [Connection("Bentley.BS.FlangeCoverPlateBS", "FCP", "FlangeCoverPlateBS.html", "{3B8F6E20-D5C4-4A91-87B2-C0E9A4D15F38}")]
    [BSConnection("Moment", "BeamSplice", "Flange-plated")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(FlangePlateBSJoint), typeof(DesignParametersBS))]
    public class FlangeCoverPlateBS : SteelConnection
    {
        /// <summary>
        /// Shared catalogue of sections, materials and bolts. It supplies the default names, lets
        /// HasError check that a name exists, and lets AssingData turn each stored name into the
        /// catalogue object the joint needs. It is set once in the constructor, before the defaults
        /// that read it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        [Descriptor]
        public LoadsM3M2Ax Loads { get; private set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }
        /// <summary>
        /// Passed to the design parameters as HoleDeformation by AssingData. Like IDs 1, 2 and 4,
        /// it goes only to the parameters and never to the joint, and it is dropped when the
        /// parameters object is not a DesignParametersBS.
        /// </summary>
        [Descriptor]
        public bool HoleDef { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public string Section { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Passed to the joint as a double. Unlike the plate sizes, zero passes HasError, so 0 mm
        /// is accepted while -1 mm returns code 5.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <summary>
        /// Picks which of the two pictures is visible and is passed to the joint unchanged.
        /// </summary>
        [Descriptor]
        public bool HasDoublePlate { get; set; }
        /// <summary>
        /// The only plate material input. AssingData sets joint.PlateMaterial from this value
        /// alone, so the bottom plate has no separate material here.
        /// </summary>
        [Descriptor]
        public string TopFPlateMaterial { get; set; }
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
        /// The defaults set this to Bolted. IsActive makes its own ID 20 always inactive, but it
        /// tests this value for every bolt input from 21 to 36. Any other value therefore switches
        /// all of those inputs off, which takes them out of EqualData and AcquireData.
        /// </summary>
        [Descriptor]
        public ConnectionTypes FPlatedBeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public string FPlatedBeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Bolt rows per group, with a minimum of 2 enforced by HasError; a value of 1 returns code
        /// 12. The column count is not an input and is fixed at 2 in AssingData.
        /// </summary>
        [Descriptor]
        public int FPlatedBeamPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity FPlatedBeamPlateBoltsSpah { get; set; }
        [Descriptor]
        public Quantity FPlatedBeamPlateBoltsSpav { get; set; }
        [Descriptor]
        public Quantity FPlatedTopFPlateLev { get; set; }
        [Descriptor]
        public Quantity FPlatedTopFPlateLeh { get; set; }
        [Descriptor]
        public Quantity FPlatedTopef { get; set; }
        [Descriptor]
        public Quantity FPlatedBottomFPlateLev { get; set; }
        [Descriptor]
        public Quantity FPlatedBottomFPlateLeh { get; set; }
        [Descriptor]
        public Quantity FPlatedBotef { get; set; }
        /// <summary>
        /// Hole types for the beam, top plate and bottom plate bolts. Each one decides whether the
        /// matching slot direction after it is active, which happens only for ShortSlot or
        /// LongSlot.
        /// </summary>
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

        /// <summary>
        /// The database is kept before the defaults are assigned, because they read its names. Loads is
        /// created after them, so resetting keeps the load table.
        /// </summary>
        public FlangeCoverPlateBS(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsM3M2Ax("Loads");
        }

        /// <summary>
        /// Runs the base reset first and then sets every scalar input of this class. The section,
        /// material and bolt names come from the database's current defaults, and lengths are
        /// parsed from text such as "500 mm", so each default carries its unit with it.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HoleDef = false;
            ShearedEdges = false;
            Section = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // A 10 mm default setback, which HasError accepts because any value of zero or more
            // passes.
            Setback = Quantity.ParsePersistenceString("10 mm");
            HasDoublePlate = false;
            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // The top and bottom plates default to the same 500 by 150 by 15 mm, so a new
            // connection starts with matching plates.
            TopFPlateL = Quantity.ParsePersistenceString("500 mm");
            TopFPlateB = Quantity.ParsePersistenceString("150 mm");
            TopFPlateTp = Quantity.ParsePersistenceString("15 mm");
            BottomFPlateL = Quantity.ParsePersistenceString("500 mm");
            BottomFPlateB = Quantity.ParsePersistenceString("150 mm");
            BottomFPlateTp = Quantity.ParsePersistenceString("15 mm");
            FPlatedBeamPlateBoltsBolted = ConnectionTypes.Bolted;
            FPlatedBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // AssingData pairs these three rows with the fixed two columns, giving a grid of 3 × 2
            // = 6 bolts per group by default.
            FPlatedBeamPlateBoltsNrow = 3;
            FPlatedBeamPlateBoltsSpah = Quantity.ParsePersistenceString("90 mm");
            FPlatedBeamPlateBoltsSpav = Quantity.ParsePersistenceString("70 mm");
            // The top and bottom plate distances default to the same 40, 30 and 40 mm, in the same
            // order.
            FPlatedTopFPlateLev = Quantity.ParsePersistenceString("40 mm");
            FPlatedTopFPlateLeh = Quantity.ParsePersistenceString("30 mm");
            FPlatedTopef = Quantity.ParsePersistenceString("40 mm");
            FPlatedBottomFPlateLev = Quantity.ParsePersistenceString("40 mm");
            FPlatedBottomFPlateLeh = Quantity.ParsePersistenceString("30 mm");
            FPlatedBotef = Quantity.ParsePersistenceString("40 mm");
            // Standard holes are the default, so IsActive keeps all three slot directions inactive
            // until a slot type is chosen. ParallelToForce is still set, so a later switch to
            // slots starts from a defined direction.
            FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
            FPBeamPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            TopFPlateBoltsBoltHT = HoleTypes.Standard;
            TopFPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            BottomFPlateBoltsBoltHT = HoleTypes.Standard;
            BottomFPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
        }

        /// <summary>
        /// Runs the same routine as the constructor, so the default names are read again from the
        /// database each time and follow its current defaults.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// One more than the highest variable ID; the IDs are those the data report reads.
        /// </summary>
        protected override int GetDataCount()
        {
            return 37;
        }

        protected override string VariableName(int ID)
        {
            // Maps each input ID to its localized label. IDs 6 to 8 and any ID outside 1–36 have
            // no input and get an empty string.
            switch (ID)
            {
                case 1: return LanguageStrings.BSStrings.LABEL_SCR_0000000C;//IsCorrosionExposed
                case 2: return LanguageStrings.BSStrings.LABEL_SCR_0000000D;//ConsiderStructuralIntegrity
                case 3: return LanguageStrings.BSStrings.LABEL_SCR_00000079;//HoleDef
                case 4: return LanguageStrings.BSStrings.LABEL_SCR_00000054;//ShearedEdges
                case 5: return LanguageStrings.BSStrings.LABEL_SCR_00000111;//Loads
                case 9: return LanguageStrings.BSStrings.LABEL_SCR_00000011;//Section
                case 10: return LanguageStrings.BSStrings.LABEL_SCR_00000012;//BeamPlateMaterial
                case 11: return LanguageStrings.BSStrings.LABEL_SCR_00000058;//Setback
                case 12: return LanguageStrings.BSStrings.LABEL_SCR_000000BC;//HasDoublePlate
                case 13: return LanguageStrings.BSStrings.LABEL_SCR_0000001A;//TopFPlateMaterial
                case 14: return LanguageStrings.BSStrings.LABEL_SCR_000000BD;//TopFPlateL
                case 15: return LanguageStrings.BSStrings.LABEL_SCR_000000BE;//TopFPlateB
                case 16: return LanguageStrings.BSStrings.LABEL_SCR_000000BF;//TopFPlateTp
                case 17: return LanguageStrings.BSStrings.LABEL_SCR_000000C0;//BottomFPlateL
                case 18: return LanguageStrings.BSStrings.LABEL_SCR_000000C1;//BottomFPlateB
                case 19: return LanguageStrings.BSStrings.LABEL_SCR_000000C2;//BottomFPlateTp
                case 20: return LanguageStrings.BSStrings.LABEL_SCR_00000065;//FPlatedBeamPlateBoltsBolted
                case 21: return LanguageStrings.BSStrings.LABEL_JOA_00000001;//FPlatedBeamPlateBoltsBolt
                case 22: return LanguageStrings.BSStrings.LABEL_SCR_00000067;//FPlatedBeamPlateBoltsNrow
                case 23: return LanguageStrings.BSStrings.LABEL_SCR_00000068;//FPlatedBeamPlateBoltsSpah
                case 24: return LanguageStrings.BSStrings.LABEL_SCR_00000069;//FPlatedBeamPlateBoltsSpav
                case 25: return LanguageStrings.BSStrings.LABEL_SCR_000000C3;//FPlatedTopFPlateLev
                case 26: return LanguageStrings.BSStrings.LABEL_SCR_000000C4;//FPlatedTopFPlateLeh
                case 27: return LanguageStrings.BSStrings.LABEL_SCR_000000C5;//FPlatedTopef
                case 28: return LanguageStrings.BSStrings.LABEL_SCR_000000C6;//FPlatedBottomFPlateLev
                case 29: return LanguageStrings.BSStrings.LABEL_SCR_000000C7;//FPlatedBottomFPlateLeh
                case 30: return LanguageStrings.BSStrings.LABEL_SCR_000000C8;//FPlatedBotef
                case 31: return LanguageStrings.BSStrings.LABEL_SCR_0000006C;//FPBeamPlateBoltsBoltHT
                case 32: return LanguageStrings.BSStrings.LABEL_SCR_0000006D;//FPBeamPlateBoltsBoltVertSlot
                case 33: return LanguageStrings.BSStrings.LABEL_SCR_000000C9;//TopFPlateBoltsBoltHT
                case 34: return LanguageStrings.BSStrings.LABEL_SCR_000000CA;//TopFPlateBoltsBoltVertSlot
                case 35: return LanguageStrings.BSStrings.LABEL_SCR_000000CB;//BottomFPlateBoltsBoltHT
                case 36: return LanguageStrings.BSStrings.LABEL_SCR_000000CC;//BottomFPlateBoltsBoltVertSlot
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Error codes as the sibling connections give them: 0 blank name, 1 not in the database, 8 or 7
        /// wrong shape, 19/20/21 invalid material, weld or bolt, 5 negative, 6 not positive, 3/4 angle
        /// past its limit, 11/12 too few bolt columns/rows. Null means the value is accepted.
        /// </summary>
        protected override int? HasError(int ID)
        {
            // Each case checks its one input and stops at the first failure, in the order blank
            // name, unknown name, wrong kind. IDs with no case here always return null; these are
            // the four flags, Loads, HasDoublePlate, the connection type and the hole settings.
            switch (ID)
            {
                case 9:
                    // Whitespace counts as blank, so "  " returns 0 before any database lookup is
                    // tried.
                    if (string.IsNullOrWhiteSpace(Section)) return 0;
                    // Code 1 comes from the indexer returning null for a name that is not in the
                    // catalogue. AssingData would pass that same null to the joint.
                    if (mDatabase.Sections[Section] == null) return 1;
                    if (!MatchesShape(Section, SectionShapes.I)) return 8;
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 19;
                    break;
                case 11:
                    // Written as !(x >= 0) rather than x < 0, so a NaN also fails: NaN >= 0 is
                    // false, and the code returns 5.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 13:
                    if (string.IsNullOrWhiteSpace(TopFPlateMaterial)) return 0;
                    if (mDatabase.Materials[TopFPlateMaterial] == null) return 1;
                    if (!ValidMaterial(TopFPlateMaterial)) return 19;
                    break;
                case 14:
                    // Plate sizes must be strictly positive. Here 0 mm returns 6, although Setback
                    // would accept it, and NaN fails in the same way.
                    if (!(TopFPlateL.ToDouble() > 0)) return 6;
                    break;
                case 15:
                    if (!(TopFPlateB.ToDouble() > 0)) return 6;
                    break;
                case 16:
                    if (!(TopFPlateTp.ToDouble() > 0)) return 6;
                    break;
                case 17:
                    if (!(BottomFPlateL.ToDouble() > 0)) return 6;
                    break;
                case 18:
                    if (!(BottomFPlateB.ToDouble() > 0)) return 6;
                    break;
                case 19:
                    if (!(BottomFPlateTp.ToDouble() > 0)) return 6;
                    break;
                case 21:
                    if (string.IsNullOrWhiteSpace(FPlatedBeamPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[FPlatedBeamPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(FPlatedBeamPlateBoltsBolt)) return 21;
                    break;
                case 22:
                    // Two rows is the smallest count accepted; 1, 0 or a negative count returns
                    // 12.
                    if (FPlatedBeamPlateBoltsNrow < 2) return 12;
                    break;
                case 23:
                    if (!(FPlatedBeamPlateBoltsSpah.ToDouble() > 0)) return 6;
                    break;
                case 24:
                    if (!(FPlatedBeamPlateBoltsSpav.ToDouble() > 0)) return 6;
                    break;
                case 25:
                    if (!(FPlatedTopFPlateLev.ToDouble() > 0)) return 6;
                    break;
                case 26:
                    if (!(FPlatedTopFPlateLeh.ToDouble() > 0)) return 6;
                    break;
                case 27:
                    if (!(FPlatedTopef.ToDouble() > 0)) return 6;
                    break;
                case 28:
                    if (!(FPlatedBottomFPlateLev.ToDouble() > 0)) return 6;
                    break;
                case 29:
                    if (!(FPlatedBottomFPlateLeh.ToDouble() > 0)) return 6;
                    break;
                case 30:
                    if (!(FPlatedBotef.ToDouble() > 0)) return 6;
                    break;
            }
            return null;
        }

        /// <summary>
        /// IDs 20 to 36 are decided here from the current values. Every other ID, including the
        /// plate sizes and materials, falls through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Always false, so the bolted choice is never active itself, yet its value still
                // gates every case below it.
                case 20: return false;//FPlatedBeamPlateBoltsBolted
                case 21: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPlatedBeamPlateBoltsBolt
                case 22: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPlatedBeamPlateBoltsNrow
                case 23: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPlatedBeamPlateBoltsSpah
                case 24: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPlatedBeamPlateBoltsSpav
                case 25: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPlatedTopFPlateLev
                case 26: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPlatedTopFPlateLeh
                case 27: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPlatedTopef
                case 28: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPlatedBottomFPlateLev
                case 29: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPlatedBottomFPlateLeh
                case 30: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPlatedBotef
                case 31: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//FPBeamPlateBoltsBoltHT
                // A slot direction counts only for slotted holes. With FPBeamPlateBoltsBoltHT set
                // to Standard it is inactive even when bolted; with LongSlot it is active.
                case 32: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && (FPBeamPlateBoltsBoltHT == HoleTypes.ShortSlot || FPBeamPlateBoltsBoltHT == HoleTypes.LongSlot);//FPBeamPlateBoltsBoltVertSlot
                case 33: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//TopFPlateBoltsBoltHT
                case 34: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && (TopFPlateBoltsBoltHT == HoleTypes.ShortSlot || TopFPlateBoltsBoltHT == HoleTypes.LongSlot);//TopFPlateBoltsBoltVertSlot
                case 35: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;//BottomFPlateBoltsBoltHT
                case 36: return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && (BottomFPlateBoltsBoltHT == HoleTypes.ShortSlot || BottomFPlateBoltsBoltHT == HoleTypes.LongSlot);//BottomFPlateBoltsBoltVertSlot
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Scalar inputs are copied here, the load table through its own CopyDataTo. The base call
        /// throws for a target of another class.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            FlangeCoverPlateBS dest = (FlangeCoverPlateBS)Target;
            dest.IsCorrosionExposed = IsCorrosionExposed;
            dest.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            dest.HoleDef = HoleDef;
            dest.ShearedEdges = ShearedEdges;
            // Catalogue items are copied by name only. The target turns them into objects again
            // when its own AssingData runs.
            dest.Section = Section;
            dest.BeamPlateMaterial = BeamPlateMaterial;
            dest.Setback = Setback;
            dest.HasDoublePlate = HasDoublePlate;
            dest.TopFPlateMaterial = TopFPlateMaterial;
            dest.TopFPlateL = TopFPlateL;
            dest.TopFPlateB = TopFPlateB;
            dest.TopFPlateTp = TopFPlateTp;
            dest.BottomFPlateL = BottomFPlateL;
            dest.BottomFPlateB = BottomFPlateB;
            dest.BottomFPlateTp = BottomFPlateTp;
            dest.FPlatedBeamPlateBoltsBolted = FPlatedBeamPlateBoltsBolted;
            dest.FPlatedBeamPlateBoltsBolt = FPlatedBeamPlateBoltsBolt;
            dest.FPlatedBeamPlateBoltsNrow = FPlatedBeamPlateBoltsNrow;
            dest.FPlatedBeamPlateBoltsSpah = FPlatedBeamPlateBoltsSpah;
            dest.FPlatedBeamPlateBoltsSpav = FPlatedBeamPlateBoltsSpav;
            dest.FPlatedTopFPlateLev = FPlatedTopFPlateLev;
            dest.FPlatedTopFPlateLeh = FPlatedTopFPlateLeh;
            dest.FPlatedTopef = FPlatedTopef;
            dest.FPlatedBottomFPlateLev = FPlatedBottomFPlateLev;
            dest.FPlatedBottomFPlateLeh = FPlatedBottomFPlateLeh;
            dest.FPlatedBotef = FPlatedBotef;
            dest.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
            dest.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
            dest.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            dest.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            dest.BottomFPlateBoltsBoltHT = BottomFPlateBoltsBoltHT;
            dest.BottomFPlateBoltsBoltVertSlot = BottomFPlateBoltsBoltVertSlot;
            // Fills the target's own Loads instance, since its setter is private; dest.Loads is
            // never replaced by this one.
            Loads.CopyDataTo(dest.Loads);
        }

        /// <summary>
        /// Only the inputs active on this connection are compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A null argument or a connection of any other class compares as unequal.
            FlangeCoverPlateBS data = Other as FlangeCoverPlateBS;
            if (data == null) return false;
            // Activity is judged only on this instance. a.EqualData(b) and b.EqualData(a) can
            // therefore differ when the two hold hole types that make different slot-direction IDs
            // active.
            if (IsActive(1) && data.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(2) && data.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) return false;
            if (IsActive(3) && data.HoleDef != HoleDef) return false;
            if (IsActive(4) && data.ShearedEdges != ShearedEdges) return false;
            // Names compare ordinal and case-insensitive, so "s275" equals "S275". Lengths and the
            // other values compare with their own != operators.
            if (IsActive(9) && !string.Equals(data.Section, Section, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && !string.Equals(data.BeamPlateMaterial, BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && data.Setback != Setback) return false;
            if (IsActive(12) && data.HasDoublePlate != HasDoublePlate) return false;
            if (IsActive(13) && !string.Equals(data.TopFPlateMaterial, TopFPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && data.TopFPlateL != TopFPlateL) return false;
            if (IsActive(15) && data.TopFPlateB != TopFPlateB) return false;
            if (IsActive(16) && data.TopFPlateTp != TopFPlateTp) return false;
            if (IsActive(17) && data.BottomFPlateL != BottomFPlateL) return false;
            if (IsActive(18) && data.BottomFPlateB != BottomFPlateB) return false;
            if (IsActive(19) && data.BottomFPlateTp != BottomFPlateTp) return false;
            // ID 20 is always inactive, so this line never compares the connection type.
            if (IsActive(20) && data.FPlatedBeamPlateBoltsBolted != FPlatedBeamPlateBoltsBolted) return false;
            if (IsActive(21) && !string.Equals(data.FPlatedBeamPlateBoltsBolt, FPlatedBeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22) && data.FPlatedBeamPlateBoltsNrow != FPlatedBeamPlateBoltsNrow) return false;
            if (IsActive(23) && data.FPlatedBeamPlateBoltsSpah != FPlatedBeamPlateBoltsSpah) return false;
            if (IsActive(24) && data.FPlatedBeamPlateBoltsSpav != FPlatedBeamPlateBoltsSpav) return false;
            if (IsActive(25) && data.FPlatedTopFPlateLev != FPlatedTopFPlateLev) return false;
            if (IsActive(26) && data.FPlatedTopFPlateLeh != FPlatedTopFPlateLeh) return false;
            if (IsActive(27) && data.FPlatedTopef != FPlatedTopef) return false;
            if (IsActive(28) && data.FPlatedBottomFPlateLev != FPlatedBottomFPlateLev) return false;
            if (IsActive(29) && data.FPlatedBottomFPlateLeh != FPlatedBottomFPlateLeh) return false;
            if (IsActive(30) && data.FPlatedBotef != FPlatedBotef) return false;
            if (IsActive(31) && data.FPBeamPlateBoltsBoltHT != FPBeamPlateBoltsBoltHT) return false;
            if (IsActive(32) && data.FPBeamPlateBoltsBoltVertSlot != FPBeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(33) && data.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT) return false;
            if (IsActive(34) && data.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot) return false;
            if (IsActive(35) && data.BottomFPlateBoltsBoltHT != BottomFPlateBoltsBoltHT) return false;
            if (IsActive(36) && data.BottomFPlateBoltsBoltVertSlot != BottomFPlateBoltsBoltVertSlot) return false;
            return true;
        }

        /// <summary>
        /// Writes every input into the joint as plain doubles and catalogue objects, and calls
        /// UpdateData once at the end after all properties are set. A DesignParameters that is null
        /// or of another type only skips the four flag copies.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            FlangePlateBSJoint joint = Joint as FlangePlateBSJoint;
            DesignParametersBS parameters = DesignParameters as DesignParametersBS;
            // The connection type goes first: setting it makes the joint's flange plates anew, as the EN fork orders it.
            joint.BeamConnectionType = FPlatedBeamPlateBoltsBolted;
            // Both flange plates always get two bolt columns, as FlangeCoverPlateCS's do; no input sets this.
            joint.BeamPlateNCol = 2;
            // The four analysis flags go to the design parameters, not to the joint. Each line has
            // its own null guard, so a parameters object of another type leaves all four unset
            // without failing.
            if (parameters != null) parameters.IsCorrosionExposed = IsCorrosionExposed;
            if (parameters != null) parameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (parameters != null) parameters.HoleDeformation = HoleDef;
            if (parameters != null) parameters.ShearedEdges = ShearedEdges;
            // Names are turned into catalogue objects here. A name that HasError flags with code 1
            // reaches the joint as null.
            joint.BeamSection = mDatabase.Sections[Section];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.Setback = Setback.ToDouble();
            joint.HasDoublePlate = HasDoublePlate;
            // The top plate's material is the joint's single plate material, so it also covers the
            // bottom plate.
            joint.PlateMaterial = mDatabase.Materials[TopFPlateMaterial];
            joint.TopPlateLength = TopFPlateL.ToDouble();
            joint.TopPlateThickness = TopFPlateTp.ToDouble();
            joint.BottomPlateLength = BottomFPlateL.ToDouble();
            joint.BottomPlateThickness = BottomFPlateTp.ToDouble();
            joint.BoltsBeam = mDatabase.Bolts[FPlatedBeamPlateBoltsBolt];
            // The row count comes from the input, and the column count is the fixed value set
            // above.
            joint.BeamPlateNrow = FPlatedBeamPlateBoltsNrow;
            joint.BeamPlateSpaH = FPlatedBeamPlateBoltsSpah.ToDouble();
            joint.BeamPlateSpaV = FPlatedBeamPlateBoltsSpav.ToDouble();
            joint.TopPlateLeV = FPlatedTopFPlateLev.ToDouble();
            joint.TopPlateLeH = FPlatedTopFPlateLeh.ToDouble();
            joint.TopLongDistToEdge = FPlatedTopef.ToDouble();
            joint.BottomPlateLeV = FPlatedBottomFPlateLev.ToDouble();
            joint.BottomPlateLeH = FPlatedBottomFPlateLeh.ToDouble();
            joint.BottomLongDistToEdge = FPlatedBotef.ToDouble();
            joint.BeamHoleType = FPBeamPlateBoltsBoltHT;
            joint.BeamVertSlot = FPBeamPlateBoltsBoltVertSlot;
            joint.TopPlateHoleType = TopFPlateBoltsBoltHT;
            joint.TopPlateVertSlot = TopFPlateBoltsBoltVertSlot;
            joint.BottomPlateHoleType = BottomFPlateBoltsBoltHT;
            joint.BottomPlateVertSlot = BottomFPlateBoltsBoltVertSlot;
            // A bolted plate's width follows its bolt lines, so the widths go after the spacings and edge distances.
            joint.TopPlateWidth = TopFPlateB.ToDouble();
            joint.BottomPlateWidth = BottomFPlateB.ToDouble();
            // Called only after both widths are set, so the joint is updated from the whole input
            // set at once.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads back the active inputs the joint holds; a missing catalogue item keeps the current name.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads only the active IDs. With standard holes, for example, the slot directions
            // keep their own values instead of taking the joint's.
            FlangePlateBSJoint joint = Joint as FlangePlateBSJoint;
            if (IsActive(9) && joint.BeamSection != null) Section = joint.BeamSection.Name;
            if (IsActive(10) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            // Quantity.FromSample receives the joint's double and the current Quantity, so the
            // value read back is built on the input it replaces.
            if (IsActive(11)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(12)) HasDoublePlate = joint.HasDoublePlate;
            if (IsActive(13) && joint.PlateMaterial != null) TopFPlateMaterial = joint.PlateMaterial.Name;
            if (IsActive(14)) TopFPlateL = Quantity.FromSample(joint.TopPlateLength, TopFPlateL);
            if (IsActive(16)) TopFPlateTp = Quantity.FromSample(joint.TopPlateThickness, TopFPlateTp);
            if (IsActive(17)) BottomFPlateL = Quantity.FromSample(joint.BottomPlateLength, BottomFPlateL);
            if (IsActive(19)) BottomFPlateTp = Quantity.FromSample(joint.BottomPlateThickness, BottomFPlateTp);
            if (IsActive(21) && joint.BoltsBeam != null) FPlatedBeamPlateBoltsBolt = joint.BoltsBeam.Name;
            // The row count is an int and is copied directly, without the FromSample step.
            if (IsActive(22)) FPlatedBeamPlateBoltsNrow = joint.BeamPlateNrow;
            if (IsActive(23)) FPlatedBeamPlateBoltsSpah = Quantity.FromSample(joint.BeamPlateSpaH, FPlatedBeamPlateBoltsSpah);
            if (IsActive(24)) FPlatedBeamPlateBoltsSpav = Quantity.FromSample(joint.BeamPlateSpaV, FPlatedBeamPlateBoltsSpav);
            if (IsActive(25)) FPlatedTopFPlateLev = Quantity.FromSample(joint.TopPlateLeV, FPlatedTopFPlateLev);
            if (IsActive(26)) FPlatedTopFPlateLeh = Quantity.FromSample(joint.TopPlateLeH, FPlatedTopFPlateLeh);
            if (IsActive(27)) FPlatedTopef = Quantity.FromSample(joint.TopLongDistToEdge, FPlatedTopef);
            if (IsActive(28)) FPlatedBottomFPlateLev = Quantity.FromSample(joint.BottomPlateLeV, FPlatedBottomFPlateLev);
            if (IsActive(29)) FPlatedBottomFPlateLeh = Quantity.FromSample(joint.BottomPlateLeH, FPlatedBottomFPlateLeh);
            if (IsActive(30)) FPlatedBotef = Quantity.FromSample(joint.BottomLongDistToEdge, FPlatedBotef);
            if (IsActive(31)) FPBeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive(32)) FPBeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive(33)) TopFPlateBoltsBoltHT = joint.TopPlateHoleType;
            if (IsActive(34)) TopFPlateBoltsBoltVertSlot = joint.TopPlateVertSlot;
            if (IsActive(35)) BottomFPlateBoltsBoltHT = joint.BottomPlateHoleType;
            if (IsActive(36)) BottomFPlateBoltsBoltVertSlot = joint.BottomPlateVertSlot;
        }

        /// <summary>
        /// Writes the base data first, then the load table under the "Loads" key, then each input
        /// under its own property name. Enums are stored as their int values, and quantities go
        /// through QuantityRepositoryTools rather than being written as raw doubles.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("Section", Section);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("HasDoublePlate", HasDoublePlate);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
            QuantityRepositoryTools.Write(Data, "TopFPlateB", TopFPlateB);
            QuantityRepositoryTools.Write(Data, "TopFPlateTp", TopFPlateTp);
            QuantityRepositoryTools.Write(Data, "BottomFPlateL", BottomFPlateL);
            QuantityRepositoryTools.Write(Data, "BottomFPlateB", BottomFPlateB);
            QuantityRepositoryTools.Write(Data, "BottomFPlateTp", BottomFPlateTp);
            Data.Write("FPlatedBeamPlateBoltsBolted", (int)FPlatedBeamPlateBoltsBolted);
            Data.Write("FPlatedBeamPlateBoltsBolt", FPlatedBeamPlateBoltsBolt);
            Data.Write("FPlatedBeamPlateBoltsNrow", FPlatedBeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "FPlatedBeamPlateBoltsSpah", FPlatedBeamPlateBoltsSpah);
            QuantityRepositoryTools.Write(Data, "FPlatedBeamPlateBoltsSpav", FPlatedBeamPlateBoltsSpav);
            QuantityRepositoryTools.Write(Data, "FPlatedTopFPlateLev", FPlatedTopFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlatedTopFPlateLeh", FPlatedTopFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlatedTopef", FPlatedTopef);
            QuantityRepositoryTools.Write(Data, "FPlatedBottomFPlateLev", FPlatedBottomFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlatedBottomFPlateLeh", FPlatedBottomFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlatedBotef", FPlatedBotef);
            Data.Write("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            Data.Write("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Reads the same keys that Save writes, passing each input's current value as the
        /// fallback. A key changed in only one of Save and Load would stop data from
        /// round-tripping.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // Fills Loads in place, so the instance made in the constructor stays.
            Loads.ReadFromRepository(Data, "Loads");
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            Section = Data.Read("Section", Section);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            HasDoublePlate = Data.Read("HasDoublePlate", HasDoublePlate);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
            TopFPlateB = QuantityRepositoryTools.Read(Data, "TopFPlateB", TopFPlateB);
            TopFPlateTp = QuantityRepositoryTools.Read(Data, "TopFPlateTp", TopFPlateTp);
            BottomFPlateL = QuantityRepositoryTools.Read(Data, "BottomFPlateL", BottomFPlateL);
            BottomFPlateB = QuantityRepositoryTools.Read(Data, "BottomFPlateB", BottomFPlateB);
            BottomFPlateTp = QuantityRepositoryTools.Read(Data, "BottomFPlateTp", BottomFPlateTp);
            // A C# enum cast does not check its range, so any stored int becomes a ConnectionTypes
            // value as it stands.
            FPlatedBeamPlateBoltsBolted = (ConnectionTypes)Data.Read("FPlatedBeamPlateBoltsBolted", (int)FPlatedBeamPlateBoltsBolted);
            FPlatedBeamPlateBoltsBolt = Data.Read("FPlatedBeamPlateBoltsBolt", FPlatedBeamPlateBoltsBolt);
            FPlatedBeamPlateBoltsNrow = Data.Read("FPlatedBeamPlateBoltsNrow", FPlatedBeamPlateBoltsNrow);
            FPlatedBeamPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "FPlatedBeamPlateBoltsSpah", FPlatedBeamPlateBoltsSpah);
            FPlatedBeamPlateBoltsSpav = QuantityRepositoryTools.Read(Data, "FPlatedBeamPlateBoltsSpav", FPlatedBeamPlateBoltsSpav);
            FPlatedTopFPlateLev = QuantityRepositoryTools.Read(Data, "FPlatedTopFPlateLev", FPlatedTopFPlateLev);
            FPlatedTopFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlatedTopFPlateLeh", FPlatedTopFPlateLeh);
            FPlatedTopef = QuantityRepositoryTools.Read(Data, "FPlatedTopef", FPlatedTopef);
            FPlatedBottomFPlateLev = QuantityRepositoryTools.Read(Data, "FPlatedBottomFPlateLev", FPlatedBottomFPlateLev);
            FPlatedBottomFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlatedBottomFPlateLeh", FPlatedBottomFPlateLeh);
            FPlatedBotef = QuantityRepositoryTools.Read(Data, "FPlatedBotef", FPlatedBotef);
            FPBeamPlateBoltsBoltHT = (HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            FPBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            BottomFPlateBoltsBoltHT = (HoleTypes)Data.Read("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            BottomFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Fills the beam's inputs from the structural model (the right beam, as BEPBeamSpliceBS reads it);
        /// a missing beam leaves them unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamSplice mJoint = ModelJoint as IModelJointBeamSplice;
            if (mJoint.RightBeam != null)
            {
                // The model's section and material names are taken as they are, without a database
                // check. HasError reports them later if they are blank or unknown.
                Section = mJoint.RightBeam.Section;
                BeamPlateMaterial = mJoint.RightBeam.Material;
                // The model's setback is a number, and the current Setback is given as its sample,
                // as in AcquireData.
                Setback = Quantity.FromSample(mJoint.RightBeam.SetBack, Setback);
            }
        }

        /// <summary>
        /// Exactly one of the two pictures shows, depending on HasDoublePlate, as FlangeCoverPlateCS's do.
        /// </summary>
        public bool CnxFlangeCoverPlateBSBoltedDoublePlate_Visible() { return HasDoublePlate; }
        public bool CnxFlangeCoverPlateBSBolted_Visible() { return !HasDoublePlate; }
        /// <summary>
        /// Shown only for bolted connections, even though the column count it stands for is fixed
        /// at 2 in AssingData.
        /// </summary>
        public bool BeamPlateNCol_Visible() { return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted; }

        /// <summary>
        /// Lists every reason the model joint cannot take this connection: 22 members not prismatic,
        /// 29 flanges not symmetric, 28 splice not fixed.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Adds every failed check instead of returning at the first one. A joint that is
            // neither prismatic nor fixed gives Errors = {22, 28} and false, and an empty array
            // means the joint passes.
            IModelJointBeamSplice joint = ModelJoint as IModelJointBeamSplice;
            List<int> errors = new List<int>();
            if (!joint.AreMembersPrismatic) errors.Add(22);
            if (!joint.AreSymmetricFlangesMembers) errors.Add(29);
            if (!joint.IsFixed) errors.Add(28);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
