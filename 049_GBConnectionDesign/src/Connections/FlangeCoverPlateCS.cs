/*
 * Holds the input data of a flange-plated column splice connection, with its defaults, its
 * equality test, its copying and its saving and loading, and hands that data to a
 * FlangePlateCSJoint. The constructor stores the database and creates Loads, then applies the
 * defaults, and the defaults read section, material and bolt names from that database. Data
 * arrives from the model through AssignModelData and from storage through Load. AssingData
 * resolves names through the database, converts quantities to doubles and pushes everything into
 * the joint. AcquireData is empty, so no value ever flows back from the joint. The same 34
 * descriptor properties are handled, in the same order, by EqualData, CopyDataTo, Save and Load,
 * so a property added to one of them has to be added to all four.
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
    /// The GB FlangeCoverPlateCS connection (ColumnSplice, flange-plated): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.FlangeCoverPlateCS", "FCP", "FlangeCoverPlateIS.html", "")]
    [GBConnection("Moment", "ColumnSplice", "Flange-plated")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(FlangePlateCSJoint), typeof(DesignParametersGB))]
    public class FlangeCoverPlateCS : SteelConnection
    {
        /// <summary>
        /// Looked up by name for default section, material and bolt names, and in AssingData to
        /// turn stored names into section, material and bolt objects.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The order inside matters: the database is stored first, Loads is created next, and the
        /// defaults come last.
        /// </summary>
        public FlangeCoverPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // This must come before AssignDefaultVariablesValue, which reads mDatabase.Sections,
            // Materials and Bolts and would fail on a null field.
            mDatabase = Database;
            // AssignDefaultVariablesValue never touches Loads, so this object is created only
            // here. A later ResetToDefaults keeps the loads as they are.
            Loads = new LoadsCM3M2Ax("Loads");
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// The private setter means only the constructor replaces this object. CopyDataTo copies
        /// into the target's own Loads, and Save and Load use the key "Loads".
        /// </summary>
        public LoadsCM3M2Ax Loads { get; private set; }

        /// <summary>
        /// The default is 10 mm, and AssignModelData overwrites it from the bottom column's
        /// SetBack.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public string TopColumnSection { get; set; }
        [Descriptor]
        public string TopColumnPlateMaterial { get; set; }
        [Descriptor]
        public string BotColumnSection { get; set; }
        [Descriptor]
        public string BotColumnPlateMaterial { get; set; }
        /// <summary>
        /// This flag switches between the two mutually exclusive visibility checks below, and it is
        /// also passed to the joint.
        /// </summary>
        [Descriptor]
        public bool HasDoublePlate { get; set; }
        [Descriptor]
        public string TopFPlateMaterial { get; set; }
        [Descriptor]
        public Quantity Tp { get; set; }
        /// <summary>
        /// This is the only bolt name sent to the joint, where it becomes BoltsColumn. No separate
        /// bolt is kept for the bottom plate.
        /// </summary>
        [Descriptor]
        public string TopFPlateBoltsBolt { get; set; }
        [Descriptor]
        public HoleTypes TopColumnPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public Quantity TopFPlateL { get; set; }
        [Descriptor]
        public Quantity BotFPlateL { get; set; }
        [Descriptor]
        public Quantity B { get; set; }
        /// <summary>
        /// When this equals ConnectionTypes.Bolted, TopPlateLength_Visible and
        /// CompoundPlateWidth_Visible return true.
        /// </summary>
        [Descriptor]
        public ConnectionTypes TopFPlateBoltsBolted { get; set; }
        /// <summary>
        /// Neither defaults nor AssingData set this value, so a new object holds 0. It is still
        /// compared, copied, saved and loaded like the other fields.
        /// </summary>
        [Descriptor]
        public int TopFPlateBoltsNcol { get; set; }
        [Descriptor]
        public int TopFPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity TopFPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity TopFPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity TopFPlateLev { get; set; }
        [Descriptor]
        public Quantity TopFPlateLeh { get; set; }
        [Descriptor]
        public Quantity Topef { get; set; }
        [Descriptor]
        public HoleTypes TopFPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// When this equals ConnectionTypes.Bolted, BottomPlateLength_Visible and
        /// CompoundPlateWidth_Visible return true.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BotFPlateBoltsBolted { get; set; }
        /// <summary>
        /// Like TopFPlateBoltsNcol, this is never given a default and never passed to the joint.
        /// </summary>
        [Descriptor]
        public int BotFPlateBoltsNcol { get; set; }
        [Descriptor]
        public int BotFPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity BotFPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity BotFPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity BotFPlateLev { get; set; }
        [Descriptor]
        public Quantity BotFPlateLeh { get; set; }
        [Descriptor]
        public Quantity Botef { get; set; }
        /// <summary>
        /// AssingData passes this value to joint.BottomPlateHoleType, the counterpart of
        /// TopFPlateBoltsBoltHT on the top side.
        /// </summary>
        [Descriptor]
        public HoleTypes BotColumnPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BotColumnPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Returns HasDoublePlate unchanged.
        /// </summary>
        public bool GBFlangeCoverPlateCSBoltedDoublePlate_Visible()
        {
            // Only one of this method and the next one is visible at a time, because they test
            // opposite values of HasDoublePlate.
            return HasDoublePlate;
        }

        public bool GBFlangeCoverPlateCSBolted_Visible()
        {
            // The negation keeps this check and the one above opposite: for any value of
            // HasDoublePlate exactly one of them is true.
            return !HasDoublePlate;
        }

        public bool CompoundPlateWidth_Visible()
        {
            // True when either plate is bolted. Both sides have to be welded or otherwise
            // non-bolted for this to be false. The default, with both sides Bolted, gives true.
            return BotFPlateBoltsBolted == ConnectionTypes.Bolted || TopFPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool TopPlateLength_Visible()
        {
            // Depends only on the top side, so the top and bottom length checks can differ.
            return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool BottomPlateLength_Visible()
        {
            return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base class reset runs first, so its defaults are in place before the values
            // below are assigned. It is called on base directly, so it does not re-enter the
            // override of ResetToDefaults below.
            base.ResetToDefaults();
            // Quantity.ParsePersistenceString turns a value-and-unit text into a Quantity, so
            // every length default below carries its unit inside the string.
            Setback = Quantity.ParsePersistenceString("10 mm");
            TopColumnSection = mDatabase.Sections.DefaultI.Name;
            TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BotColumnSection = mDatabase.Sections.DefaultI.Name;
            BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            HasDoublePlate = false;
            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // The plate thickness and material follow the same pattern, with a literal thickness
            // and the database's default steel.
            Tp = Quantity.ParsePersistenceString("10 mm");
            TopFPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            TopColumnPlateBoltsBoltHT = HoleTypes.Standard;
            TopColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            TopFPlateL = Quantity.ParsePersistenceString("225 mm");
            BotFPlateL = Quantity.ParsePersistenceString("225 mm");
            B = Quantity.ParsePersistenceString("190 mm");
            TopFPlateBoltsBolted = ConnectionTypes.Bolted;
            // The row count is set on both sides, but the column counts are never set here, so a
            // reset leaves TopFPlateBoltsNcol and BotFPlateBoltsNcol as they were.
            TopFPlateBoltsNrow = 3;
            TopFPlateBoltsSpaH = Quantity.ParsePersistenceString("75 mm");
            TopFPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
            TopFPlateLev = Quantity.ParsePersistenceString("60 mm");
            TopFPlateLeh = Quantity.ParsePersistenceString("60 mm");
            Topef = Quantity.ParsePersistenceString("75 mm");
            TopFPlateBoltsBoltHT = HoleTypes.Standard;
            TopFPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            // The bottom plate defaults repeat the top ones value for value: Bolted, 3 rows, 75 mm
            // spacings, 60 mm edge distances and 75 mm for Botef.
            BotFPlateBoltsBolted = ConnectionTypes.Bolted;
            BotFPlateBoltsNrow = 3;
            BotFPlateBoltsSpaH = Quantity.ParsePersistenceString("75 mm");
            BotFPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
            BotFPlateLev = Quantity.ParsePersistenceString("60 mm");
            BotFPlateLeh = Quantity.ParsePersistenceString("60 mm");
            Botef = Quantity.ParsePersistenceString("75 mm");
            BotColumnPlateBoltsBoltHT = HoleTypes.Standard;
            BotColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
        }

        public override void ResetToDefaults()
        {
            // A reset reapplies every default through the same routine the constructor uses. Loads
            // is not reset.
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // 37 is the highest ID that VariableName maps to a label.
            return 37;
        }

        protected override string VariableName(int ID)
        {
            // IDs 4 through 37 each map to a fixed label string, and any other ID, including 0 to
            // 3, falls to string.Empty. Several IDs share one label: 5 and 7; 6, 8 and 10; 18 and
            // 28; 26 and 36; 27 and 37.
            switch (ID)
            {
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_000000BE;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_000000A2;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_000000BF;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_000000C0;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_000000C1;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_000000C2;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_000000C3;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_000000C4;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_000000D7;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_000000C5;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_000000C6;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_000000C7;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_000000C8;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_000000C9;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_000000CA;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_000000D8;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_000000CD;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_000000CE;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_000000CF;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_000000D0;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_000000D1;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_000000D2;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // A null Other also fails this type pattern and returns false, as does any other
            // connection class.
            if (!(Other is FlangeCoverPlateCS other))
                return false;
            // The static object.Equals returns true for two nulls, false when only one side is
            // null, and otherwise calls the value's own Equals, so ints, bools and enums compare
            // by value. The first difference returns false.
            if (!Equals(other.Setback, Setback)) return false;
            if (!Equals(other.TopColumnSection, TopColumnSection)) return false;
            if (!Equals(other.TopColumnPlateMaterial, TopColumnPlateMaterial)) return false;
            if (!Equals(other.BotColumnSection, BotColumnSection)) return false;
            if (!Equals(other.BotColumnPlateMaterial, BotColumnPlateMaterial)) return false;
            if (!Equals(other.HasDoublePlate, HasDoublePlate)) return false;
            if (!Equals(other.TopFPlateMaterial, TopFPlateMaterial)) return false;
            if (!Equals(other.Tp, Tp)) return false;
            if (!Equals(other.TopFPlateBoltsBolt, TopFPlateBoltsBolt)) return false;
            if (!Equals(other.TopColumnPlateBoltsBoltHT, TopColumnPlateBoltsBoltHT)) return false;
            if (!Equals(other.TopColumnPlateBoltsBoltVertSlot, TopColumnPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.TopFPlateL, TopFPlateL)) return false;
            if (!Equals(other.BotFPlateL, BotFPlateL)) return false;
            if (!Equals(other.B, B)) return false;
            if (!Equals(other.TopFPlateBoltsBolted, TopFPlateBoltsBolted)) return false;
            if (!Equals(other.TopFPlateBoltsNcol, TopFPlateBoltsNcol)) return false;
            if (!Equals(other.TopFPlateBoltsNrow, TopFPlateBoltsNrow)) return false;
            if (!Equals(other.TopFPlateBoltsSpaH, TopFPlateBoltsSpaH)) return false;
            if (!Equals(other.TopFPlateBoltsSpaV, TopFPlateBoltsSpaV)) return false;
            if (!Equals(other.TopFPlateLev, TopFPlateLev)) return false;
            if (!Equals(other.TopFPlateLeh, TopFPlateLeh)) return false;
            if (!Equals(other.Topef, Topef)) return false;
            if (!Equals(other.TopFPlateBoltsBoltHT, TopFPlateBoltsBoltHT)) return false;
            if (!Equals(other.TopFPlateBoltsBoltVertSlot, TopFPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.BotFPlateBoltsBolted, BotFPlateBoltsBolted)) return false;
            if (!Equals(other.BotFPlateBoltsNcol, BotFPlateBoltsNcol)) return false;
            if (!Equals(other.BotFPlateBoltsNrow, BotFPlateBoltsNrow)) return false;
            if (!Equals(other.BotFPlateBoltsSpaH, BotFPlateBoltsSpaH)) return false;
            if (!Equals(other.BotFPlateBoltsSpaV, BotFPlateBoltsSpaV)) return false;
            if (!Equals(other.BotFPlateLev, BotFPlateLev)) return false;
            if (!Equals(other.BotFPlateLeh, BotFPlateLeh)) return false;
            if (!Equals(other.Botef, Botef)) return false;
            if (!Equals(other.BotColumnPlateBoltsBoltHT, BotColumnPlateBoltsBoltHT)) return false;
            if (!Equals(other.BotColumnPlateBoltsBoltVertSlot, BotColumnPlateBoltsBoltVertSlot)) return false;
            // Reached only when all 34 descriptors match. Loads and the base class data are not
            // part of this comparison.
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base class data is copied first.
            base.CopyDataTo(Target);
            // The explicit cast throws InvalidCastException when Target is not a
            // FlangeCoverPlateCS, and this happens after the base data has already been copied.
            FlangeCoverPlateCS t = (FlangeCoverPlateCS)Target;
            // Assignment hands over the same values that Save writes, field for field.
            t.Setback = Setback;
            t.TopColumnSection = TopColumnSection;
            t.TopColumnPlateMaterial = TopColumnPlateMaterial;
            t.BotColumnSection = BotColumnSection;
            t.BotColumnPlateMaterial = BotColumnPlateMaterial;
            t.HasDoublePlate = HasDoublePlate;
            t.TopFPlateMaterial = TopFPlateMaterial;
            t.Tp = Tp;
            t.TopFPlateBoltsBolt = TopFPlateBoltsBolt;
            t.TopColumnPlateBoltsBoltHT = TopColumnPlateBoltsBoltHT;
            t.TopColumnPlateBoltsBoltVertSlot = TopColumnPlateBoltsBoltVertSlot;
            t.TopFPlateL = TopFPlateL;
            t.BotFPlateL = BotFPlateL;
            t.B = B;
            t.TopFPlateBoltsBolted = TopFPlateBoltsBolted;
            t.TopFPlateBoltsNcol = TopFPlateBoltsNcol;
            t.TopFPlateBoltsNrow = TopFPlateBoltsNrow;
            t.TopFPlateBoltsSpaH = TopFPlateBoltsSpaH;
            t.TopFPlateBoltsSpaV = TopFPlateBoltsSpaV;
            t.TopFPlateLev = TopFPlateLev;
            t.TopFPlateLeh = TopFPlateLeh;
            t.Topef = Topef;
            t.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            t.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            t.BotFPlateBoltsBolted = BotFPlateBoltsBolted;
            t.BotFPlateBoltsNcol = BotFPlateBoltsNcol;
            t.BotFPlateBoltsNrow = BotFPlateBoltsNrow;
            t.BotFPlateBoltsSpaH = BotFPlateBoltsSpaH;
            t.BotFPlateBoltsSpaV = BotFPlateBoltsSpaV;
            t.BotFPlateLev = BotFPlateLev;
            t.BotFPlateLeh = BotFPlateLeh;
            t.Botef = Botef;
            t.BotColumnPlateBoltsBoltHT = BotColumnPlateBoltsBoltHT;
            t.BotColumnPlateBoltsBoltVertSlot = BotColumnPlateBoltsBoltVertSlot;
            // The loads are copied into the target's existing Loads object, not by replacing the
            // reference, so the target keeps its own instance.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // This explicit cast throws when the joint is of another type.
            FlangePlateCSJoint joint = (FlangePlateCSJoint)Joint;
            // The connection types go in first; the section, material and geometry values follow.
            joint.TopColumnConnectionType = TopFPlateBoltsBolted;
            joint.BottomColumnConnectionType = BotFPlateBoltsBolted;
            // Section names stored on this object are resolved to section objects through the
            // database indexer at this point.
            joint.TopColumnSection = mDatabase.Sections[TopColumnSection];
            joint.BottomColumnSection = mDatabase.Sections[BotColumnSection];
            // Both plates are sent a fixed column count of 2, whatever the Ncol properties hold.
            joint.BottomColumnPlateNCol = 2;
            joint.TopColumnPlateNCol = 2;
            joint.TopColumnMaterial = mDatabase.Materials[TopColumnPlateMaterial];
            joint.BottomColumnMaterial = mDatabase.Materials[BotColumnPlateMaterial];
            joint.Setback = Setback.ToDouble();
            joint.HasDoublePlate = HasDoublePlate;
            joint.TopColumnPlateNrow = TopFPlateBoltsNrow;
            joint.TopColumnPlateSpaH = TopFPlateBoltsSpaH.ToDouble();
            joint.TopColumnPlateSpaV = TopFPlateBoltsSpaV.ToDouble();
            joint.TopPlateLeV = TopFPlateLev.ToDouble();
            joint.TopPlateLeH = TopFPlateLeh.ToDouble();
            joint.TopLongDistToEdge = Topef.ToDouble();
            joint.TopPlateHoleType = TopFPlateBoltsBoltHT;
            joint.TopPlateVertSlot = TopFPlateBoltsBoltVertSlot;
            // The bottom side mirrors the top one: rows, spacings, edge distances, Botef and the
            // hole settings.
            joint.BottomColumnPlateNrow = BotFPlateBoltsNrow;
            joint.BottomColumnPlateSpaH = BotFPlateBoltsSpaH.ToDouble();
            joint.BottomColumnPlateSpaV = BotFPlateBoltsSpaV.ToDouble();
            joint.BottomPlateLeV = BotFPlateLev.ToDouble();
            joint.BottomPlateLeH = BotFPlateLeh.ToDouble();
            joint.BottomLongDistToEdge = Botef.ToDouble();
            joint.BottomPlateHoleType = BotColumnPlateBoltsBoltHT;
            joint.BottomPlateVertSlot = BotColumnPlateBoltsBoltVertSlot;
            // One material, taken from TopFPlateMaterial, is used for the plates on both sides.
            joint.PlateMaterial = mDatabase.Materials[TopFPlateMaterial];
            joint.PlateThickness = Tp.ToDouble();
            joint.BoltsColumn = mDatabase.Bolts[TopFPlateBoltsBolt];
            // The column hole type and slot direction come from the top column settings only.
            joint.ColumnHoleType = TopColumnPlateBoltsBoltHT;
            joint.ColumnVertSlot = TopColumnPlateBoltsBoltVertSlot;
            joint.TopPlateLength = TopFPlateL.ToDouble();
            joint.BottomPlateLength = BotFPlateL.ToDouble();
            joint.PlateWidth = B.ToDouble();
            // Packing thickness is always switched on for this connection and is not user data.
            joint.ConsiderPackingThickness = true;
            // This has to stay as the last step so that the joint's update sees every value
            // assigned above.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The as cast yields null for any other model joint type, and the next line would then
            // throw NullReferenceException.
            IModelJointColumnSplice LocalModelJoint = ModelJoint as IModelJointColumnSplice;
            // Setback comes from the bottom column, and the current Setback is passed as the
            // sample to Quantity.FromSample.
            Setback = Quantity.FromSample(LocalModelJoint.BottomColumn.SetBack, Setback);
            // Only the setback and the two columns' sections and materials come from the model.
            // Plates, bolts and geometry keep their current values.
            TopColumnSection = LocalModelJoint.TopColumn.Section;
            TopColumnPlateMaterial = LocalModelJoint.TopColumn.Material;
            BotColumnSection = LocalModelJoint.BottomColumn.Section;
            BotColumnPlateMaterial = LocalModelJoint.BottomColumn.Material;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        /// <summary>
        /// Keys written here must match the keys Load reads, character for character.
        /// </summary>
        public override void Save(IData Data)
        {
            // The base data is written first, then Loads under "Loads", then the descriptors in
            // declaration order.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("Setback", Setback);
            Data.Write("TopColumnSection", TopColumnSection);
            Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
            Data.Write("BotColumnSection", BotColumnSection);
            Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
            Data.Write("HasDoublePlate", HasDoublePlate);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            Data.Write("Tp", Tp);
            Data.Write("TopFPlateBoltsBolt", TopFPlateBoltsBolt);
            // Enums are stored as their int values. Renumbering HoleTypes, SlotDirection or
            // ConnectionTypes would change what already-saved data reads back as.
            Data.Write("TopColumnPlateBoltsBoltHT", (int)TopColumnPlateBoltsBoltHT);
            Data.Write("TopColumnPlateBoltsBoltVertSlot", (int)TopColumnPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateL", TopFPlateL);
            Data.Write("BotFPlateL", BotFPlateL);
            Data.Write("B", B);
            Data.Write("TopFPlateBoltsBolted", (int)TopFPlateBoltsBolted);
            Data.Write("TopFPlateBoltsNcol", TopFPlateBoltsNcol);
            Data.Write("TopFPlateBoltsNrow", TopFPlateBoltsNrow);
            Data.Write("TopFPlateBoltsSpaH", TopFPlateBoltsSpaH);
            Data.Write("TopFPlateBoltsSpaV", TopFPlateBoltsSpaV);
            Data.Write("TopFPlateLev", TopFPlateLev);
            Data.Write("TopFPlateLeh", TopFPlateLeh);
            Data.Write("Topef", Topef);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BotFPlateBoltsBolted", (int)BotFPlateBoltsBolted);
            Data.Write("BotFPlateBoltsNcol", BotFPlateBoltsNcol);
            Data.Write("BotFPlateBoltsNrow", BotFPlateBoltsNrow);
            Data.Write("BotFPlateBoltsSpaH", BotFPlateBoltsSpaH);
            Data.Write("BotFPlateBoltsSpaV", BotFPlateBoltsSpaV);
            Data.Write("BotFPlateLev", BotFPlateLev);
            Data.Write("BotFPlateLeh", BotFPlateLeh);
            Data.Write("Botef", Botef);
            Data.Write("BotColumnPlateBoltsBoltHT", (int)BotColumnPlateBoltsBoltHT);
            Data.Write("BotColumnPlateBoltsBoltVertSlot", (int)BotColumnPlateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Mirrors Save: base data first, then Loads, then each descriptor under the same key.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each Read is handed the field's current value as its second argument. On a freshly
            // constructed object that value is the default set by AssignDefaultVariablesValue.
            Setback = Data.Read("Setback", Setback);
            TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
            TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
            BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
            BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
            HasDoublePlate = Data.Read("HasDoublePlate", HasDoublePlate);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            Tp = Data.Read("Tp", Tp);
            TopFPlateBoltsBolt = Data.Read("TopFPlateBoltsBolt", TopFPlateBoltsBolt);
            // The stored int is cast straight back to the enum. The cast does not check range, so
            // an int with no matching member is kept as is.
            TopColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("TopColumnPlateBoltsBoltHT", (int)TopColumnPlateBoltsBoltHT);
            TopColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopColumnPlateBoltsBoltVertSlot", (int)TopColumnPlateBoltsBoltVertSlot);
            TopFPlateL = Data.Read("TopFPlateL", TopFPlateL);
            BotFPlateL = Data.Read("BotFPlateL", BotFPlateL);
            B = Data.Read("B", B);
            TopFPlateBoltsBolted = (ConnectionTypes)Data.Read("TopFPlateBoltsBolted", (int)TopFPlateBoltsBolted);
            // The column count is read like any other field, even though AssingData never uses it.
            TopFPlateBoltsNcol = Data.Read("TopFPlateBoltsNcol", TopFPlateBoltsNcol);
            TopFPlateBoltsNrow = Data.Read("TopFPlateBoltsNrow", TopFPlateBoltsNrow);
            TopFPlateBoltsSpaH = Data.Read("TopFPlateBoltsSpaH", TopFPlateBoltsSpaH);
            TopFPlateBoltsSpaV = Data.Read("TopFPlateBoltsSpaV", TopFPlateBoltsSpaV);
            TopFPlateLev = Data.Read("TopFPlateLev", TopFPlateLev);
            TopFPlateLeh = Data.Read("TopFPlateLeh", TopFPlateLeh);
            Topef = Data.Read("Topef", Topef);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            BotFPlateBoltsBolted = (ConnectionTypes)Data.Read("BotFPlateBoltsBolted", (int)BotFPlateBoltsBolted);
            BotFPlateBoltsNcol = Data.Read("BotFPlateBoltsNcol", BotFPlateBoltsNcol);
            BotFPlateBoltsNrow = Data.Read("BotFPlateBoltsNrow", BotFPlateBoltsNrow);
            BotFPlateBoltsSpaH = Data.Read("BotFPlateBoltsSpaH", BotFPlateBoltsSpaH);
            BotFPlateBoltsSpaV = Data.Read("BotFPlateBoltsSpaV", BotFPlateBoltsSpaV);
            BotFPlateLev = Data.Read("BotFPlateLev", BotFPlateLev);
            BotFPlateLeh = Data.Read("BotFPlateLeh", BotFPlateLeh);
            Botef = Data.Read("Botef", Botef);
            BotColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("BotColumnPlateBoltsBoltHT", (int)BotColumnPlateBoltsBoltHT);
            BotColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BotColumnPlateBoltsBoltVertSlot", (int)BotColumnPlateBoltsBoltVertSlot);
        }
    }
}
