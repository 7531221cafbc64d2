/*
 * Holds the editable data of a flange-plated beam splice and moves it between a model splice
 * joint, a data repository and a FlangePlateBSJoint. The constructor fills every property with
 * defaults, taking the section, material, bolt and weld names from the connection database.
 * AssignModelData takes the section and setback from the right beam of the model joint. AssingData
 * resolves names through the database, converts quantities to doubles, sets them on the joint and
 * asks it to update. Save, Load, EqualData and CopyDataTo all cover the same property set, and
 * HasDoublePlate selects which of the two bolted views is visible.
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
    /// The GB FlangeCoverPlateBS connection (BeamSplice, flange-plated): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.FlangeCoverPlateBS", "FP", "FPlatedBS.html", "")]
    [GBConnection("Moment", "BeamSplice", "Flange-plated")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(FlangePlateBSJoint), typeof(DesignParametersGB))]
    public class FlangeCoverPlateBS : SteelConnection
    {
        /// <summary>
        /// Kept from the constructor so the defaults and AssingData can turn stored names into
        /// sections, materials, bolts and welds; it must be set before the defaults run.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// mDatabase and Loads are set up before AssignDefaultVariablesValue, because the defaults
        /// read from the database and CopyDataTo later writes into the target's Loads.
        /// </summary>
        public FlangeCoverPlateBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            Loads = new LoadsM3M2Ax("Loads");
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Created once in the constructor; the private setter means copying and loading fill this
        /// same instance rather than replacing it.
        /// </summary>
        public LoadsM3M2Ax Loads { get; private set; }

        /// <summary>
        /// The single section used for the spliced beam; AssignModelData reads it from the right
        /// beam only.
        /// </summary>
        [Descriptor]
        public string Section { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Setback defaults to 0.5 in, can be replaced from the model's right beam, and reaches the
        /// joint as a double.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <summary>
        /// Chooses between the double-plate and single-plate views and is handed to the joint
        /// unchanged.
        /// </summary>
        [Descriptor]
        public bool HasDoublePlate { get; set; }
        /// <summary>
        /// The only plate material property: AssingData gives it to the joint's single
        /// PlateMaterial, so the top and bottom plates share one material.
        /// </summary>
        [Descriptor]
        public string TopFPlateMaterial { get; set; }
        /// <summary>
        /// Top and bottom plate thicknesses are separate, each 0.25 in by default, and go to
        /// separate joint fields.
        /// </summary>
        [Descriptor]
        public Quantity TopFPlateTp { get; set; }
        [Descriptor]
        public Quantity BottomFPlateTp { get; set; }
        /// <summary>
        /// The Bolted or Welded choice for the beam side, passed to the joint as
        /// BeamConnectionType.
        /// </summary>
        [Descriptor]
        public ConnectionTypes FPlatedBeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public string FPlatedBeamPlateBoltsBolt { get; set; }
        [Descriptor]
        public int FPlatedBeamPlateBoltsNcol { get; set; }
        /// <summary>
        /// Bolt rows, 4 by default, sent to the joint as BeamPlateNrow.
        /// </summary>
        [Descriptor]
        public int FPlatedBeamPlateBoltsNrow { get; set; }
        /// <summary>
        /// Horizontal and vertical bolt spacings, 2.5 in and 2 in by default.
        /// </summary>
        [Descriptor]
        public Quantity FPlatedBeamPlateBoltsSpah { get; set; }
        [Descriptor]
        public Quantity FPlatedBeamPlateBoltsSpav { get; set; }
        /// <summary>
        /// The top and bottom plates each keep their own vertical and horizontal edge distances and
        /// ef distance, all defaulting to 1.5 in, 1.5 in and 2 in, so the two plates can differ.
        /// </summary>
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
        /// Three hole type and slot direction pairs, for the beam bolts, the top plate bolts and
        /// the bottom plate bolts, each sent to its own joint fields.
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
        [Descriptor]
        public string PlateWeldsWeld { get; set; }

        public bool GBFlangeCoverPlateBSBoltedDoublePlate_Visible()
        {
            // This method and GBFlangeCoverPlateBSBolted_Visible return opposite values of
            // HasDoublePlate, so exactly one of the two views applies at any time.
            return HasDoublePlate;
        }

        public bool GBFlangeCoverPlateBSBolted_Visible()
        {
            return !HasDoublePlate;
        }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base method, not the override below, so the override calling back here
            // causes no recursion; base data is reset first.
            base.ResetToDefaults();
            // Name defaults come from the database's current defaults, so the starting data
            // follows the database given to the constructor.
            Section = this.mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are parsed from persistence strings that carry their unit, inches for every
            // default here.
            Setback = Quantity.ParsePersistenceString("0.5 in");
            HasDoublePlate = false;
            TopFPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            TopFPlateTp = Quantity.ParsePersistenceString("0.25 in");
            BottomFPlateTp = Quantity.ParsePersistenceString("0.25 in");
            FPlatedBeamPlateBoltsBolted = ConnectionTypes.Bolted;
            FPlatedBeamPlateBoltsBolt = this.mDatabase.Bolts.Default.Name;
            FPlatedBeamPlateBoltsNrow = 4;
            FPlatedBeamPlateBoltsSpah = Quantity.ParsePersistenceString("2.5 in");
            FPlatedBeamPlateBoltsSpav = Quantity.ParsePersistenceString("2 in");
            FPlatedTopFPlateLev = Quantity.ParsePersistenceString("1.5 in");
            FPlatedTopFPlateLeh = Quantity.ParsePersistenceString("1.5 in");
            FPlatedTopef = Quantity.ParsePersistenceString("2 in");
            FPlatedBottomFPlateLev = Quantity.ParsePersistenceString("1.5 in");
            FPlatedBottomFPlateLeh = Quantity.ParsePersistenceString("1.5 in");
            FPlatedBotef = Quantity.ParsePersistenceString("2 in");
            FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
            // All three slot directions start as Transverse and all three hole types as Standard.
            FPBeamPlateBoltsBoltVertSlot = SlotDirection.Transverse;
            TopFPlateBoltsBoltHT = HoleTypes.Standard;
            TopFPlateBoltsBoltVertSlot = SlotDirection.Transverse;
            BottomFPlateBoltsBoltHT = HoleTypes.Standard;
            BottomFPlateBoltsBoltVertSlot = SlotDirection.Transverse;
            PlateWeldsWeld = this.mDatabase.Welds.Default.Name;
        }

        public override void ResetToDefaults()
        {
            // Same path as the constructor; Loads is not touched by these defaults and keeps its
            // contents.
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // Count of data IDs; VariableName labels reach ID 33, the top of this count.
            return 33;
        }

        protected override string VariableName(int ID)
        {
            // Maps a data ID to a localized label; any ID without a case, whether inside or
            // outside 4 to 33, returns the empty string.
            switch (ID)
            {
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_000000A1;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_000000A2;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_000000A5;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_000000A8;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_000000BD;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_000000A9;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_000000AA;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_000000AB;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_000000AC;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_000000AD;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_000000AE;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_000000AF;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_000000B0;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_000000B1;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_00000065;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_00000066;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_000000B2;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_000000B3;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_000000B4;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_000000B5;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_000000B6;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // The type pattern is false for null and for any other connection class, so such input
            // returns false without throwing.
            if (!(Other is FlangeCoverPlateBS other))
                return false;
            // Static object.Equals counts two nulls as equal; enums, numbers and the bool are
            // boxed and compared by value. Only these properties count, so neither base data nor
            // Loads affect the result.
            if (!Equals(other.Section, Section)) return false;
            if (!Equals(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            if (!Equals(other.Setback, Setback)) return false;
            if (!Equals(other.HasDoublePlate, HasDoublePlate)) return false;
            if (!Equals(other.TopFPlateMaterial, TopFPlateMaterial)) return false;
            if (!Equals(other.TopFPlateTp, TopFPlateTp)) return false;
            if (!Equals(other.BottomFPlateTp, BottomFPlateTp)) return false;
            if (!Equals(other.FPlatedBeamPlateBoltsBolted, FPlatedBeamPlateBoltsBolted)) return false;
            if (!Equals(other.FPlatedBeamPlateBoltsBolt, FPlatedBeamPlateBoltsBolt)) return false;
            if (!Equals(other.FPlatedBeamPlateBoltsNcol, FPlatedBeamPlateBoltsNcol)) return false;
            if (!Equals(other.FPlatedBeamPlateBoltsNrow, FPlatedBeamPlateBoltsNrow)) return false;
            if (!Equals(other.FPlatedBeamPlateBoltsSpah, FPlatedBeamPlateBoltsSpah)) return false;
            if (!Equals(other.FPlatedBeamPlateBoltsSpav, FPlatedBeamPlateBoltsSpav)) return false;
            if (!Equals(other.FPlatedTopFPlateLev, FPlatedTopFPlateLev)) return false;
            if (!Equals(other.FPlatedTopFPlateLeh, FPlatedTopFPlateLeh)) return false;
            if (!Equals(other.FPlatedTopef, FPlatedTopef)) return false;
            if (!Equals(other.FPlatedBottomFPlateLev, FPlatedBottomFPlateLev)) return false;
            if (!Equals(other.FPlatedBottomFPlateLeh, FPlatedBottomFPlateLeh)) return false;
            if (!Equals(other.FPlatedBotef, FPlatedBotef)) return false;
            if (!Equals(other.FPBeamPlateBoltsBoltHT, FPBeamPlateBoltsBoltHT)) return false;
            if (!Equals(other.FPBeamPlateBoltsBoltVertSlot, FPBeamPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.TopFPlateBoltsBoltHT, TopFPlateBoltsBoltHT)) return false;
            if (!Equals(other.TopFPlateBoltsBoltVertSlot, TopFPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.BottomFPlateBoltsBoltHT, BottomFPlateBoltsBoltHT)) return false;
            if (!Equals(other.BottomFPlateBoltsBoltVertSlot, BottomFPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.PlateWeldsWeld, PlateWeldsWeld)) return false;
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base copy happens before the cast, so a target of another class throws
            // InvalidCastException after its base data is already overwritten.
            base.CopyDataTo(Target);
            FlangeCoverPlateBS t = (FlangeCoverPlateBS)Target;
            t.Section = Section;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.Setback = Setback;
            t.HasDoublePlate = HasDoublePlate;
            t.TopFPlateMaterial = TopFPlateMaterial;
            t.TopFPlateTp = TopFPlateTp;
            t.BottomFPlateTp = BottomFPlateTp;
            t.FPlatedBeamPlateBoltsBolted = FPlatedBeamPlateBoltsBolted;
            t.FPlatedBeamPlateBoltsBolt = FPlatedBeamPlateBoltsBolt;
            t.FPlatedBeamPlateBoltsNcol = FPlatedBeamPlateBoltsNcol;
            t.FPlatedBeamPlateBoltsNrow = FPlatedBeamPlateBoltsNrow;
            t.FPlatedBeamPlateBoltsSpah = FPlatedBeamPlateBoltsSpah;
            t.FPlatedBeamPlateBoltsSpav = FPlatedBeamPlateBoltsSpav;
            t.FPlatedTopFPlateLev = FPlatedTopFPlateLev;
            t.FPlatedTopFPlateLeh = FPlatedTopFPlateLeh;
            t.FPlatedTopef = FPlatedTopef;
            t.FPlatedBottomFPlateLev = FPlatedBottomFPlateLev;
            t.FPlatedBottomFPlateLeh = FPlatedBottomFPlateLeh;
            t.FPlatedBotef = FPlatedBotef;
            t.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
            t.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
            t.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            t.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            t.BottomFPlateBoltsBoltHT = BottomFPlateBoltsBoltHT;
            t.BottomFPlateBoltsBoltVertSlot = BottomFPlateBoltsBoltVertSlot;
            t.PlateWeldsWeld = PlateWeldsWeld;
            // Copies into the target's own Loads object, so the two connections never share one
            // load instance.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Throws InvalidCastException unless the joint is a FlangePlateBSJoint, the type named
            // in the Design attribute.
            FlangePlateBSJoint joint = (FlangePlateBSJoint)Joint;
            joint.BeamConnectionType = this.FPlatedBeamPlateBoltsBolted;
            // The database indexer turns the stored section name into a section object; bolts,
            // welds and material below are resolved the same way.
            joint.BeamSection = this.mDatabase.Sections[this.Section];
            joint.Setback = this.Setback.ToDouble();
            joint.HasDoublePlate = this.HasDoublePlate;
            joint.BeamPlateNrow = this.FPlatedBeamPlateBoltsNrow;
            joint.BeamPlateSpaH = this.FPlatedBeamPlateBoltsSpah.ToDouble();
            joint.BeamPlateSpaV = this.FPlatedBeamPlateBoltsSpav.ToDouble();
            joint.TopPlateLeV = this.FPlatedTopFPlateLev.ToDouble();
            joint.TopPlateLeH = this.FPlatedTopFPlateLeh.ToDouble();
            joint.TopLongDistToEdge = this.FPlatedTopef.ToDouble();
            joint.BottomPlateLeV = this.FPlatedBottomFPlateLev.ToDouble();
            joint.BottomPlateLeH = this.FPlatedBottomFPlateLeh.ToDouble();
            joint.BottomLongDistToEdge = this.FPlatedBotef.ToDouble();
            joint.BoltsBeam = this.mDatabase.Bolts[this.FPlatedBeamPlateBoltsBolt];
            joint.BeamHoleType = this.FPBeamPlateBoltsBoltHT;
            joint.BeamVertSlot = this.FPBeamPlateBoltsBoltVertSlot;
            joint.TopPlateHoleType = this.TopFPlateBoltsBoltHT;
            joint.TopPlateVertSlot = this.TopFPlateBoltsBoltVertSlot;
            joint.BottomPlateHoleType = this.BottomFPlateBoltsBoltHT;
            joint.BottomPlateVertSlot = this.BottomFPlateBoltsBoltVertSlot;
            joint.WeldsBeam = this.mDatabase.Welds[this.PlateWeldsWeld];
            joint.TopPlateThickness = this.TopFPlateTp.ToDouble();
            joint.BottomPlateThickness = this.BottomFPlateTp.ToDouble();
            // The top plate material stands for both plates, since the joint takes one
            // PlateMaterial.
            joint.PlateMaterial = this.mDatabase.Materials[this.TopFPlateMaterial];
            // Called last so the joint's update works from every value assigned above.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamSplice modelJoint = ModelJoint as IModelJointBeamSplice;
            // Only the right beam is read; when it is missing, Section and Setback keep their
            // current values.
            if (modelJoint.RightBeam != null) this.Section = modelJoint.RightBeam.Section;
            // Wraps the model's SetBack number in a Quantity through FromSample, passing the
            // current Setback as the sample.
            if (modelJoint.RightBeam != null) this.Setback = Quantity.FromSample(modelJoint.RightBeam.SetBack, this.Setback);
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            // Writes base data, then Loads under "Loads", then each property under a key equal to
            // its name; Load reads the same keys, so renaming a key leaves data stored under the
            // old key unread.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("Section", Section);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("Setback", Setback);
            // The bool is written as it is, while the enums below are written as ints and cast
            // back in Load.
            Data.Write("HasDoublePlate", HasDoublePlate);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            Data.Write("TopFPlateTp", TopFPlateTp);
            Data.Write("BottomFPlateTp", BottomFPlateTp);
            Data.Write("FPlatedBeamPlateBoltsBolted", (int)FPlatedBeamPlateBoltsBolted);
            Data.Write("FPlatedBeamPlateBoltsBolt", FPlatedBeamPlateBoltsBolt);
            Data.Write("FPlatedBeamPlateBoltsNcol", FPlatedBeamPlateBoltsNcol);
            Data.Write("FPlatedBeamPlateBoltsNrow", FPlatedBeamPlateBoltsNrow);
            Data.Write("FPlatedBeamPlateBoltsSpah", FPlatedBeamPlateBoltsSpah);
            Data.Write("FPlatedBeamPlateBoltsSpav", FPlatedBeamPlateBoltsSpav);
            Data.Write("FPlatedTopFPlateLev", FPlatedTopFPlateLev);
            Data.Write("FPlatedTopFPlateLeh", FPlatedTopFPlateLeh);
            Data.Write("FPlatedTopef", FPlatedTopef);
            Data.Write("FPlatedBottomFPlateLev", FPlatedBottomFPlateLev);
            Data.Write("FPlatedBottomFPlateLeh", FPlatedBottomFPlateLeh);
            Data.Write("FPlatedBotef", FPlatedBotef);
            Data.Write("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            Data.Write("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            Data.Write("PlateWeldsWeld", PlateWeldsWeld);
        }

        public override void Load(IData Data)
        {
            // Reads in the order Save writes: base data, Loads, then the properties, each Read
            // given its key and the property's current value.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            Section = Data.Read("Section", Section);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = Data.Read("Setback", Setback);
            HasDoublePlate = Data.Read("HasDoublePlate", HasDoublePlate);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            TopFPlateTp = Data.Read("TopFPlateTp", TopFPlateTp);
            BottomFPlateTp = Data.Read("BottomFPlateTp", BottomFPlateTp);
            // The stored int is cast straight back to the enum, so renumbering the enum's members
            // changes how older stored data is read.
            FPlatedBeamPlateBoltsBolted = (ConnectionTypes)Data.Read("FPlatedBeamPlateBoltsBolted", (int)FPlatedBeamPlateBoltsBolted);
            FPlatedBeamPlateBoltsBolt = Data.Read("FPlatedBeamPlateBoltsBolt", FPlatedBeamPlateBoltsBolt);
            FPlatedBeamPlateBoltsNcol = Data.Read("FPlatedBeamPlateBoltsNcol", FPlatedBeamPlateBoltsNcol);
            FPlatedBeamPlateBoltsNrow = Data.Read("FPlatedBeamPlateBoltsNrow", FPlatedBeamPlateBoltsNrow);
            FPlatedBeamPlateBoltsSpah = Data.Read("FPlatedBeamPlateBoltsSpah", FPlatedBeamPlateBoltsSpah);
            FPlatedBeamPlateBoltsSpav = Data.Read("FPlatedBeamPlateBoltsSpav", FPlatedBeamPlateBoltsSpav);
            FPlatedTopFPlateLev = Data.Read("FPlatedTopFPlateLev", FPlatedTopFPlateLev);
            FPlatedTopFPlateLeh = Data.Read("FPlatedTopFPlateLeh", FPlatedTopFPlateLeh);
            FPlatedTopef = Data.Read("FPlatedTopef", FPlatedTopef);
            FPlatedBottomFPlateLev = Data.Read("FPlatedBottomFPlateLev", FPlatedBottomFPlateLev);
            FPlatedBottomFPlateLeh = Data.Read("FPlatedBottomFPlateLeh", FPlatedBottomFPlateLeh);
            FPlatedBotef = Data.Read("FPlatedBotef", FPlatedBotef);
            FPBeamPlateBoltsBoltHT = (HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            FPBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            BottomFPlateBoltsBoltHT = (HoleTypes)Data.Read("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            BottomFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            PlateWeldsWeld = Data.Read("PlateWeldsWeld", PlateWeldsWeld);
        }
    }
}
