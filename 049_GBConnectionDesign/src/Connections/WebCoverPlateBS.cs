/*
 * Holds the editable input of a two-beam splice joined by web plate(s) and moves it between the
 * places that need it. Defaults come from the connection database's default section, steel and
 * bolt plus fixed inch values, and they are set again on every reset. Save and Load persist each
 * field under its own string key, and EqualData and CopyDataTo walk the same field list.
 * AssignModelData pulls the beam data from a model splice, and AssingData pushes everything, with
 * names resolved through the database, into a BSShearPlateJoint. Nothing flows back from the
 * joint, because AcquireData is empty.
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
    /// The GB WebCoverPlateBS connection (BeamSplice, shear web plate(s)): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.WebCoverPlateBS", "SP", "SPlateBSBS.html", "")]
    [GBConnection("Shear", "BeamSplice", "Shear web plate(s)")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(BSShearPlateJoint), typeof(DesignParametersGB))]
    public class WebCoverPlateBS : SteelConnection
    {
        /// <summary>
        /// Set once in the constructor and read by the defaults and by AssingData, which turn the
        /// stored section, material and bolt names into database objects.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// mDatabase has to be assigned before AssignDefaultVariablesValue runs, because the
        /// defaults read its default section, material and bolt names; swapping these two steps
        /// would dereference a null field.
        /// </summary>
        public WebCoverPlateBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            // Loads is built before the defaults are applied, and AssignDefaultVariablesValue
            // never touches it, so a reset keeps the existing Loads object.
            Loads = new LoadsV2M3Ax("Loads");
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Only the constructor assigns it. Save, Load and CopyDataTo handle it through its own
        /// methods, and EqualData does not read it.
        /// </summary>
        public LoadsV2M3Ax Loads { get; private set; }

        /// <summary>
        /// Goes to the joint unchanged in AssingData; AssignModelData never sets it.
        /// </summary>
        [Descriptor]
        public bool CenteredMembers { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <summary>
        /// Holds a section name and not a section object; AssingData resolves it through
        /// mDatabase.Sections, so the name must be one the database indexer accepts.
        /// </summary>
        [Descriptor]
        public string LMemberSection { get; set; }
        [Descriptor]
        public string LMemberPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        [Descriptor]
        public string RMemberSection { get; set; }
        [Descriptor]
        public string RMemberPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        [Descriptor]
        public Quantity PlateTp { get; set; }
        [Descriptor]
        public string LPlateMaterial { get; set; }
        /// <summary>
        /// Passed to the joint as is. The left and right field sets are stored, compared and copied
        /// separately whatever this flag holds.
        /// </summary>
        [Descriptor]
        public bool SymmetricalConnection { get; set; }
        /// <summary>
        /// Reaches the joint as DoublePlate.
        /// </summary>
        [Descriptor]
        public bool PlateNp { get; set; }
        /// <summary>
        /// Persisted as its int value, like every enum field here.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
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
        public HoleTypes LMemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes LPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Reaches the joint as LeftLongDistToEdge; efR below plays the same part for the right
        /// side.
        /// </summary>
        [Descriptor]
        public Quantity efL { get; set; }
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
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version directly and not the virtual one. The override of
            // ResetToDefaults calls this method, so a virtual call here would loop back into it
            // without end.
            base.ResetToDefaults();
            CenteredMembers = false;
            Setback = Quantity.ParsePersistenceString("0.5 in");
            // Only names are stored, so the defaults depend on whichever section, steel and bolt
            // the database reports as default when the object is built or reset.
            LMemberSection = mDatabase.Sections.DefaultI.Name;
            LMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamFlangePosition = BuiltUpIFlangePosition.Right;
            RMemberSection = mDatabase.Sections.DefaultI.Name;
            RMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamFlangePosition = BuiltUpIFlangePosition.Right;
            PlateTp = Quantity.ParsePersistenceString("0.25 in");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Both sides get identical defaults below, which matches this flag starting as true.
            SymmetricalConnection = true;
            PlateNp = false;
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("2.5 in");
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            LMemberPlateBoltsNcol = 1;
            LMemberPlateBoltsNrow = 2;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            LPlateLev = Quantity.ParsePersistenceString("1.25 in");
            LPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            LMemberPlateBoltsBoltHT = HoleTypes.Standard;
            LMemberPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            efL = Quantity.ParsePersistenceString("1.75 in");
            // The right-side defaults repeat the left-side ones value for value: 1 column, 2 rows,
            // 5.5 in and 3 in spacings, 1.25 in edges and 1.75 in for efR.
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 1;
            RMemberPlateBoltsNrow = 2;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            RPlateLev = Quantity.ParsePersistenceString("1.25 in");
            RPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            RMemberPlateBoltsBoltHT = HoleTypes.Standard;
            RMemberPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            efR = Quantity.ParsePersistenceString("1.75 in");
        }

        /// <summary>
        /// Rebuilds every descriptor field from the database and the fixed values, but leaves Loads
        /// as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Matches the highest case in VariableName, so IDs from 1 to 41 are asked for, and those
        /// below 4 get an empty label.
        /// </summary>
        protected override int GetDataCount()
        {
            return 41;
        }

        protected override string VariableName(int ID)
        {
            // The left and right blocks reuse labels. IDs 9 and 10 repeat the labels of 6 and 7,
            // 13 repeats 7, 30 repeats 18, and 37 to 40 repeat 25 to 28, so the same text can
            // appear once for each side.
            switch (ID)
            {
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_00000073;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_000000BE;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_00000159;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_00000159;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_000000BF;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_0000015A;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_0000012F;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_0000015B;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_0000015C;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_0000015D;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_0000015E;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_0000015F;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_00000160;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_00000161;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_00000162;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_00000065;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_00000066;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_00000163;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_00000164;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_00000165;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_00000166;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_00000167;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_00000168;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_00000169;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_00000065;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_00000066;
                case 39: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 40: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                case 41: return LanguageStrings.GBStrings.LABEL_RCL_0000016A;
                // IDs outside 4 to 41 return an empty label and never throw.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Compares the descriptor fields one by one and returns false at the first difference, so
        /// a new field must be added here as well as in CopyDataTo, Save and Load.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The type pattern fails on null and on any other connection class, so both give false
            // without an exception.
            if (!(Other is WebCoverPlateBS other))
                return false;
            // The static object.Equals is true when both values are null and otherwise calls the
            // first value's Equals; bool, int and enum values are boxed, and strings compare by
            // content.
            if (!Equals(other.CenteredMembers, CenteredMembers)) return false;
            if (!Equals(other.Setback, Setback)) return false;
            if (!Equals(other.LMemberSection, LMemberSection)) return false;
            if (!Equals(other.LMemberPlateMaterial, LMemberPlateMaterial)) return false;
            if (!Equals(other.LeftBeamFlangePosition, LeftBeamFlangePosition)) return false;
            if (!Equals(other.RMemberSection, RMemberSection)) return false;
            if (!Equals(other.RMemberPlateMaterial, RMemberPlateMaterial)) return false;
            if (!Equals(other.RightBeamFlangePosition, RightBeamFlangePosition)) return false;
            if (!Equals(other.PlateTp, PlateTp)) return false;
            if (!Equals(other.LPlateMaterial, LPlateMaterial)) return false;
            if (!Equals(other.SymmetricalConnection, SymmetricalConnection)) return false;
            if (!Equals(other.PlateNp, PlateNp)) return false;
            if (!Equals(other.PosC, PosC)) return false;
            if (!Equals(other.DistTopEdge, DistTopEdge)) return false;
            if (!Equals(other.LMemberPlateBoltsBolt, LMemberPlateBoltsBolt)) return false;
            if (!Equals(other.LMemberPlateBoltsNcol, LMemberPlateBoltsNcol)) return false;
            if (!Equals(other.LMemberPlateBoltsNrow, LMemberPlateBoltsNrow)) return false;
            if (!Equals(other.LMemberPlateBoltsSpaH, LMemberPlateBoltsSpaH)) return false;
            if (!Equals(other.LMemberPlateBoltsSpaV, LMemberPlateBoltsSpaV)) return false;
            if (!Equals(other.LPlateLev, LPlateLev)) return false;
            if (!Equals(other.LPlateLeh, LPlateLeh)) return false;
            if (!Equals(other.LMemberPlateBoltsBoltHT, LMemberPlateBoltsBoltHT)) return false;
            if (!Equals(other.LMemberPlateBoltsBoltVertSlot, LMemberPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.LPlateBoltsBoltHT, LPlateBoltsBoltHT)) return false;
            if (!Equals(other.LPlateBoltsBoltVertSlot, LPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.efL, efL)) return false;
            if (!Equals(other.RMemberPlateBoltsBolt, RMemberPlateBoltsBolt)) return false;
            if (!Equals(other.RMemberPlateBoltsNcol, RMemberPlateBoltsNcol)) return false;
            if (!Equals(other.RMemberPlateBoltsNrow, RMemberPlateBoltsNrow)) return false;
            if (!Equals(other.RMemberPlateBoltsSpaH, RMemberPlateBoltsSpaH)) return false;
            if (!Equals(other.RMemberPlateBoltsSpaV, RMemberPlateBoltsSpaV)) return false;
            if (!Equals(other.RPlateLev, RPlateLev)) return false;
            if (!Equals(other.RPlateLeh, RPlateLeh)) return false;
            if (!Equals(other.RMemberPlateBoltsBoltHT, RMemberPlateBoltsBoltHT)) return false;
            if (!Equals(other.RMemberPlateBoltsBoltVertSlot, RMemberPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.RPlateBoltsBoltHT, RPlateBoltsBoltHT)) return false;
            if (!Equals(other.RPlateBoltsBoltVertSlot, RPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.efR, efR)) return false;
            return true;
        }

        /// <summary>
        /// Copies the same field list that EqualData compares, so after this call EqualData on the
        /// target returns true for these fields.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base data is copied first, and the fields of this class are written over it
            // afterwards.
            base.CopyDataTo(Target);
            // A direct cast throws InvalidCastException when the target is not a WebCoverPlateBS,
            // before any field of this class is written.
            WebCoverPlateBS t = (WebCoverPlateBS)Target;
            t.CenteredMembers = CenteredMembers;
            t.Setback = Setback;
            t.LMemberSection = LMemberSection;
            t.LMemberPlateMaterial = LMemberPlateMaterial;
            t.LeftBeamFlangePosition = LeftBeamFlangePosition;
            t.RMemberSection = RMemberSection;
            t.RMemberPlateMaterial = RMemberPlateMaterial;
            t.RightBeamFlangePosition = RightBeamFlangePosition;
            t.PlateTp = PlateTp;
            t.LPlateMaterial = LPlateMaterial;
            t.SymmetricalConnection = SymmetricalConnection;
            t.PlateNp = PlateNp;
            t.PosC = PosC;
            t.DistTopEdge = DistTopEdge;
            t.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
            t.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
            t.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
            t.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
            t.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
            t.LPlateLev = LPlateLev;
            t.LPlateLeh = LPlateLeh;
            t.LMemberPlateBoltsBoltHT = LMemberPlateBoltsBoltHT;
            t.LMemberPlateBoltsBoltVertSlot = LMemberPlateBoltsBoltVertSlot;
            t.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
            t.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
            t.efL = efL;
            t.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
            t.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
            t.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
            t.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
            t.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
            t.RPlateLev = RPlateLev;
            t.RPlateLeh = RPlateLeh;
            t.RMemberPlateBoltsBoltHT = RMemberPlateBoltsBoltHT;
            t.RMemberPlateBoltsBoltVertSlot = RMemberPlateBoltsBoltVertSlot;
            t.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
            t.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
            t.efR = efR;
            // The target's own Loads object receives the load data, since the Loads property of
            // the target is never reassigned.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // A direct cast that throws when the joint is of another type; the Design attribute
            // above names BSShearPlateJoint as the joint of this connection.
            BSShearPlateJoint joint = (BSShearPlateJoint)Joint;
            joint.SymmetricalConnection = SymmetricalConnection;
            // Name lookups through the database indexers, so a name that the database cannot
            // resolve surfaces here and not when it is stored.
            joint.LeftBeamSection = mDatabase.Sections[LMemberSection];
            joint.RightBeamSection = mDatabase.Sections[RMemberSection];
            joint.LeftBeamMaterial = mDatabase.Materials[LMemberPlateMaterial];
            joint.RightBeamMaterial = mDatabase.Materials[RMemberPlateMaterial];
            joint.CenteredMembers = CenteredMembers;
            // Each Quantity is reduced to a bare double, which drops its unit at this point;
            // spacings, edge distances, thickness, setback and top-edge distance are all treated
            // the same way.
            joint.Setback = Setback.ToDouble();
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            // The plate-count flag PlateNp is passed on under the name DoublePlate.
            joint.DoublePlate = PlateNp;
            joint.LeftPlateBeamNcol = LMemberPlateBoltsNcol;
            joint.LeftPlateBeamNrow = LMemberPlateBoltsNrow;
            joint.LeftPlateBeamSpaH = LMemberPlateBoltsSpaH.ToDouble();
            joint.LeftPlateBeamSpaV = LMemberPlateBoltsSpaV.ToDouble();
            joint.LeftPlateBeamLeV = LPlateLev.ToDouble();
            joint.LeftPlateBeamLeH = LPlateLeh.ToDouble();
            joint.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            joint.LeftBeamHoleType = LMemberPlateBoltsBoltHT;
            joint.LeftBeamVertSlot = LMemberPlateBoltsBoltVertSlot;
            joint.LeftPlateBeamHoleType = LPlateBoltsBoltHT;
            joint.LeftPlateBeamVertSlot = LPlateBoltsBoltVertSlot;
            joint.LeftLongDistToEdge = efL.ToDouble();
            joint.RightPlateBeamNcol = RMemberPlateBoltsNcol;
            joint.RightPlateBeamNrow = RMemberPlateBoltsNrow;
            joint.RightPlateBeamSpaH = RMemberPlateBoltsSpaH.ToDouble();
            joint.RightPlateBeamSpaV = RMemberPlateBoltsSpaV.ToDouble();
            joint.RightPlateBeamLeV = RPlateLev.ToDouble();
            joint.RightPlateBeamLeH = RPlateLeh.ToDouble();
            joint.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            joint.RightBeamHoleType = RMemberPlateBoltsBoltHT;
            joint.RightBeamVertSlot = RMemberPlateBoltsBoltVertSlot;
            joint.RightPlateBeamHoleType = RPlateBoltsBoltHT;
            joint.RightPlateBeamVertSlot = RPlateBoltsBoltVertSlot;
            joint.RightLongDistToEdge = efR.ToDouble();
            // One thickness and one material, taken from LPlateMaterial, serve the plate on both
            // sides; no right-side plate material field exists.
            joint.PlateThickness = PlateTp.ToDouble();
            joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            joint.LeftBeamFlangePosition = LeftBeamFlangePosition;
            joint.RightBeamFlangePosition = RightBeamFlangePosition;
            // These three joint flags are set to true on every call and do not depend on any
            // stored field.
            joint.ExistsPlateWidthDxfVariable = true;
            joint.ExistsBoltInfoDxfVariables = true;
            joint.MeasureInternalTransversallDistanceToEdgeOnly = true;
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The model data is read as an IModelJointBeamSplice through an as-cast.
            IModelJointBeamSplice mj = ModelJoint as IModelJointBeamSplice;
            // Setback is taken from the right beam only, and the current Setback is passed to
            // FromSample as the sample.
            if (mj.RightBeam != null) Setback = Quantity.FromSample(mj.RightBeam.SetBack, Setback);
            // Each value is guarded by a null check on its beam, so a missing left or right beam
            // leaves that side's section, material and flange position as they were.
            if (mj.LeftBeam != null) LMemberSection = mj.LeftBeam.Section;
            if (mj.LeftBeam != null) LMemberPlateMaterial = mj.LeftBeam.Material;
            if (mj.LeftBeam != null) LeftBeamFlangePosition = mj.LeftBeam.FlangePosition;
            if (mj.RightBeam != null) RMemberSection = mj.RightBeam.Section;
            if (mj.RightBeam != null) RMemberPlateMaterial = mj.RightBeam.Material;
            if (mj.RightBeam != null) RightBeamFlangePosition = mj.RightBeam.FlangePosition;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            // The base data and Loads are written first, then each field under a key equal to its
            // property name; Load reads them back in the same order.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("CenteredMembers", CenteredMembers);
            Data.Write("Setback", Setback);
            Data.Write("LMemberSection", LMemberSection);
            Data.Write("LMemberPlateMaterial", LMemberPlateMaterial);
            // Enums are written as their int values, so reordering or renumbering the enum members
            // changes how saved data is read back.
            Data.Write("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
            Data.Write("RMemberSection", RMemberSection);
            Data.Write("RMemberPlateMaterial", RMemberPlateMaterial);
            Data.Write("RightBeamFlangePosition", (int)RightBeamFlangePosition);
            Data.Write("PlateTp", PlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            Data.Write("PlateNp", PlateNp);
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopEdge", DistTopEdge);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            Data.Write("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            Data.Write("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            Data.Write("LPlateLev", LPlateLev);
            Data.Write("LPlateLeh", LPlateLeh);
            Data.Write("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            Data.Write("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
            Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            Data.Write("efL", efL);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            Data.Write("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            Data.Write("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            Data.Write("RPlateLev", RPlateLev);
            Data.Write("RPlateLeh", RPlateLeh);
            Data.Write("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            Data.Write("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
            Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            Data.Write("efR", efR);
        }

        public override void Load(IData Data)
        {
            // Reads back exactly the keys that Save writes, so renaming a key in one method
            // without the other breaks the round trip.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each read passes the key together with the field's current value, which after
            // construction is the default from AssignDefaultVariablesValue.
            CenteredMembers = Data.Read("CenteredMembers", CenteredMembers);
            Setback = Data.Read("Setback", Setback);
            LMemberSection = Data.Read("LMemberSection", LMemberSection);
            LMemberPlateMaterial = Data.Read("LMemberPlateMaterial", LMemberPlateMaterial);
            // The stored int is cast back to the enum. A C# cast accepts any int, even one that no
            // enum member has, without checking it.
            LeftBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
            RMemberSection = Data.Read("RMemberSection", RMemberSection);
            RMemberPlateMaterial = Data.Read("RMemberPlateMaterial", RMemberPlateMaterial);
            RightBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("RightBeamFlangePosition", (int)RightBeamFlangePosition);
            PlateTp = Data.Read("PlateTp", PlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            PlateNp = Data.Read("PlateNp", PlateNp);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = Data.Read("DistTopEdge", DistTopEdge);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = Data.Read("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = Data.Read("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = Data.Read("LPlateLev", LPlateLev);
            LPlateLeh = Data.Read("LPlateLeh", LPlateLeh);
            LMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            LMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
            LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            efL = Data.Read("efL", efL);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = Data.Read("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = Data.Read("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = Data.Read("RPlateLev", RPlateLev);
            RPlateLeh = Data.Read("RPlateLeh", RPlateLeh);
            RMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            RMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
            RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            efR = Data.Read("efR", efR);
        }
    }
}
