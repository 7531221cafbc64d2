/*
 * Holds the input data of a column splice connection and moves it between the connection
 * framework, a persisted store and other instances. That data covers top and bottom column
 * sections, a plate, and two matching bolt groups, L and R. The constructor keeps the database,
 * builds the Loads object and fills every property with defaults, some of them drawn from that
 * database; ResetToDefaults reruns the same routine. Save and Load use one key per property, named
 * after the property, with enums passed as int. EqualData and CopyDataTo walk the same 35
 * properties in declaration order. VariableName supplies a localized label for IDs 4 to 38, and
 * AcquireData sends nothing back.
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
    /// The GB WebCoverPlateCS connection (ColumnSplice, shear web plate(s)): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.WebCoverPlateCS", "SP", "SPlateBSCS.html", "")]
    [GBConnection("Shear", "ColumnSplice", "Shear web plate(s)")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(CSShearPlateJoint), typeof(DesignParametersGB))]
    public class WebCoverPlateCS : SteelConnection
    {
        /// <summary>
        /// Kept because AssignDefaultVariablesValue reads the default section, material and bolt
        /// names from it on every reset, not only during construction.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        public WebCoverPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Must be assigned before AssignDefaultVariablesValue runs, because that method
            // dereferences mDatabase for section, material and bolt names. Moving this line below
            // the call would throw NullReferenceException.
            mDatabase = Database;
            // Loads is created once here. CopyDataTo and Load then fill an existing LoadsV2M3
            // object and never swap this one for another.
            Loads = new LoadsV2M3("Loads");
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Save writes this object under the key "Loads" and Load reads it back from that key, in
        /// both cases before any descriptor property.
        /// </summary>
        public LoadsV2M3 Loads { get; private set; }

        /// <summary>
        /// Setback starts at 0.5 in. The 35 descriptor properties from here on appear in the same
        /// order in the defaults, EqualData, CopyDataTo, Save and Load, and their count equals the
        /// 35 IDs, 4 to 38, that VariableName labels.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public string TopColumnSection { get; set; }
        [Descriptor]
        public string TopColumnPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }
        /// <summary>
        /// The Bot properties repeat the Top group with the same defaults: DefaultI section,
        /// default steel and flange position North. BottomColumnFlangePosition spells out Bottom
        /// while the other two use Bot, and the persisted keys use these exact names.
        /// </summary>
        [Descriptor]
        public string BotColumnSection { get; set; }
        [Descriptor]
        public string BotColumnPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }
        /// <summary>
        /// LPlateTp defaults to 0.25 in and LPlateMaterial to the database's default steel.
        /// </summary>
        [Descriptor]
        public Quantity LPlateTp { get; set; }
        [Descriptor]
        public string LPlateMaterial { get; set; }
        /// <summary>
        /// Defaults to true, and the defaults give the L and R groups identical values, so a
        /// freshly built or reset connection starts with matching sides.
        /// </summary>
        [Descriptor]
        public bool SymmetricalConnection { get; set; }
        [Descriptor]
        public bool PlateNp { get; set; }
        /// <summary>
        /// L group defaults: the database's default bolt, Ncol 2, Nrow 3, SpaH 5.5 in and SpaV 3
        /// in. LPlateLev and LPlateLeh start at 1.25 in and efL at 1.75 in.
        /// </summary>
        [Descriptor]
        public string LMemberPlateBoltsBolt { get; set; }
        [Descriptor]
        public int LMemberPlateBoltsNcol { get; set; }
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
        [Descriptor]
        public Quantity efL { get; set; }
        /// <summary>
        /// Each side has two HoleTypes and SlotDirection pairs, one for LPlateBolts and one for
        /// LmemberPlateBolts, the latter with a lower-case m in its names and keys. All four start
        /// at Standard and NONE.
        /// </summary>
        [Descriptor]
        public HoleTypes LPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes LmemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// The R group mirrors the L group property for property, with the same defaults but its
        /// own persisted keys.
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
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base reset explicitly, not the virtual ResetToDefaults. This class's
            // override calls back into this method, so calling ResetToDefaults here would recurse
            // until the stack overflowed.
            base.ResetToDefaults();
            // Quantities are parsed from persistence strings that carry their unit, so every
            // length default is a fixed inch value, for example 0.5 in here.
            Setback = Quantity.ParsePersistenceString("0.5 in");
            // Section, material and bolt defaults are names looked up in the database at reset
            // time. They therefore follow whatever the database reports as DefaultI, DefaultSteel
            // and the default bolt when the reset runs.
            TopColumnSection = mDatabase.Sections.DefaultI.Name;
            TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopColumnFlangePosition = BuiltUpIFlangePosition.North;
            BotColumnSection = mDatabase.Sections.DefaultI.Name;
            BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BottomColumnFlangePosition = BuiltUpIFlangePosition.North;
            LPlateTp = Quantity.ParsePersistenceString("0.25 in");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SymmetricalConnection = true;
            PlateNp = false;
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            LMemberPlateBoltsNcol = 2;
            LMemberPlateBoltsNrow = 3;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            LPlateLev = Quantity.ParsePersistenceString("1.25 in");
            LPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            efL = Quantity.ParsePersistenceString("1.75 in");
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.NONE;
            LmemberPlateBoltsBoltHT = HoleTypes.Standard;
            LmemberPlateBoltsBoltVertSlot = SlotDirection.NONE;
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 2;
            RMemberPlateBoltsNrow = 3;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            RPlateLev = Quantity.ParsePersistenceString("1.25 in");
            RPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            efR = Quantity.ParsePersistenceString("1.75 in");
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.NONE;
            RmemberPlateBoltsBoltHT = HoleTypes.Standard;
            RmemberPlateBoltsBoltVertSlot = SlotDirection.NONE;
        }

        /// <summary>
        /// A reset assigns only the base data and the descriptor properties; Loads keeps its
        /// current contents.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // 38 is the highest ID VariableName answers, and IDs below 4 fall to its default case.
            return 38;
        }

        protected override string VariableName(int ID)
        {
            // IDs 4 to 38 give 35 labels. Labels repeat where properties repeat: 5 and 8 share
            // one, as do 6, 9 and 12, 7 and 10, 15 and 27, and the runs 23–26 and 35–38. Any other
            // ID returns string.Empty.
            switch (ID)
            {
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_000000BE;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_00000159;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000159;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_000000BF;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_0000015A;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_0000012F;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_000000D7;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_000000C5;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_000000C6;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_000000C7;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_0000016D;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_0000016E;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_0000016F;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_000000C0;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_000000C1;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_000000D8;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_000000CD;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_000000CE;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_000000CF;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_00000170;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_00000171;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_00000172;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_000000C0;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_000000C1;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // The pattern match is false both for null and for any other connection type, so those
            // cases return false before any property is read.
            if (!(Other is WebCoverPlateCS other))
                return false;
            // Static object.Equals treats two nulls as equal and otherwise calls the first
            // argument's Equals, boxing enums, ints and bools, so Quantity comparison rests on
            // Quantity's own Equals. The first differing property ends the walk.
            if (!Equals(other.Setback, Setback)) return false;
            if (!Equals(other.TopColumnSection, TopColumnSection)) return false;
            if (!Equals(other.TopColumnPlateMaterial, TopColumnPlateMaterial)) return false;
            if (!Equals(other.TopColumnFlangePosition, TopColumnFlangePosition)) return false;
            if (!Equals(other.BotColumnSection, BotColumnSection)) return false;
            if (!Equals(other.BotColumnPlateMaterial, BotColumnPlateMaterial)) return false;
            if (!Equals(other.BottomColumnFlangePosition, BottomColumnFlangePosition)) return false;
            if (!Equals(other.LPlateTp, LPlateTp)) return false;
            if (!Equals(other.LPlateMaterial, LPlateMaterial)) return false;
            if (!Equals(other.SymmetricalConnection, SymmetricalConnection)) return false;
            if (!Equals(other.PlateNp, PlateNp)) return false;
            if (!Equals(other.LMemberPlateBoltsBolt, LMemberPlateBoltsBolt)) return false;
            if (!Equals(other.LMemberPlateBoltsNcol, LMemberPlateBoltsNcol)) return false;
            if (!Equals(other.LMemberPlateBoltsNrow, LMemberPlateBoltsNrow)) return false;
            if (!Equals(other.LMemberPlateBoltsSpaH, LMemberPlateBoltsSpaH)) return false;
            if (!Equals(other.LMemberPlateBoltsSpaV, LMemberPlateBoltsSpaV)) return false;
            if (!Equals(other.LPlateLev, LPlateLev)) return false;
            if (!Equals(other.LPlateLeh, LPlateLeh)) return false;
            if (!Equals(other.efL, efL)) return false;
            if (!Equals(other.LPlateBoltsBoltHT, LPlateBoltsBoltHT)) return false;
            if (!Equals(other.LPlateBoltsBoltVertSlot, LPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.LmemberPlateBoltsBoltHT, LmemberPlateBoltsBoltHT)) return false;
            if (!Equals(other.LmemberPlateBoltsBoltVertSlot, LmemberPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.RMemberPlateBoltsBolt, RMemberPlateBoltsBolt)) return false;
            if (!Equals(other.RMemberPlateBoltsNcol, RMemberPlateBoltsNcol)) return false;
            if (!Equals(other.RMemberPlateBoltsNrow, RMemberPlateBoltsNrow)) return false;
            if (!Equals(other.RMemberPlateBoltsSpaH, RMemberPlateBoltsSpaH)) return false;
            if (!Equals(other.RMemberPlateBoltsSpaV, RMemberPlateBoltsSpaV)) return false;
            if (!Equals(other.RPlateLev, RPlateLev)) return false;
            if (!Equals(other.RPlateLeh, RPlateLeh)) return false;
            if (!Equals(other.efR, efR)) return false;
            if (!Equals(other.RPlateBoltsBoltHT, RPlateBoltsBoltHT)) return false;
            if (!Equals(other.RPlateBoltsBoltVertSlot, RPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.RmemberPlateBoltsBoltHT, RmemberPlateBoltsBoltHT)) return false;
            if (!Equals(other.RmemberPlateBoltsBoltVertSlot, RmemberPlateBoltsBoltVertSlot)) return false;
            // Reached only when all 35 descriptor properties match. Base data and Loads take no
            // part in this comparison.
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, then the descriptor properties, and Loads last.
            base.CopyDataTo(Target);
            // A target of another type throws InvalidCastException, but only after base.CopyDataTo
            // has already written to it.
            WebCoverPlateCS t = (WebCoverPlateCS)Target;
            t.Setback = Setback;
            t.TopColumnSection = TopColumnSection;
            t.TopColumnPlateMaterial = TopColumnPlateMaterial;
            t.TopColumnFlangePosition = TopColumnFlangePosition;
            t.BotColumnSection = BotColumnSection;
            t.BotColumnPlateMaterial = BotColumnPlateMaterial;
            t.BottomColumnFlangePosition = BottomColumnFlangePosition;
            t.LPlateTp = LPlateTp;
            t.LPlateMaterial = LPlateMaterial;
            t.SymmetricalConnection = SymmetricalConnection;
            t.PlateNp = PlateNp;
            t.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
            t.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
            t.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
            t.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
            t.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
            t.LPlateLev = LPlateLev;
            t.LPlateLeh = LPlateLeh;
            t.efL = efL;
            t.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
            t.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
            t.LmemberPlateBoltsBoltHT = LmemberPlateBoltsBoltHT;
            t.LmemberPlateBoltsBoltVertSlot = LmemberPlateBoltsBoltVertSlot;
            t.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
            t.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
            t.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
            t.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
            t.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
            t.RPlateLev = RPlateLev;
            t.RPlateLeh = RPlateLeh;
            t.efR = efR;
            t.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
            t.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
            t.RmemberPlateBoltsBoltHT = RmemberPlateBoltsBoltHT;
            t.RmemberPlateBoltsBoltVertSlot = RmemberPlateBoltsBoltVertSlot;
            // Copies through LoadsV2M3.CopyDataTo into the target's existing Loads object, so the
            // two connections keep separate Loads instances.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The cast throws InvalidCastException for any joint that is not a CSShearPlateJoint,
            // while a null Joint passes through as null.
            CSShearPlateJoint joint = (CSShearPlateJoint)Joint;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            // Base data goes first, then Loads under the key "Loads", then one key per property
            // named exactly as the property.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("Setback", Setback);
            Data.Write("TopColumnSection", TopColumnSection);
            Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
            // Enums are written as their int values and Load casts them back, so renumbering an
            // enum's members would change what ints already stored stand for.
            Data.Write("TopColumnFlangePosition", (int)TopColumnFlangePosition);
            Data.Write("BotColumnSection", BotColumnSection);
            Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
            Data.Write("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
            Data.Write("LPlateTp", LPlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            Data.Write("PlateNp", PlateNp);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            Data.Write("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            Data.Write("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            Data.Write("LPlateLev", LPlateLev);
            Data.Write("LPlateLeh", LPlateLeh);
            Data.Write("efL", efL);
            Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            Data.Write("LmemberPlateBoltsBoltHT", (int)LmemberPlateBoltsBoltHT);
            Data.Write("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            Data.Write("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            Data.Write("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            Data.Write("RPlateLev", RPlateLev);
            Data.Write("RPlateLeh", RPlateLeh);
            Data.Write("efR", efR);
            Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            Data.Write("RmemberPlateBoltsBoltHT", (int)RmemberPlateBoltsBoltHT);
            Data.Write("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
        }

        public override void Load(IData Data)
        {
            // Reads in the same order Save wrote, restoring base data and Loads before the
            // descriptor properties.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each Read receives the key and the property's present value; for a freshly built
            // connection, that value is the default from AssignDefaultVariablesValue. Every key
            // here must stay identical to its counterpart in Save.
            Setback = Data.Read("Setback", Setback);
            TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
            TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
            // The int read back is cast straight to the enum with no range check, so a value the
            // enum does not define is kept as is.
            TopColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("TopColumnFlangePosition", (int)TopColumnFlangePosition);
            BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
            BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
            BottomColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
            LPlateTp = Data.Read("LPlateTp", LPlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            PlateNp = Data.Read("PlateNp", PlateNp);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = Data.Read("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = Data.Read("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = Data.Read("LPlateLev", LPlateLev);
            LPlateLeh = Data.Read("LPlateLeh", LPlateLeh);
            efL = Data.Read("efL", efL);
            LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            LmemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LmemberPlateBoltsBoltHT", (int)LmemberPlateBoltsBoltHT);
            LmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = Data.Read("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = Data.Read("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = Data.Read("RPlateLev", RPlateLev);
            RPlateLeh = Data.Read("RPlateLeh", RPlateLeh);
            efR = Data.Read("efR", efR);
            RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            RmemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RmemberPlateBoltsBoltHT", (int)RmemberPlateBoltsBoltHT);
            RmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
        }
    }
}
