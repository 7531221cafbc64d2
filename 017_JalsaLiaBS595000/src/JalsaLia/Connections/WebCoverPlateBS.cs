/*
 * Holds the user inputs of a bolted web-plate beam splice and moves them between the input form,
 * the design joint, the repository and the structural model. Every input has a numeric ID from 1
 * to 39, with 4 being the load table. VariableName, HasError, IsActive, EqualData and AcquireData
 * all switch on those same IDs, so a new input needs a matching case in each. AssingData pushes
 * the inputs into a BSShearPlateJoint and DesignParametersBS and ends with UpdateData, while
 * AcquireData reads the active ones back. Save and Load use identical keys, and catalogue names
 * are resolved through the database held since construction.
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
    /// A beam splice with bolted web cover plates (BS 5950), the shear splice whose design is 017's
    /// WebCoverPlateBSDesignerBuilder; the right beam's bolts follow the left's while symmetrical.
    /// </summary>
    [Connection("Bentley.BS.WebCoverPlateBS", "WCP", "WebCoverPlateBS.html", "{7C3A2F51-9E84-4B06-8D1F-A25E6C0B93D7}")]
    [BSConnection("Shear", "BeamSplice", "Web-plated")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(BSShearPlateJoint), typeof(DesignParametersBS))]
    public class WebCoverPlateBS : SteelConnection
    {
        /// <summary>
        /// Section, material and bolt names are looked up here by HasError and AssingData, and the
        /// defaults take their names from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Created once in the constructor and never replaced; ResetToDefaults leaves its rows
        /// alone, while CopyDataTo and Load fill it in place.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }
        /// <summary>
        /// IDs 1 to 3 go into DesignParametersBS rather than the joint, and only when parameters
        /// are supplied.
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }
        [Descriptor]
        public bool HoleDef { get; set; }
        [Descriptor]
        public bool CenteredMembers { get; set; }
        /// <summary>
        /// Zero is accepted and a negative value gives error 5. When a model is assigned, the
        /// setback comes from the right beam.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public string LMemberSection { get; set; }
        [Descriptor]
        public string LMemberPlateMaterial { get; set; }
        [Descriptor]
        public string RMemberSection { get; set; }
        [Descriptor]
        public string RMemberPlateMaterial { get; set; }
        /// <summary>
        /// One thickness for the plates, sent to the joint as PlateThickness; it must be positive.
        /// </summary>
        [Descriptor]
        public Quantity PlateTp { get; set; }
        [Descriptor]
        public string LPlateMaterial { get; set; }
        /// <summary>
        /// While true, IsActive switches off every right-side bolt and plate input (IDs 28 to 39).
        /// EqualData then ignores those values and AcquireData does not read them back, yet
        /// AssingData still sends them to the joint.
        /// </summary>
        [Descriptor]
        public bool SymmetricalConnection { get; set; }
        /// <summary>
        /// Only TopLocated makes DistTopEdge (ID 15) active; the default CenterLocated leaves it
        /// inactive.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        [Descriptor]
        public string LMemberPlateBoltsBolt { get; set; }
        /// <summary>
        /// At least 1 is required (error 11); a single column switches off the horizontal spacing,
        /// ID 19.
        /// </summary>
        [Descriptor]
        public int LMemberPlateBoltsNcol { get; set; }
        /// <summary>
        /// At least 2 rows are required (error 12).
        /// </summary>
        [Descriptor]
        public int LMemberPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity LPlateLev { get; set; }
        [Descriptor]
        public Quantity LPlateLeh { get; set; }
        /// <summary>
        /// The member holes and the plate holes each have their own hole type and slot direction.
        /// ShortSlot or LongSlot makes the matching slot direction active.
        /// </summary>
        [Descriptor]
        public HoleTypes LMemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes LPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Sent to the joint as LeftLongDistToEdge; it must be positive (error 6).
        /// </summary>
        [Descriptor]
        public Quantity efL { get; set; }
        /// <summary>
        /// The right-side inputs mirror the left ones field for field, with IDs 28 to 39 in place
        /// of 16 to 27.
        /// </summary>
        [Descriptor]
        public string RMemberPlateBoltsBolt { get; set; }
        [Descriptor]
        public int RMemberPlateBoltsNcol { get; set; }
        [Descriptor]
        public int RMemberPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity RMemberPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity RMemberPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity RPlateLev { get; set; }
        [Descriptor]
        public Quantity RPlateLeh { get; set; }
        [Descriptor]
        public HoleTypes RMemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes RPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public Quantity efR { get; set; }

        /// <summary>
        /// The database is kept before the defaults are assigned, because they read its names. Loads is
        /// created after them, so resetting keeps the load table.
        /// </summary>
        public WebCoverPlateBS(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Kept before the defaults are assigned, because AssignDefaultVariablesValue reads
            // default names from it.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2Ax("Loads");
        }

        private void AssignDefaultVariablesValue()
        {
            // The base defaults are restored before this class sets its own inputs. This method is
            // also the whole body of ResetToDefaults.
            base.ResetToDefaults();
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HoleDef = false;
            CenteredMembers = true;
            // Lengths are parsed from persistence strings that carry their unit, so 10 mm becomes
            // a length quantity rather than a bare number.
            Setback = Quantity.ParsePersistenceString("10 mm");
            // Names come from the database defaults, so a fresh connection passes the existence
            // checks in HasError whenever those defaults are present.
            LMemberSection = mDatabase.Sections.DefaultI.Name;
            LMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            RMemberSection = mDatabase.Sections.DefaultI.Name;
            RMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateTp = Quantity.ParsePersistenceString("10 mm");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SymmetricalConnection = true;
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("70 mm");
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // The left bolt group defaults to 2 columns and 3 rows at 60 mm and 70 mm spacing.
            // These values clear the minimums in HasError: at least 1 column, at least 2 rows and
            // positive spacings.
            LMemberPlateBoltsNcol = 2;
            LMemberPlateBoltsNrow = 3;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("60 mm");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            LPlateLev = Quantity.ParsePersistenceString("40 mm");
            LPlateLeh = Quantity.ParsePersistenceString("40 mm");
            LMemberPlateBoltsBoltHT = HoleTypes.Standard;
            LMemberPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            efL = Quantity.ParsePersistenceString("40 mm");
            // The right side repeats the left defaults, so turning SymmetricalConnection off
            // starts from a matching layout.
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 2;
            RMemberPlateBoltsNrow = 3;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("60 mm");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            RPlateLev = Quantity.ParsePersistenceString("40 mm");
            RPlateLeh = Quantity.ParsePersistenceString("40 mm");
            RMemberPlateBoltsBoltHT = HoleTypes.Standard;
            RMemberPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            efR = Quantity.ParsePersistenceString("40 mm");
        }

        public override void ResetToDefaults()
        {
            // Resets every scalar input but leaves the Loads rows as they are.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// One more than the highest variable ID; the IDs are those the data report reads.
        /// </summary>
        protected override int GetDataCount()
        {
            // IDs run from 1 to 39, so the count is 39 + 1 = 40; ID 0 has no name here.
            return 40;
        }

        protected override string VariableName(int ID)
        {
            // Left and right inputs of the same kind share a label; for example, IDs 17 and 29
            // both use the column-count label. The trailing comment on each case names the
            // property the ID stands for.
            switch (ID)
            {
                case 1: return LanguageStrings.BSStrings.LABEL_SCR_0000000C;//IsCorrosionExposed
                case 2: return LanguageStrings.BSStrings.LABEL_SCR_0000000D;//ConsiderStructuralIntegrity
                case 3: return LanguageStrings.BSStrings.LABEL_SCR_00000079;//HoleDef
                case 4: return LanguageStrings.BSStrings.LABEL_SCR_00000111;//Loads
                case 5: return LanguageStrings.BSStrings.LABEL_SCR_0000007D;//CenteredMembers
                case 6: return LanguageStrings.BSStrings.LABEL_SCR_00000058;//Setback
                case 7: return LanguageStrings.BSStrings.LABEL_SCR_00000103;//LMemberSection
                case 8: return LanguageStrings.BSStrings.LABEL_SCR_00000104;//LMemberPlateMaterial
                case 9: return LanguageStrings.BSStrings.LABEL_SCR_00000105;//RMemberSection
                case 10: return LanguageStrings.BSStrings.LABEL_SCR_00000106;//RMemberPlateMaterial
                case 11: return LanguageStrings.BSStrings.LABEL_SCR_00000019;//PlateTp
                case 12: return LanguageStrings.BSStrings.LABEL_SCR_0000001A;//LPlateMaterial
                case 13: return LanguageStrings.BSStrings.LABEL_SCR_00000107;//SymmetricalConnection
                case 14: return LanguageStrings.BSStrings.LABEL_SCR_000000AF;//PosC
                case 15: return LanguageStrings.BSStrings.LABEL_SCR_00000064;//DistTopEdge
                // IDs 16 and 28 take their label from the JOA group rather than the SCR group.
                case 16: return LanguageStrings.BSStrings.LABEL_JOA_00000001;//LMemberPlateBoltsBolt
                case 17: return LanguageStrings.BSStrings.LABEL_SCR_00000066;//LMemberPlateBoltsNcol
                case 18: return LanguageStrings.BSStrings.LABEL_SCR_00000067;//LMemberPlateBoltsNrow
                case 19: return LanguageStrings.BSStrings.LABEL_SCR_00000068;//LMemberPlateBoltsSpaH
                case 20: return LanguageStrings.BSStrings.LABEL_SCR_00000069;//LMemberPlateBoltsSpaV
                case 21: return LanguageStrings.BSStrings.LABEL_SCR_0000006A;//LPlateLev
                case 22: return LanguageStrings.BSStrings.LABEL_SCR_0000006B;//LPlateLeh
                case 23: return LanguageStrings.BSStrings.LABEL_SCR_0000006C;//LMemberPlateBoltsBoltHT
                case 24: return LanguageStrings.BSStrings.LABEL_SCR_0000006D;//LMemberPlateBoltsBoltVertSlot
                case 25: return LanguageStrings.BSStrings.LABEL_SCR_0000002A;//LPlateBoltsBoltHT
                case 26: return LanguageStrings.BSStrings.LABEL_SCR_0000002B;//LPlateBoltsBoltVertSlot
                case 27: return LanguageStrings.BSStrings.LABEL_SCR_00000108;//efL
                case 28: return LanguageStrings.BSStrings.LABEL_JOA_00000001;//RMemberPlateBoltsBolt
                case 29: return LanguageStrings.BSStrings.LABEL_SCR_00000066;//RMemberPlateBoltsNcol
                case 30: return LanguageStrings.BSStrings.LABEL_SCR_00000067;//RMemberPlateBoltsNrow
                case 31: return LanguageStrings.BSStrings.LABEL_SCR_00000068;//RMemberPlateBoltsSpaH
                case 32: return LanguageStrings.BSStrings.LABEL_SCR_00000069;//RMemberPlateBoltsSpaV
                case 33: return LanguageStrings.BSStrings.LABEL_SCR_0000006A;//RPlateLev
                case 34: return LanguageStrings.BSStrings.LABEL_SCR_0000006B;//RPlateLeh
                case 35: return LanguageStrings.BSStrings.LABEL_SCR_0000006C;//RMemberPlateBoltsBoltHT
                case 36: return LanguageStrings.BSStrings.LABEL_SCR_0000006D;//RMemberPlateBoltsBoltVertSlot
                case 37: return LanguageStrings.BSStrings.LABEL_SCR_0000002A;//RPlateBoltsBoltHT
                case 38: return LanguageStrings.BSStrings.LABEL_SCR_0000002B;//RPlateBoltsBoltVertSlot
                case 39: return LanguageStrings.BSStrings.LABEL_SCR_00000108;//efR
                // Unknown IDs, 0 included, get an empty name.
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
            // HasError does not consult IsActive, so right-side inputs are still checked while the
            // connection is symmetrical.
            switch (ID)
            {
                case 6:
                    // The negated comparison means a NaN setback also fails and yields 5. Zero
                    // passes here, unlike the other lengths, which must be strictly positive.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(LMemberSection)) return 0;
                    if (mDatabase.Sections[LMemberSection] == null) return 1;
                    if (!MatchesShape(LMemberSection, SectionShapes.I)) return 8;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(LMemberPlateMaterial)) return 0;
                    if (mDatabase.Materials[LMemberPlateMaterial] == null) return 1;
                    // Material checks follow the same order, ending with 19 when the material
                    // exists but ValidMaterial rejects it.
                    if (!ValidMaterial(LMemberPlateMaterial)) return 19;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(RMemberSection)) return 0;
                    if (mDatabase.Sections[RMemberSection] == null) return 1;
                    if (!MatchesShape(RMemberSection, SectionShapes.I)) return 8;
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(RMemberPlateMaterial)) return 0;
                    if (mDatabase.Materials[RMemberPlateMaterial] == null) return 1;
                    if (!ValidMaterial(RMemberPlateMaterial)) return 19;
                    break;
                case 11:
                    // The negated form rejects zero, negative and NaN alike; 0 mm gives 6.
                    if (!(PlateTp.ToDouble() > 0)) return 6;
                    break;
                case 12:
                    if (string.IsNullOrWhiteSpace(LPlateMaterial)) return 0;
                    if (mDatabase.Materials[LPlateMaterial] == null) return 1;
                    if (!ValidMaterial(LPlateMaterial)) return 19;
                    break;
                case 15:
                    if (!(DistTopEdge.ToDouble() > 0)) return 6;
                    break;
                case 16:
                    if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null) return 1;
                    // A bolt found in the database but rejected by ValidBolt gives 21.
                    if (!ValidBolt(LMemberPlateBoltsBolt)) return 21;
                    break;
                case 17:
                    // For example, 0 columns returns 11, while 1 column passes.
                    if (LMemberPlateBoltsNcol < 1) return 11;
                    break;
                case 18:
                    // One row is already too few: Nrow 1 returns 12, and 2 passes.
                    if (LMemberPlateBoltsNrow < 2) return 12;
                    break;
                case 19:
                    if (!(LMemberPlateBoltsSpaH.ToDouble() > 0)) return 6;
                    break;
                case 20:
                    if (!(LMemberPlateBoltsSpaV.ToDouble() > 0)) return 6;
                    break;
                case 21:
                    if (!(LPlateLev.ToDouble() > 0)) return 6;
                    break;
                case 22:
                    if (!(LPlateLeh.ToDouble() > 0)) return 6;
                    break;
                case 27:
                    if (!(efL.ToDouble() > 0)) return 6;
                    break;
                case 28:
                    if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(RMemberPlateBoltsBolt)) return 21;
                    break;
                case 29:
                    if (RMemberPlateBoltsNcol < 1) return 11;
                    break;
                case 30:
                    if (RMemberPlateBoltsNrow < 2) return 12;
                    break;
                case 31:
                    if (!(RMemberPlateBoltsSpaH.ToDouble() > 0)) return 6;
                    break;
                case 32:
                    if (!(RMemberPlateBoltsSpaV.ToDouble() > 0)) return 6;
                    break;
                case 33:
                    if (!(RPlateLev.ToDouble() > 0)) return 6;
                    break;
                case 34:
                    if (!(RPlateLeh.ToDouble() > 0)) return 6;
                    break;
                case 39:
                    if (!(efR.ToDouble() > 0)) return 6;
                    break;
            }
            // IDs without a case, such as the Loads table (4), the position (14) and the hole
            // types and slot directions, never report an error.
            return null;
        }

        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // DistTopEdge counts only when the plates are placed from the top edge.
                case 15: return PosC == ConnectionPosition.TopLocated;//DistTopEdge
                // With one column there is no horizontal spacing, so Ncol 1 makes ID 19 inactive
                // and Ncol 2 makes it active.
                case 19: return LMemberPlateBoltsNcol > 1;//LMemberPlateBoltsSpaH
                // The slot direction counts only for slotted holes; Standard leaves it inactive.
                case 24: return (LMemberPlateBoltsBoltHT == HoleTypes.ShortSlot || LMemberPlateBoltsBoltHT == HoleTypes.LongSlot);//LMemberPlateBoltsBoltVertSlot
                case 26: return (LPlateBoltsBoltHT == HoleTypes.ShortSlot || LPlateBoltsBoltHT == HoleTypes.LongSlot);//LPlateBoltsBoltVertSlot
                // From here on, every right-side input is inactive while SymmetricalConnection is
                // true. The spacing and slot cases add the same column-count and slot conditions
                // as on the left.
                case 28: return !SymmetricalConnection;//RMemberPlateBoltsBolt
                case 29: return !SymmetricalConnection;//RMemberPlateBoltsNcol
                case 30: return !SymmetricalConnection;//RMemberPlateBoltsNrow
                case 31: return !SymmetricalConnection && RMemberPlateBoltsNcol > 1;//RMemberPlateBoltsSpaH
                case 32: return !SymmetricalConnection;//RMemberPlateBoltsSpaV
                case 33: return !SymmetricalConnection;//RPlateLev
                case 34: return !SymmetricalConnection;//RPlateLeh
                case 35: return !SymmetricalConnection;//RMemberPlateBoltsBoltHT
                case 36: return !SymmetricalConnection && (RMemberPlateBoltsBoltHT == HoleTypes.ShortSlot || RMemberPlateBoltsBoltHT == HoleTypes.LongSlot);//RMemberPlateBoltsBoltVertSlot
                case 37: return !SymmetricalConnection;//RPlateBoltsBoltHT
                case 38: return !SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.ShortSlot || RPlateBoltsBoltHT == HoleTypes.LongSlot);//RPlateBoltsBoltVertSlot
                case 39: return !SymmetricalConnection;//efR
                // All other IDs, including the left-side inputs, take the base class answer.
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
            // The base call has already run, so this cast is reached only for a WebCoverPlateBS
            // target.
            WebCoverPlateBS dest = (WebCoverPlateBS)Target;
            // Every input is copied whether it is active or not, so right-side values reach the
            // target even when symmetrical.
            dest.IsCorrosionExposed = IsCorrosionExposed;
            dest.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            dest.HoleDef = HoleDef;
            dest.CenteredMembers = CenteredMembers;
            dest.Setback = Setback;
            dest.LMemberSection = LMemberSection;
            dest.LMemberPlateMaterial = LMemberPlateMaterial;
            dest.RMemberSection = RMemberSection;
            dest.RMemberPlateMaterial = RMemberPlateMaterial;
            dest.PlateTp = PlateTp;
            dest.LPlateMaterial = LPlateMaterial;
            dest.SymmetricalConnection = SymmetricalConnection;
            dest.PosC = PosC;
            dest.DistTopEdge = DistTopEdge;
            dest.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
            dest.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
            dest.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
            dest.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
            dest.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
            dest.LPlateLev = LPlateLev;
            dest.LPlateLeh = LPlateLeh;
            dest.LMemberPlateBoltsBoltHT = LMemberPlateBoltsBoltHT;
            dest.LMemberPlateBoltsBoltVertSlot = LMemberPlateBoltsBoltVertSlot;
            dest.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
            dest.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
            dest.efL = efL;
            dest.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
            dest.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
            dest.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
            dest.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
            dest.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
            dest.RPlateLev = RPlateLev;
            dest.RPlateLeh = RPlateLeh;
            dest.RMemberPlateBoltsBoltHT = RMemberPlateBoltsBoltHT;
            dest.RMemberPlateBoltsBoltVertSlot = RMemberPlateBoltsBoltVertSlot;
            dest.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
            dest.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
            dest.efR = efR;
            // The table copy clears the target's rows first, so the target ends with exactly this
            // connection's load cases.
            Loads.CopyDataTo(dest.Loads);
        }

        /// <summary>
        /// Only the inputs active on this connection are compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            WebCoverPlateBS data = Other as WebCoverPlateBS;
            // A connection of another class, or null, is never equal.
            if (data == null) return false;
            // Each check is skipped when its ID is inactive on this connection. With
            // SymmetricalConnection true, two connections that differ only in
            // RMemberPlateBoltsNcol still compare equal.
            if (IsActive(1) && data.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(2) && data.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) return false;
            if (IsActive(3) && data.HoleDef != HoleDef) return false;
            if (IsActive(5) && data.CenteredMembers != CenteredMembers) return false;
            if (IsActive(6) && data.Setback != Setback) return false;
            // Catalogue names are compared without regard to case, so "abc" and "ABC" count as the
            // same section.
            if (IsActive(7) && !string.Equals(data.LMemberSection, LMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !string.Equals(data.LMemberPlateMaterial, LMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !string.Equals(data.RMemberSection, RMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && !string.Equals(data.RMemberPlateMaterial, RMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && data.PlateTp != PlateTp) return false;
            if (IsActive(12) && !string.Equals(data.LPlateMaterial, LPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(13) && data.SymmetricalConnection != SymmetricalConnection) return false;
            if (IsActive(14) && data.PosC != PosC) return false;
            if (IsActive(15) && data.DistTopEdge != DistTopEdge) return false;
            if (IsActive(16) && !string.Equals(data.LMemberPlateBoltsBolt, LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && data.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol) return false;
            if (IsActive(18) && data.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow) return false;
            if (IsActive(19) && data.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH) return false;
            if (IsActive(20) && data.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV) return false;
            if (IsActive(21) && data.LPlateLev != LPlateLev) return false;
            if (IsActive(22) && data.LPlateLeh != LPlateLeh) return false;
            if (IsActive(23) && data.LMemberPlateBoltsBoltHT != LMemberPlateBoltsBoltHT) return false;
            if (IsActive(24) && data.LMemberPlateBoltsBoltVertSlot != LMemberPlateBoltsBoltVertSlot) return false;
            if (IsActive(25) && data.LPlateBoltsBoltHT != LPlateBoltsBoltHT) return false;
            if (IsActive(26) && data.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot) return false;
            if (IsActive(27) && data.efL != efL) return false;
            if (IsActive(28) && !string.Equals(data.RMemberPlateBoltsBolt, RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(29) && data.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol) return false;
            if (IsActive(30) && data.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow) return false;
            if (IsActive(31) && data.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH) return false;
            if (IsActive(32) && data.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV) return false;
            if (IsActive(33) && data.RPlateLev != RPlateLev) return false;
            if (IsActive(34) && data.RPlateLeh != RPlateLeh) return false;
            if (IsActive(35) && data.RMemberPlateBoltsBoltHT != RMemberPlateBoltsBoltHT) return false;
            if (IsActive(36) && data.RMemberPlateBoltsBoltVertSlot != RMemberPlateBoltsBoltVertSlot) return false;
            if (IsActive(37) && data.RPlateBoltsBoltHT != RPlateBoltsBoltHT) return false;
            if (IsActive(38) && data.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot) return false;
            if (IsActive(39) && data.efR != efR) return false;
            // The Loads table is not compared, so connections with different load cases can still
            // be equal.
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The joint is cast with as and used directly. The design parameters may be absent, in
            // which case the four parameter assignments below are skipped.
            BSShearPlateJoint joint = Joint as BSShearPlateJoint;
            DesignParametersBS parameters = DesignParameters as DesignParametersBS;
            // Both beams are spliced through the web plates; the plates stand on both sides of the webs.
            joint.LeftBeamConnectionType = ConnectionTypes.Splice;
            joint.RightBeamConnectionType = ConnectionTypes.Splice;
            // HasOppositeConnection is always set to true whenever parameters are given.
            if (parameters != null) parameters.HasOppositeConnection = true;
            if (parameters != null) parameters.IsCorrosionExposed = IsCorrosionExposed;
            if (parameters != null) parameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (parameters != null) parameters.HoleDeformation = HoleDef;
            joint.CenteredMembers = CenteredMembers;
            joint.Setback = Setback.ToDouble();
            // Names are resolved through the database indexer; HasError reports 1 for a name that
            // cannot be found there.
            joint.LeftBeamSection = mDatabase.Sections[LMemberSection];
            joint.LeftBeamMaterial = mDatabase.Materials[LMemberPlateMaterial];
            joint.RightBeamSection = mDatabase.Sections[RMemberSection];
            joint.RightBeamMaterial = mDatabase.Materials[RMemberPlateMaterial];
            joint.PlateThickness = PlateTp.ToDouble();
            // The plate material comes from LPlateMaterial alone, just as PlateTp sets a single
            // thickness.
            joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            joint.SymmetricalConnection = SymmetricalConnection;
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            joint.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            joint.LeftPlateBeamNcol = LMemberPlateBoltsNcol;
            joint.LeftPlateBeamNrow = LMemberPlateBoltsNrow;
            joint.LeftPlateBeamSpaH = LMemberPlateBoltsSpaH.ToDouble();
            joint.LeftPlateBeamSpaV = LMemberPlateBoltsSpaV.ToDouble();
            joint.LeftPlateBeamLeV = LPlateLev.ToDouble();
            joint.LeftPlateBeamLeH = LPlateLeh.ToDouble();
            joint.LeftBeamHoleType = LMemberPlateBoltsBoltHT;
            joint.LeftBeamVertSlot = LMemberPlateBoltsBoltVertSlot;
            joint.LeftPlateBeamHoleType = LPlateBoltsBoltHT;
            joint.LeftPlateBeamVertSlot = LPlateBoltsBoltVertSlot;
            joint.LeftLongDistToEdge = efL.ToDouble();
            // Right-side values are sent even while SymmetricalConnection is true; the joint
            // receives that flag above.
            joint.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            joint.RightPlateBeamNcol = RMemberPlateBoltsNcol;
            joint.RightPlateBeamNrow = RMemberPlateBoltsNrow;
            joint.RightPlateBeamSpaH = RMemberPlateBoltsSpaH.ToDouble();
            joint.RightPlateBeamSpaV = RMemberPlateBoltsSpaV.ToDouble();
            joint.RightPlateBeamLeV = RPlateLev.ToDouble();
            joint.RightPlateBeamLeH = RPlateLeh.ToDouble();
            joint.RightBeamHoleType = RMemberPlateBoltsBoltHT;
            joint.RightBeamVertSlot = RMemberPlateBoltsBoltVertSlot;
            joint.RightPlateBeamHoleType = RPlateBoltsBoltHT;
            joint.RightPlateBeamVertSlot = RPlateBoltsBoltVertSlot;
            joint.RightLongDistToEdge = efR.ToDouble();
            // UpdateData runs only after every field has been assigned, so any new field must be
            // set before this call.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads back the active inputs the joint holds; a missing catalogue item keeps the current name.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reading back uses the same cast as AssingData.
            BSShearPlateJoint joint = Joint as BSShearPlateJoint;
            // Only active inputs are read back. IDs 1 to 3 are never read from the joint, and
            // right-side inputs stay untouched while the connection is symmetrical.
            if (IsActive(5)) CenteredMembers = joint.CenteredMembers;
            // Each double from the joint is turned back into a Quantity, with the current value
            // passed as the sample.
            if (IsActive(6)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(7) && joint.LeftBeamSection != null) LMemberSection = joint.LeftBeamSection.Name;
            if (IsActive(8) && joint.LeftBeamMaterial != null) LMemberPlateMaterial = joint.LeftBeamMaterial.Name;
            if (IsActive(9) && joint.RightBeamSection != null) RMemberSection = joint.RightBeamSection.Name;
            if (IsActive(10) && joint.RightBeamMaterial != null) RMemberPlateMaterial = joint.RightBeamMaterial.Name;
            if (IsActive(11)) PlateTp = Quantity.FromSample(joint.PlateThickness, PlateTp);
            if (IsActive(12) && joint.PlateMaterial != null) LPlateMaterial = joint.PlateMaterial.Name;
            // SymmetricalConnection is read before the right-side checks below, so IsActive for
            // IDs 28 to 39 sees the value just taken from the joint.
            if (IsActive(13)) SymmetricalConnection = joint.SymmetricalConnection;
            if (IsActive(14)) PosC = joint.PosOfConnection;
            if (IsActive(15)) DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            if (IsActive(16) && joint.LeftBeamBolts != null) LMemberPlateBoltsBolt = joint.LeftBeamBolts.Name;
            // Bolt counts come back as plain ints, with no minimum applied here; HasError reports
            // them later if they are too small.
            if (IsActive(17)) LMemberPlateBoltsNcol = joint.LeftPlateBeamNcol;
            if (IsActive(18)) LMemberPlateBoltsNrow = joint.LeftPlateBeamNrow;
            if (IsActive(19)) LMemberPlateBoltsSpaH = Quantity.FromSample(joint.LeftPlateBeamSpaH, LMemberPlateBoltsSpaH);
            if (IsActive(20)) LMemberPlateBoltsSpaV = Quantity.FromSample(joint.LeftPlateBeamSpaV, LMemberPlateBoltsSpaV);
            if (IsActive(21)) LPlateLev = Quantity.FromSample(joint.LeftPlateBeamLeV, LPlateLev);
            if (IsActive(22)) LPlateLeh = Quantity.FromSample(joint.LeftPlateBeamLeH, LPlateLeh);
            if (IsActive(23)) LMemberPlateBoltsBoltHT = joint.LeftBeamHoleType;
            if (IsActive(24)) LMemberPlateBoltsBoltVertSlot = joint.LeftBeamVertSlot;
            if (IsActive(25)) LPlateBoltsBoltHT = joint.LeftPlateBeamHoleType;
            if (IsActive(26)) LPlateBoltsBoltVertSlot = joint.LeftPlateBeamVertSlot;
            if (IsActive(27)) efL = Quantity.FromSample(joint.LeftLongDistToEdge, efL);
            if (IsActive(28) && joint.RightBeamBolts != null) RMemberPlateBoltsBolt = joint.RightBeamBolts.Name;
            if (IsActive(29)) RMemberPlateBoltsNcol = joint.RightPlateBeamNcol;
            if (IsActive(30)) RMemberPlateBoltsNrow = joint.RightPlateBeamNrow;
            if (IsActive(31)) RMemberPlateBoltsSpaH = Quantity.FromSample(joint.RightPlateBeamSpaH, RMemberPlateBoltsSpaH);
            if (IsActive(32)) RMemberPlateBoltsSpaV = Quantity.FromSample(joint.RightPlateBeamSpaV, RMemberPlateBoltsSpaV);
            if (IsActive(33)) RPlateLev = Quantity.FromSample(joint.RightPlateBeamLeV, RPlateLev);
            if (IsActive(34)) RPlateLeh = Quantity.FromSample(joint.RightPlateBeamLeH, RPlateLeh);
            if (IsActive(35)) RMemberPlateBoltsBoltHT = joint.RightBeamHoleType;
            if (IsActive(36)) RMemberPlateBoltsBoltVertSlot = joint.RightBeamVertSlot;
            if (IsActive(37)) RPlateBoltsBoltHT = joint.RightPlateBeamHoleType;
            if (IsActive(38)) RPlateBoltsBoltVertSlot = joint.RightPlateBeamVertSlot;
            if (IsActive(39)) efR = Quantity.FromSample(joint.RightLongDistToEdge, efR);
        }

        public override void Save(IData Data)
        {
            // Base data is written first, then the load table under the key Loads, then each input
            // under its property name. Load reads the same keys in the same order.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HoleDef", HoleDef);
            Data.Write("CenteredMembers", CenteredMembers);
            // Quantities go through QuantityRepositoryTools, while strings, bools and ints use
            // Data.Write.
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("LMemberSection", LMemberSection);
            Data.Write("LMemberPlateMaterial", LMemberPlateMaterial);
            Data.Write("RMemberSection", RMemberSection);
            Data.Write("RMemberPlateMaterial", RMemberPlateMaterial);
            QuantityRepositoryTools.Write(Data, "PlateTp", PlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            // Enums are stored as their int values, so renumbering the members of
            // ConnectionPosition, HoleTypes or SlotDirection would change what earlier saved data
            // loads as.
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "LPlateLev", LPlateLev);
            QuantityRepositoryTools.Write(Data, "LPlateLeh", LPlateLeh);
            Data.Write("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            Data.Write("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
            Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            QuantityRepositoryTools.Write(Data, "efL", efL);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "RPlateLev", RPlateLev);
            QuantityRepositoryTools.Write(Data, "RPlateLeh", RPlateLeh);
            Data.Write("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            Data.Write("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
            Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            QuantityRepositoryTools.Write(Data, "efR", efR);
        }

        public override void Load(IData Data)
        {
            // Base data loads first and the load table next, mirroring Save.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each read is given the current value as its second argument, so it has the defaults
            // from construction or reset to fall back on.
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HoleDef = Data.Read("HoleDef", HoleDef);
            CenteredMembers = Data.Read("CenteredMembers", CenteredMembers);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            LMemberSection = Data.Read("LMemberSection", LMemberSection);
            LMemberPlateMaterial = Data.Read("LMemberPlateMaterial", LMemberPlateMaterial);
            RMemberSection = Data.Read("RMemberSection", RMemberSection);
            RMemberPlateMaterial = Data.Read("RMemberPlateMaterial", RMemberPlateMaterial);
            PlateTp = QuantityRepositoryTools.Read(Data, "PlateTp", PlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            // The stored int is cast straight back to ConnectionPosition.
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = QuantityRepositoryTools.Read(Data, "LPlateLev", LPlateLev);
            LPlateLeh = QuantityRepositoryTools.Read(Data, "LPlateLeh", LPlateLeh);
            LMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            LMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
            LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            efL = QuantityRepositoryTools.Read(Data, "efL", efL);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = QuantityRepositoryTools.Read(Data, "RPlateLev", RPlateLev);
            RPlateLeh = QuantityRepositoryTools.Read(Data, "RPlateLeh", RPlateLeh);
            RMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            RMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
            RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            efR = QuantityRepositoryTools.Read(Data, "efR", efR);
        }

        /// <summary>
        /// Fills the two beams' inputs from the structural model; a missing beam leaves its inputs unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Only the sections, materials and setback come from the model; bolts, plates and
            // loads keep their current values.
            IModelJointBeamSplice mJoint = ModelJoint as IModelJointBeamSplice;
            if (mJoint.LeftBeam != null)
            {
                LMemberSection = mJoint.LeftBeam.Section;
                LMemberPlateMaterial = mJoint.LeftBeam.Material;
            }
            if (mJoint.RightBeam != null)
            {
                RMemberSection = mJoint.RightBeam.Section;
                RMemberPlateMaterial = mJoint.RightBeam.Material;
                // The setback is taken from the right beam only, with the current setback as the
                // sample.
                Setback = Quantity.FromSample(mJoint.RightBeam.SetBack, Setback);
            }
        }

        /// <summary>
        /// Lists every reason the model joint cannot take this connection: 22 members not prismatic,
        /// 29 flanges not symmetric.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The model joint is cast with as, matching the IModelJointBeamSplice type named in
            // the Model attribute.
            IModelJointBeamSplice joint = ModelJoint as IModelJointBeamSplice;
            List<int> errors = new List<int>();
            // Both checks always run, so a joint failing both gets Errors [22, 29]. A joint
            // passing both gets an empty array and true.
            if (!joint.AreMembersPrismatic) errors.Add(22);
            if (!joint.AreSymmetricFlangesMembers) errors.Add(29);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
