/*
 * Holds the inputs for a column splice whose two columns are bolted to web cover plates, and moves
 * them between storage, the structural model and the design joint. Every input has an integer ID
 * from 1 to 36, and VariableName, HasError, IsActive and EqualData all switch on those same IDs.
 * The usual path is: the defaults are assigned, AssignModelData may fill some inputs from the
 * model, HasError checks them, AssingData writes them into a CSShearPlateJoint, and AcquireData
 * reads them back. Section, material and bolt inputs are kept as names and resolved through the
 * shared mDatabase catalogue. The L-prefixed inputs bolt the top column and the R-prefixed ones
 * the bottom column, and SymmetricalConnection switches the R set off in IsActive.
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
    /// A column splice with bolted web cover plates (BS 5950), designed by 017's
    /// WebCoverPlateCSDesignerBuilder. The report's bolt columns and rows of each column run along the
    /// joint's rows and columns, since the columns stand vertical.
    /// </summary>
    [Connection("Bentley.BS.WebCoverPlateCS", "WCP", "WebCoverPlateCS.html", "{E94B0C6D-2A17-4F58-B3E9-5D70C18A4F62}")]
    [BSConnection("Shear", "ColumnSplice", "Web-plated")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(CSShearPlateJoint), typeof(DesignParametersBS))]
    public class WebCoverPlateCS : SteelConnection
    {
        /// <summary>
        /// This catalogue is shared by every step that turns a stored name into an object. The
        /// defaults read its Default entries, HasError checks that names resolve, and AssingData
        /// looks up sections, materials and bolts by name. It is set once, in the constructor,
        /// before any of those run.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// It is set only in the constructor and never replaced. Copying and loading therefore fill
        /// the existing table through its own CopyDataTo and ReadFromRepository.
        /// </summary>
        [Descriptor]
        public LoadsCV2Ax Loads { get; private set; }
        /// <summary>
        /// These three flags have no check or activity rule of their own here. AssingData passes
        /// them to DesignParametersBS rather than to the joint, and AcquireData does not read them
        /// back.
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }
        [Descriptor]
        public bool HoleDef { get; set; }
        /// <summary>
        /// This is the only length HasError lets be zero, because it rejects only negative values,
        /// so the 0 mm default passes. The plate, spacing and edge lengths must be strictly
        /// positive. AssignModelData takes this value from the bottom column alone.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public string TopColumnSection { get; set; }
        /// <summary>
        /// AssignModelData fills this with the top column's material, and AssingData sends it to
        /// the joint as TopColumnMaterial. It is therefore the column's material, and the plates
        /// use LPlateMaterial.
        /// </summary>
        [Descriptor]
        public string TopColumnPlateMaterial { get; set; }
        [Descriptor]
        public string BotColumnSection { get; set; }
        [Descriptor]
        public string BotColumnPlateMaterial { get; set; }
        /// <summary>
        /// One thickness and one material, LPlateMaterial, describe the plates on both sides.
        /// AssingData sends only these two to the joint, and there is no R-side counterpart.
        /// </summary>
        [Descriptor]
        public Quantity LPlateTp { get; set; }
        [Descriptor]
        public string LPlateMaterial { get; set; }
        /// <summary>
        /// When true, IsActive turns off IDs 25 to 36, so EqualData and AcquireData skip the R
        /// inputs. AssingData still sends the R values to the joint, together with this flag.
        /// </summary>
        [Descriptor]
        public bool SymmetricalConnection { get; set; }
        [Descriptor]
        public string LMemberPlateBoltsBolt { get; set; }
        /// <summary>
        /// This count must be at least 1 (error 11), while LMemberPlateBoltsNrow must be at least 2
        /// (error 12). AssingData sends this count to the joint's TopColumnPlateNrow and the row
        /// count to TopColumnPlateNcol.
        /// </summary>
        [Descriptor]
        public int LMemberPlateBoltsNcol { get; set; }
        [Descriptor]
        public int LMemberPlateBoltsNrow { get; set; }
        /// <summary>
        /// SpaH goes to the joint as TopColumnPlateSpaV and SpaV as TopColumnPlateSpaH. Both must
        /// be above zero, or HasError returns 6.
        /// </summary>
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaV { get; set; }
        /// <summary>
        /// LPlateLev goes to TopColumnPlateLeH and LPlateLeh to TopColumnPlateLeV, while efL goes
        /// unswapped to TopLongDistToEdge. All three must be strictly positive.
        /// </summary>
        [Descriptor]
        public Quantity LPlateLev { get; set; }
        [Descriptor]
        public Quantity LPlateLeh { get; set; }
        [Descriptor]
        public Quantity efL { get; set; }
        /// <summary>
        /// Only ShortSlot or LongSlot makes the matching slot direction, ID 22, active. For
        /// Standard holes the direction is kept, but EqualData and AcquireData ignore it.
        /// </summary>
        [Descriptor]
        public HoleTypes LPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// This is the hole type on the column's side of the top bolts, next to LPlateBoltsBoltHT
        /// on the plate's side. AssingData sends them to TopColumnHoleType and TopPlateHoleType
        /// respectively.
        /// </summary>
        [Descriptor]
        public HoleTypes LmemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// The R inputs mirror the L inputs one for one, with IDs 12 higher (13 becomes 25, 24
        /// becomes 36). They share the same labels, checks and defaults, and AssingData sends them
        /// to the bottom column.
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
        public Quantity efR { get; set; }
        [Descriptor]
        public HoleTypes RPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes RmemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// The database is kept before the defaults are assigned, because they read its names. Loads is
        /// created after them, so resetting keeps the load table.
        /// </summary>
        public WebCoverPlateCS(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsCV2Ax("Loads");
        }

        /// <summary>
        /// Both sides get identical values, which matches the true default of
        /// SymmetricalConnection. Each side starts with 2 columns by 3 rows, which is six bolts, at
        /// 60 and 70 mm spacings with 40 mm edges, and every one of these values passes HasError.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls base.ResetToDefaults, not the override below. The override calls back
            // into this method, so a virtual call here would recurse without end.
            base.ResetToDefaults();
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HoleDef = false;
            Setback = Quantity.ParsePersistenceString("0 mm");
            TopColumnSection = mDatabase.Sections.DefaultI.Name;
            TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BotColumnSection = mDatabase.Sections.DefaultI.Name;
            BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            LPlateTp = Quantity.ParsePersistenceString("10 mm");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SymmetricalConnection = true;
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            LMemberPlateBoltsNcol = 2;
            LMemberPlateBoltsNrow = 3;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("60 mm");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            LPlateLev = Quantity.ParsePersistenceString("40 mm");
            LPlateLeh = Quantity.ParsePersistenceString("40 mm");
            efL = Quantity.ParsePersistenceString("40 mm");
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            LmemberPlateBoltsBoltHT = HoleTypes.Standard;
            LmemberPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 2;
            RMemberPlateBoltsNrow = 3;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("60 mm");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            RPlateLev = Quantity.ParsePersistenceString("40 mm");
            RPlateLeh = Quantity.ParsePersistenceString("40 mm");
            efR = Quantity.ParsePersistenceString("40 mm");
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            RmemberPlateBoltsBoltHT = HoleTypes.Standard;
            RmemberPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
        }

        /// <summary>
        /// It shares its body with the constructor, so a reset and a new instance hold the same
        /// input values.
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
            // This must grow with every new ID, together with the switches in VariableName,
            // HasError, IsActive and EqualData and the lists in CopyDataTo, AssingData,
            // AcquireData, Save and Load.
            return 37;
        }

        /// <summary>
        /// Left and right inputs share labels, so 13 and 25 return the same string, and so on up to
        /// 24 and 36. The label alone does not tell the two sides apart, and the trailing comments
        /// name each ID's property. IDs outside 1 to 36, including 0, return an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.BSStrings.LABEL_SCR_0000000C;//IsCorrosionExposed
                case 2: return LanguageStrings.BSStrings.LABEL_SCR_0000000D;//ConsiderStructuralIntegrity
                case 3: return LanguageStrings.BSStrings.LABEL_SCR_00000079;//HoleDef
                // ID 4 has only a label. No check, activity rule, comparison or read-back refers
                // to it.
                case 4: return LanguageStrings.BSStrings.LABEL_SCR_00000111;//Loads
                case 5: return LanguageStrings.BSStrings.LABEL_SCR_000000DB;//Setback
                case 6: return LanguageStrings.BSStrings.LABEL_SCR_000000DC;//TopColumnSection
                case 7: return LanguageStrings.BSStrings.LABEL_SCR_000000DD;//TopColumnPlateMaterial
                case 8: return LanguageStrings.BSStrings.LABEL_SCR_000000DE;//BotColumnSection
                case 9: return LanguageStrings.BSStrings.LABEL_SCR_000000DF;//BotColumnPlateMaterial
                case 10: return LanguageStrings.BSStrings.LABEL_SCR_00000019;//LPlateTp
                case 11: return LanguageStrings.BSStrings.LABEL_SCR_0000001A;//LPlateMaterial
                case 12: return LanguageStrings.BSStrings.LABEL_SCR_00000107;//SymmetricalConnection
                case 13: return LanguageStrings.BSStrings.LABEL_JOA_00000001;//LMemberPlateBoltsBolt
                case 14: return LanguageStrings.BSStrings.LABEL_SCR_00000066;//LMemberPlateBoltsNcol
                case 15: return LanguageStrings.BSStrings.LABEL_SCR_0000010D;//LMemberPlateBoltsNrow
                case 16: return LanguageStrings.BSStrings.LABEL_SCR_00000069;//LMemberPlateBoltsSpaH
                case 17: return LanguageStrings.BSStrings.LABEL_SCR_00000068;//LMemberPlateBoltsSpaV
                case 18: return LanguageStrings.BSStrings.LABEL_SCR_0000010F;//LPlateLev
                case 19: return LanguageStrings.BSStrings.LABEL_SCR_0000010E;//LPlateLeh
                case 20: return LanguageStrings.BSStrings.LABEL_SCR_00000110;//efL
                case 21: return LanguageStrings.BSStrings.LABEL_SCR_0000002A;//LPlateBoltsBoltHT
                case 22: return LanguageStrings.BSStrings.LABEL_SCR_0000002B;//LPlateBoltsBoltVertSlot
                case 23: return LanguageStrings.BSStrings.LABEL_SCR_000000E0;//LmemberPlateBoltsBoltHT
                case 24: return LanguageStrings.BSStrings.LABEL_SCR_000000E1;//LmemberPlateBoltsBoltVertSlot
                case 25: return LanguageStrings.BSStrings.LABEL_JOA_00000001;//RMemberPlateBoltsBolt
                case 26: return LanguageStrings.BSStrings.LABEL_SCR_00000066;//RMemberPlateBoltsNcol
                case 27: return LanguageStrings.BSStrings.LABEL_SCR_0000010D;//RMemberPlateBoltsNrow
                case 28: return LanguageStrings.BSStrings.LABEL_SCR_00000069;//RMemberPlateBoltsSpaH
                case 29: return LanguageStrings.BSStrings.LABEL_SCR_00000068;//RMemberPlateBoltsSpaV
                case 30: return LanguageStrings.BSStrings.LABEL_SCR_0000010F;//RPlateLev
                case 31: return LanguageStrings.BSStrings.LABEL_SCR_0000010E;//RPlateLeh
                case 32: return LanguageStrings.BSStrings.LABEL_SCR_00000110;//efR
                case 33: return LanguageStrings.BSStrings.LABEL_SCR_0000002A;//RPlateBoltsBoltHT
                case 34: return LanguageStrings.BSStrings.LABEL_SCR_0000002B;//RPlateBoltsBoltVertSlot
                case 35: return LanguageStrings.BSStrings.LABEL_SCR_000000E0;//RmemberPlateBoltsBoltHT
                case 36: return LanguageStrings.BSStrings.LABEL_SCR_000000E1;//RmemberPlateBoltsBoltVertSlot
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
            // Each case returns its first failing check, in the order blank name, catalogue
            // lookup, then shape or validity. A name missing from the catalogue therefore reports
            // 1 and never reaches the shape test. IDs without a case, such as the flags, hole
            // types, slot directions and Loads, always return null.
            switch (ID)
            {
                case 5:
                    // This is written as a negated >= so that NaN, for which every comparison is
                    // false, is also rejected. For example, -5 mm returns 5 and 0 mm returns null.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 6:
                    if (string.IsNullOrWhiteSpace(TopColumnSection)) return 0;
                    // A null from the indexer for an unknown name is what separates error 1 from a
                    // blank name, error 0.
                    if (mDatabase.Sections[TopColumnSection] == null) return 1;
                    if (!MatchesShape(TopColumnSection, SectionShapes.I)) return 8;
                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(TopColumnPlateMaterial)) return 0;
                    if (mDatabase.Materials[TopColumnPlateMaterial] == null) return 1;
                    if (!ValidMaterial(TopColumnPlateMaterial)) return 19;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(BotColumnSection)) return 0;
                    if (mDatabase.Sections[BotColumnSection] == null) return 1;
                    if (!MatchesShape(BotColumnSection, SectionShapes.I)) return 8;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(BotColumnPlateMaterial)) return 0;
                    if (mDatabase.Materials[BotColumnPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BotColumnPlateMaterial)) return 19;
                    break;
                case 10:
                    // The same negated form is used here, so both 0 mm and NaN fail with 6, and 10
                    // mm passes.
                    if (!(LPlateTp.ToDouble() > 0)) return 6;
                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(LPlateMaterial)) return 0;
                    if (mDatabase.Materials[LPlateMaterial] == null) return 1;
                    if (!ValidMaterial(LPlateMaterial)) return 19;
                    break;
                case 13:
                    if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(LMemberPlateBoltsBolt)) return 21;
                    break;
                case 14:
                    // A single column of bolts is accepted, but the row count below needs at least
                    // two. The default 2 by 3 passes both checks, while Nrow 1 returns 12.
                    if (LMemberPlateBoltsNcol < 1) return 11;
                    break;
                case 15:
                    if (LMemberPlateBoltsNrow < 2) return 12;
                    break;
                case 16:
                    if (!(LMemberPlateBoltsSpaH.ToDouble() > 0)) return 6;
                    break;
                case 17:
                    if (!(LMemberPlateBoltsSpaV.ToDouble() > 0)) return 6;
                    break;
                case 18:
                    if (!(LPlateLev.ToDouble() > 0)) return 6;
                    break;
                case 19:
                    if (!(LPlateLeh.ToDouble() > 0)) return 6;
                    break;
                case 20:
                    if (!(efL.ToDouble() > 0)) return 6;
                    break;
                // These are the same checks and codes as IDs 13 to 20 on the left side.
                case 25:
                    if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(RMemberPlateBoltsBolt)) return 21;
                    break;
                case 26:
                    if (RMemberPlateBoltsNcol < 1) return 11;
                    break;
                case 27:
                    if (RMemberPlateBoltsNrow < 2) return 12;
                    break;
                case 28:
                    if (!(RMemberPlateBoltsSpaH.ToDouble() > 0)) return 6;
                    break;
                case 29:
                    if (!(RMemberPlateBoltsSpaV.ToDouble() > 0)) return 6;
                    break;
                case 30:
                    if (!(RPlateLev.ToDouble() > 0)) return 6;
                    break;
                case 31:
                    if (!(RPlateLeh.ToDouble() > 0)) return 6;
                    break;
                case 32:
                    if (!(efR.ToDouble() > 0)) return 6;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Only the slot directions and the R side have rules here, and every other ID defers to
        /// base.IsActive.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Slot direction matters only for slotted holes, so Standard gives false and
                // ShortSlot or LongSlot gives true.
                case 22: return (LPlateBoltsBoltHT == HoleTypes.ShortSlot || LPlateBoltsBoltHT == HoleTypes.LongSlot);//LPlateBoltsBoltVertSlot
                case 24: return (LmemberPlateBoltsBoltHT == HoleTypes.ShortSlot || LmemberPlateBoltsBoltHT == HoleTypes.LongSlot);//LmemberPlateBoltsBoltVertSlot
                // Every R-side input is off while SymmetricalConnection is true.
                case 25: return !SymmetricalConnection;//RMemberPlateBoltsBolt
                case 26: return !SymmetricalConnection;//RMemberPlateBoltsNcol
                case 27: return !SymmetricalConnection;//RMemberPlateBoltsNrow
                case 28: return !SymmetricalConnection;//RMemberPlateBoltsSpaH
                case 29: return !SymmetricalConnection;//RMemberPlateBoltsSpaV
                case 30: return !SymmetricalConnection;//RPlateLev
                case 31: return !SymmetricalConnection;//RPlateLeh
                case 32: return !SymmetricalConnection;//efR
                case 33: return !SymmetricalConnection;//RPlateBoltsBoltHT
                // Both conditions must hold. With SymmetricalConnection true and RPlateBoltsBoltHT
                // set to LongSlot this is false, and it turns true only once the connection is
                // made unsymmetrical.
                case 34: return !SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.ShortSlot || RPlateBoltsBoltHT == HoleTypes.LongSlot);//RPlateBoltsBoltVertSlot
                case 35: return !SymmetricalConnection;//RmemberPlateBoltsBoltHT
                case 36: return !SymmetricalConnection && (RmemberPlateBoltsBoltHT == HoleTypes.ShortSlot || RmemberPlateBoltsBoltHT == HoleTypes.LongSlot);//RmemberPlateBoltsBoltVertSlot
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
            WebCoverPlateCS dest = (WebCoverPlateCS)Target;
            dest.IsCorrosionExposed = IsCorrosionExposed;
            dest.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            dest.HoleDef = HoleDef;
            dest.Setback = Setback;
            dest.TopColumnSection = TopColumnSection;
            dest.TopColumnPlateMaterial = TopColumnPlateMaterial;
            dest.BotColumnSection = BotColumnSection;
            dest.BotColumnPlateMaterial = BotColumnPlateMaterial;
            dest.LPlateTp = LPlateTp;
            dest.LPlateMaterial = LPlateMaterial;
            dest.SymmetricalConnection = SymmetricalConnection;
            dest.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
            dest.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
            dest.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
            dest.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
            dest.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
            dest.LPlateLev = LPlateLev;
            dest.LPlateLeh = LPlateLeh;
            dest.efL = efL;
            dest.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
            dest.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
            dest.LmemberPlateBoltsBoltHT = LmemberPlateBoltsBoltHT;
            dest.LmemberPlateBoltsBoltVertSlot = LmemberPlateBoltsBoltVertSlot;
            dest.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
            dest.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
            dest.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
            dest.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
            dest.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
            dest.RPlateLev = RPlateLev;
            dest.RPlateLeh = RPlateLeh;
            dest.efR = efR;
            dest.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
            dest.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
            dest.RmemberPlateBoltsBoltHT = RmemberPlateBoltsBoltHT;
            dest.RmemberPlateBoltsBoltVertSlot = RmemberPlateBoltsBoltVertSlot;
            // The load table is filled through its own method, so dest keeps its own Loads object
            // instead of referring to this one.
            Loads.CopyDataTo(dest.Loads);
        }

        /// <summary>
        /// Only the inputs active on this connection are compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Because this uses as with a null check, a null or a different type returns false
            // rather than throwing.
            WebCoverPlateCS data = Other as WebCoverPlateCS;
            if (data == null) return false;
            // Activity is taken from this instance, not from Other. If this side is symmetrical,
            // the R inputs are skipped even where Other's R values differ.
            if (IsActive(1) && data.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(2) && data.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) return false;
            if (IsActive(3) && data.HoleDef != HoleDef) return false;
            if (IsActive(5) && data.Setback != Setback) return false;
            // Catalogue names are compared ordinally and ignore case, so two inputs that differ
            // only in letter case count as equal.
            if (IsActive(6) && !string.Equals(data.TopColumnSection, TopColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(7) && !string.Equals(data.TopColumnPlateMaterial, TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !string.Equals(data.BotColumnSection, BotColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !string.Equals(data.BotColumnPlateMaterial, BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && data.LPlateTp != LPlateTp) return false;
            if (IsActive(11) && !string.Equals(data.LPlateMaterial, LPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && data.SymmetricalConnection != SymmetricalConnection) return false;
            if (IsActive(13) && !string.Equals(data.LMemberPlateBoltsBolt, LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && data.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol) return false;
            if (IsActive(15) && data.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow) return false;
            if (IsActive(16) && data.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH) return false;
            if (IsActive(17) && data.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV) return false;
            if (IsActive(18) && data.LPlateLev != LPlateLev) return false;
            if (IsActive(19) && data.LPlateLeh != LPlateLeh) return false;
            if (IsActive(20) && data.efL != efL) return false;
            if (IsActive(21) && data.LPlateBoltsBoltHT != LPlateBoltsBoltHT) return false;
            if (IsActive(22) && data.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot) return false;
            if (IsActive(23) && data.LmemberPlateBoltsBoltHT != LmemberPlateBoltsBoltHT) return false;
            if (IsActive(24) && data.LmemberPlateBoltsBoltVertSlot != LmemberPlateBoltsBoltVertSlot) return false;
            if (IsActive(25) && !string.Equals(data.RMemberPlateBoltsBolt, RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26) && data.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol) return false;
            if (IsActive(27) && data.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow) return false;
            if (IsActive(28) && data.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH) return false;
            if (IsActive(29) && data.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV) return false;
            if (IsActive(30) && data.RPlateLev != RPlateLev) return false;
            if (IsActive(31) && data.RPlateLeh != RPlateLeh) return false;
            if (IsActive(32) && data.efR != efR) return false;
            if (IsActive(33) && data.RPlateBoltsBoltHT != RPlateBoltsBoltHT) return false;
            if (IsActive(34) && data.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot) return false;
            if (IsActive(35) && data.RmemberPlateBoltsBoltHT != RmemberPlateBoltsBoltHT) return false;
            if (IsActive(36) && data.RmemberPlateBoltsBoltVertSlot != RmemberPlateBoltsBoltVertSlot) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The parameters are cast with as, so a parameters object of another type simply skips
            // the three design flags, and the joint is filled either way.
            CSShearPlateJoint joint = Joint as CSShearPlateJoint;
            DesignParametersBS parameters = DesignParameters as DesignParametersBS;
            // Both columns are bolted to the web plates, centred on each other.
            joint.TopColumnConnectionType = ConnectionTypes.Bolted;
            joint.BottomColumnConnectionType = ConnectionTypes.Bolted;
            joint.CenteredMembers = true;
            // These flags go to the design parameters, not the joint, and only when a
            // DesignParametersBS was given.
            if (parameters != null) parameters.IsCorrosionExposed = IsCorrosionExposed;
            if (parameters != null) parameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (parameters != null) parameters.HoleDeformation = HoleDef;
            joint.Setback = Setback.ToDouble();
            // A name that HasError reports as error 1 resolves to null here, and the joint
            // receives that null.
            joint.TopColumnSection = mDatabase.Sections[TopColumnSection];
            joint.TopColumnMaterial = mDatabase.Materials[TopColumnPlateMaterial];
            joint.BottomColumnSection = mDatabase.Sections[BotColumnSection];
            joint.BottomColumnMaterial = mDatabase.Materials[BotColumnPlateMaterial];
            joint.PlateThickness = LPlateTp.ToDouble();
            joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            joint.SymmetricalConnection = SymmetricalConnection;
            joint.TopColumnBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            // Columns and rows swap here, as do SpaH and SpaV and Lev and Leh. With the defaults,
            // Ncol 2 and Nrow 3 become TopColumnPlateNrow 2 and TopColumnPlateNcol 3, and the 60
            // mm SpaH becomes TopColumnPlateSpaV. AcquireData applies the same swap in reverse, so
            // a round trip keeps each value in its own input.
            joint.TopColumnPlateNrow = LMemberPlateBoltsNcol;
            joint.TopColumnPlateNcol = LMemberPlateBoltsNrow;
            joint.TopColumnPlateSpaV = LMemberPlateBoltsSpaH.ToDouble();
            joint.TopColumnPlateSpaH = LMemberPlateBoltsSpaV.ToDouble();
            joint.TopColumnPlateLeH = LPlateLev.ToDouble();
            joint.TopColumnPlateLeV = LPlateLeh.ToDouble();
            joint.TopLongDistToEdge = efL.ToDouble();
            joint.TopPlateHoleType = LPlateBoltsBoltHT;
            joint.TopPlateVertSlot = LPlateBoltsBoltVertSlot;
            joint.TopColumnHoleType = LmemberPlateBoltsBoltHT;
            joint.TopColumnVertSlot = LmemberPlateBoltsBoltVertSlot;
            // The R values are sent even when SymmetricalConnection is true. The flag travels to
            // the joint in the same call, so the joint receives both sets.
            joint.BottomColumnBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            joint.BottomColumnPlateNrow = RMemberPlateBoltsNcol;
            joint.BottomColumnPlateNcol = RMemberPlateBoltsNrow;
            joint.BottomColumnPlateSpaV = RMemberPlateBoltsSpaH.ToDouble();
            joint.BottomColumnPlateSpaH = RMemberPlateBoltsSpaV.ToDouble();
            joint.BottomColumnPlateLeH = RPlateLev.ToDouble();
            joint.BottomColumnPlateLeV = RPlateLeh.ToDouble();
            joint.BottomLongDistToEdge = efR.ToDouble();
            joint.BottomPlateHoleType = RPlateBoltsBoltHT;
            joint.BottomPlateVertSlot = RPlateBoltsBoltVertSlot;
            joint.BottomColumnHoleType = RmemberPlateBoltsBoltHT;
            joint.BottomColumnVertSlot = RmemberPlateBoltsBoltVertSlot;
            // This comes after every assignment, so whatever it derives sees the full set of
            // inputs.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads back the active inputs the joint holds; a missing catalogue item keeps the current name.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            CSShearPlateJoint joint = Joint as CSShearPlateJoint;
            // Each read is gated on IsActive, so inactive inputs keep their current values, such
            // as the whole R side of a symmetrical splice. Quantity.FromSample is given the
            // field's current Quantity as its sample.
            if (IsActive(5)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(6) && joint.TopColumnSection != null) TopColumnSection = joint.TopColumnSection.Name;
            if (IsActive(7) && joint.TopColumnMaterial != null) TopColumnPlateMaterial = joint.TopColumnMaterial.Name;
            if (IsActive(8) && joint.BottomColumnSection != null) BotColumnSection = joint.BottomColumnSection.Name;
            if (IsActive(9) && joint.BottomColumnMaterial != null) BotColumnPlateMaterial = joint.BottomColumnMaterial.Name;
            if (IsActive(10)) LPlateTp = Quantity.FromSample(joint.PlateThickness, LPlateTp);
            if (IsActive(11) && joint.PlateMaterial != null) LPlateMaterial = joint.PlateMaterial.Name;
            if (IsActive(12)) SymmetricalConnection = joint.SymmetricalConnection;
            if (IsActive(13) && joint.TopColumnBolts != null) LMemberPlateBoltsBolt = joint.TopColumnBolts.Name;
            // This reverses the swap made in AssingData. The joint's TopColumnPlateNrow, which
            // received LMemberPlateBoltsNcol, goes back into it, and the spacings and edge
            // distances are handled the same way.
            if (IsActive(14)) LMemberPlateBoltsNcol = joint.TopColumnPlateNrow;
            if (IsActive(15)) LMemberPlateBoltsNrow = joint.TopColumnPlateNcol;
            if (IsActive(16)) LMemberPlateBoltsSpaH = Quantity.FromSample(joint.TopColumnPlateSpaV, LMemberPlateBoltsSpaH);
            if (IsActive(17)) LMemberPlateBoltsSpaV = Quantity.FromSample(joint.TopColumnPlateSpaH, LMemberPlateBoltsSpaV);
            if (IsActive(18)) LPlateLev = Quantity.FromSample(joint.TopColumnPlateLeH, LPlateLev);
            if (IsActive(19)) LPlateLeh = Quantity.FromSample(joint.TopColumnPlateLeV, LPlateLeh);
            if (IsActive(20)) efL = Quantity.FromSample(joint.TopLongDistToEdge, efL);
            if (IsActive(21)) LPlateBoltsBoltHT = joint.TopPlateHoleType;
            if (IsActive(22)) LPlateBoltsBoltVertSlot = joint.TopPlateVertSlot;
            if (IsActive(23)) LmemberPlateBoltsBoltHT = joint.TopColumnHoleType;
            if (IsActive(24)) LmemberPlateBoltsBoltVertSlot = joint.TopColumnVertSlot;
            if (IsActive(25) && joint.BottomColumnBolts != null) RMemberPlateBoltsBolt = joint.BottomColumnBolts.Name;
            if (IsActive(26)) RMemberPlateBoltsNcol = joint.BottomColumnPlateNrow;
            if (IsActive(27)) RMemberPlateBoltsNrow = joint.BottomColumnPlateNcol;
            if (IsActive(28)) RMemberPlateBoltsSpaH = Quantity.FromSample(joint.BottomColumnPlateSpaV, RMemberPlateBoltsSpaH);
            if (IsActive(29)) RMemberPlateBoltsSpaV = Quantity.FromSample(joint.BottomColumnPlateSpaH, RMemberPlateBoltsSpaV);
            if (IsActive(30)) RPlateLev = Quantity.FromSample(joint.BottomColumnPlateLeH, RPlateLev);
            if (IsActive(31)) RPlateLeh = Quantity.FromSample(joint.BottomColumnPlateLeV, RPlateLeh);
            if (IsActive(32)) efR = Quantity.FromSample(joint.BottomLongDistToEdge, efR);
            if (IsActive(33)) RPlateBoltsBoltHT = joint.BottomPlateHoleType;
            if (IsActive(34)) RPlateBoltsBoltVertSlot = joint.BottomPlateVertSlot;
            if (IsActive(35)) RmemberPlateBoltsBoltHT = joint.BottomColumnHoleType;
            if (IsActive(36)) RmemberPlateBoltsBoltVertSlot = joint.BottomColumnVertSlot;
        }

        /// <summary>
        /// The base state is written first, then Loads under the key "Loads", then each input under
        /// a literal key equal to its property name. Because the keys are literals, renaming a
        /// property does not rename its key. Changing a key string in only one of Save and Load
        /// stops Load finding data written earlier.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HoleDef", HoleDef);
            // Quantities go through QuantityRepositoryTools, and Load reads them back with its
            // matching Read under the same key.
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("TopColumnSection", TopColumnSection);
            Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
            Data.Write("BotColumnSection", BotColumnSection);
            Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
            QuantityRepositoryTools.Write(Data, "LPlateTp", LPlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "LPlateLev", LPlateLev);
            QuantityRepositoryTools.Write(Data, "LPlateLeh", LPlateLeh);
            QuantityRepositoryTools.Write(Data, "efL", efL);
            // Enums are stored as their integer values. Renumbering or reordering the members of
            // HoleTypes or SlotDirection would therefore change the meaning of data already saved.
            Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            Data.Write("LmemberPlateBoltsBoltHT", (int)LmemberPlateBoltsBoltHT);
            Data.Write("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "RPlateLev", RPlateLev);
            QuantityRepositoryTools.Write(Data, "RPlateLeh", RPlateLeh);
            QuantityRepositoryTools.Write(Data, "efR", efR);
            Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            Data.Write("RmemberPlateBoltsBoltHT", (int)RmemberPlateBoltsBoltHT);
            Data.Write("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Every Read receives the field's current value as its second argument, which is either
        /// the constructor default or an earlier value. Loads is read with the key and the data in
        /// the opposite argument order from SaveToRepository.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HoleDef = Data.Read("HoleDef", HoleDef);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
            TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
            BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
            BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
            LPlateTp = QuantityRepositoryTools.Read(Data, "LPlateTp", LPlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = QuantityRepositoryTools.Read(Data, "LPlateLev", LPlateLev);
            LPlateLeh = QuantityRepositoryTools.Read(Data, "LPlateLeh", LPlateLeh);
            efL = QuantityRepositoryTools.Read(Data, "efL", efL);
            // The int is cast back without a range check, and C# lets an enum hold an integer
            // outside its defined members. In that case IsActive's slot tests see neither
            // ShortSlot nor LongSlot.
            LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            LmemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LmemberPlateBoltsBoltHT", (int)LmemberPlateBoltsBoltHT);
            LmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = QuantityRepositoryTools.Read(Data, "RPlateLev", RPlateLev);
            RPlateLeh = QuantityRepositoryTools.Read(Data, "RPlateLeh", RPlateLeh);
            efR = QuantityRepositoryTools.Read(Data, "efR", efR);
            RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            RmemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RmemberPlateBoltsBoltHT", (int)RmemberPlateBoltsBoltHT);
            RmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Fills the two columns' inputs from the structural model; a missing column leaves its inputs
        /// unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The top column supplies section and material, and the bottom column also supplies
            // the setback, so Setback follows the bottom column only.
            IModelJointColumnSplice mJoint = ModelJoint as IModelJointColumnSplice;
            if (mJoint.TopColumn != null)
            {
                // The names come straight from the model as strings and are not looked up in the
                // catalogue here. A name the catalogue lacks shows up later as HasError code 1.
                TopColumnSection = mJoint.TopColumn.Section;
                TopColumnPlateMaterial = mJoint.TopColumn.Material;
            }
            if (mJoint.BottomColumn != null)
            {
                BotColumnSection = mJoint.BottomColumn.Section;
                BotColumnPlateMaterial = mJoint.BottomColumn.Material;
                // FromSample takes the current Setback as its sample. HasError still applies
                // afterwards, so a negative setback from the model reports 5.
                Setback = Quantity.FromSample(mJoint.BottomColumn.SetBack, Setback);
            }
        }

        /// <summary>
        /// Lists every reason the model joint cannot take this connection: 22 members not prismatic,
        /// 29 flanges not symmetric, 28 splice not fixed.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // All three checks run whatever the earlier ones found, so every failing reason is
            // reported. For example, a non-prismatic splice that is not fixed gives Errors of 22
            // and 28 and returns false. Errors is never null and is an empty array when the joint
            // fits.
            IModelJointColumnSplice joint = ModelJoint as IModelJointColumnSplice;
            List<int> errors = new List<int>();
            if (!joint.AreMembersPrismatic) errors.Add(22);
            if (!joint.AreSymmetricFlangesMembers) errors.Add(29);
            if (!joint.IsFixed) errors.Add(28);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
