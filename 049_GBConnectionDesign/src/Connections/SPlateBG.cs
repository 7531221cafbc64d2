/*
 * Holds the input data of a GB single-plate beam-to-girder connection: member and plate names,
 * dimensions as Quantity values, bolt layout and hole options. The constructor fills every field
 * with defaults, AssignModelData then overwrites the member data from a model girder-beam joint,
 * and AssingData pushes the whole set into a SinglePlateJoint, resolving names through the
 * connection database. Save and Load persist each field under a fixed key, while EqualData and
 * CopyDataTo compare and copy the same fields. AcquireData reads nothing back from the joint.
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
    /// The GB SPlateBG connection (BeamToGirder, single plate): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.SPlateBG", "SP", "SPlateBG.html", "")]
    [GBConnection("Shear", "BeamToGirder", "Single plate")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersGB))]
    public class SPlateBG : SteelConnection
    {
        /// <summary>
        /// Kept for the default names set at construction and for the name lookups in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The order matters: mDatabase must be set before AssignDefaultVariablesValue runs,
        /// because that method reads database defaults and would hit a null field otherwise.
        /// </summary>
        public SPlateBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            // Loads is created once here and only replaced through its own CopyDataTo and
            // ReadFromRepository calls, never reassigned.
            Loads = new LoadsV2Ax("Loads");
            AssignDefaultVariablesValue();
        }

        public LoadsV2Ax Loads { get; private set; }

        /// <summary>
        /// The string fields name entries in the connection database, and AssingData resolves them
        /// through its indexers, so a name missing from the database fails there rather than here.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public bool IsBeamEndInsideSupport { get; set; }
        /// <summary>
        /// Passed to the joint as CenteredMembers.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEcc { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        [Descriptor]
        public SinglePlateTypes SinglePlateType { get; set; }
        [Descriptor]
        public Quantity plateTp { get; set; }
        [Descriptor]
        public string PlateMaterial { get; set; }
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopPlateEdge { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// Nrow and Ncol are bolt counts passed to the joint as SinglePlateNrow and
        /// SinglePlateNcol; the defaults give one column of two bolts.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        [Descriptor]
        public int Ncol { get; set; }
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// Passed to the joint as DistanceBoltLineWeldLine, with a default of 3 in.
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }
        /// <summary>
        /// Passed to the joint as BoltsEccentricity.
        /// </summary>
        [Descriptor]
        public Quantity DistXCgP { get; set; }
        [Descriptor]
        public HoleTypes PlateBoltsHT { get; set; }
        [Descriptor]
        public SlotDirection PlateBoltsVertSlot { get; set; }
        [Descriptor]
        public HoleTypes BeamPlateBoltsHT { get; set; }
        [Descriptor]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }
        [Descriptor]
        public string Weld { get; set; }
        [Descriptor]
        public Quantity WeldSize { get; set; }

        public bool CnxSinglePlateGirder_Visible()
        {
            return MatchesShape(SupportSection, new SectionShapes[] { SectionShapes.I }) && SinglePlateType == SinglePlateTypes.StandardCleat;
        }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first, so every field set after it overrides whatever the base
            // assigns. ResetToDefaults also reaches the base reset this way, since the override
            // only calls this method.
            base.ResetToDefaults();
            // Member, material, bolt and weld names come from the database's defaults, so the
            // starting data depends on the loaded database.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are given as unit strings; all are in inches except WeldSize, which is 8 mm.
            Setback = Quantity.ParsePersistenceString("0.5 in");
            IsBeamEndInsideSupport = true;
            centered = GirderBeamAlignment.Top;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            ConnEcc = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With Standard rather than StandardCleat, CnxSinglePlateGirder_Visible is false after
            // a reset.
            SinglePlateType = SinglePlateTypes.Standard;
            plateTp = Quantity.ParsePersistenceString("0.25 in");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PosC = ConnectionPosition.Right;
            DistTopPlateEdge = Quantity.ParsePersistenceString("2.5 in");
            Bolt = mDatabase.Bolts.Default.Name;
            // Together with SpaV of 3 in and Lev of 1.25 in, two rows span 3 in between bolts and
            // 1.25 in to each vertical edge.
            Nrow = 2;
            Ncol = 1;
            SpaH = Quantity.ParsePersistenceString("5.5 in");
            SpaV = Quantity.ParsePersistenceString("3 in");
            Lev = Quantity.ParsePersistenceString("1.25 in");
            Leh = Quantity.ParsePersistenceString("1.25 in");
            A = Quantity.ParsePersistenceString("3 in");
            DistXCgP = Quantity.ParsePersistenceString("0 in");
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Vertical;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Vertical;
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        public override void ResetToDefaults()
        {
            // Loads is not touched here, so a reset keeps the current loads.
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // Matches the highest ID that VariableName answers.
            return 34;
        }

        protected override string VariableName(int ID)
        {
            // Only IDs 5 to 34 get a label; 0 to 4 and anything above 34 fall to the default and
            // return an empty string.
            switch (ID)
            {
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_0000004F;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_00000053;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_00000153;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_00000154;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_00000051;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_00000052;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_0000014F;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_00000150;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_00000155;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_0000007C;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_0000012E;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_0000005C;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_00000156;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_0000014A;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_00000063;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_00000064;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_0000014B;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_0000014C;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_00000065;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_00000066;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_00000157;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_00000158;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // The pattern match returns false for null and for any other connection type, and
            // gives a typed reference for the checks below.
            if (!(Other is SPlateBG other))
                return false;
            // The static Equals handles null on either side (two nulls compare equal) and boxes
            // value types, so enums, ints and doubles compare by value. The checks stop at the
            // first field that differs.
            if (!Equals(other.BeamSection, BeamSection)) return false;
            if (!Equals(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            if (!Equals(other.Setback, Setback)) return false;
            if (!Equals(other.IsBeamEndInsideSupport, IsBeamEndInsideSupport)) return false;
            if (!Equals(other.centered, centered)) return false;
            if (!Equals(other.SkewAngle, SkewAngle)) return false;
            if (!Equals(other.SlopeAngle, SlopeAngle)) return false;
            if (!Equals(other.ConnEcc, ConnEcc)) return false;
            if (!Equals(other.SupportSection, SupportSection)) return false;
            if (!Equals(other.SupportPlateMaterial, SupportPlateMaterial)) return false;
            if (!Equals(other.SinglePlateType, SinglePlateType)) return false;
            if (!Equals(other.plateTp, plateTp)) return false;
            if (!Equals(other.PlateMaterial, PlateMaterial)) return false;
            if (!Equals(other.PosC, PosC)) return false;
            if (!Equals(other.DistTopPlateEdge, DistTopPlateEdge)) return false;
            if (!Equals(other.Bolt, Bolt)) return false;
            if (!Equals(other.Nrow, Nrow)) return false;
            if (!Equals(other.Ncol, Ncol)) return false;
            if (!Equals(other.SpaH, SpaH)) return false;
            if (!Equals(other.SpaV, SpaV)) return false;
            if (!Equals(other.Lev, Lev)) return false;
            if (!Equals(other.Leh, Leh)) return false;
            if (!Equals(other.A, A)) return false;
            if (!Equals(other.DistXCgP, DistXCgP)) return false;
            if (!Equals(other.PlateBoltsHT, PlateBoltsHT)) return false;
            if (!Equals(other.PlateBoltsVertSlot, PlateBoltsVertSlot)) return false;
            if (!Equals(other.BeamPlateBoltsHT, BeamPlateBoltsHT)) return false;
            if (!Equals(other.BeamPlateBoltsVertSlot, BeamPlateBoltsVertSlot)) return false;
            if (!Equals(other.Weld, Weld)) return false;
            if (!Equals(other.WeldSize, WeldSize)) return false;
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base copy runs before the fields are copied; the cast throws
            // InvalidCastException if Target is not an SPlateBG.
            base.CopyDataTo(Target);
            SPlateBG t = (SPlateBG)Target;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.Setback = Setback;
            t.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            t.centered = centered;
            t.SkewAngle = SkewAngle;
            t.SlopeAngle = SlopeAngle;
            t.ConnEcc = ConnEcc;
            t.SupportSection = SupportSection;
            t.SupportPlateMaterial = SupportPlateMaterial;
            t.SinglePlateType = SinglePlateType;
            t.plateTp = plateTp;
            t.PlateMaterial = PlateMaterial;
            t.PosC = PosC;
            t.DistTopPlateEdge = DistTopPlateEdge;
            t.Bolt = Bolt;
            t.Nrow = Nrow;
            t.Ncol = Ncol;
            t.SpaH = SpaH;
            t.SpaV = SpaV;
            t.Lev = Lev;
            t.Leh = Leh;
            t.A = A;
            t.DistXCgP = DistXCgP;
            t.PlateBoltsHT = PlateBoltsHT;
            t.PlateBoltsVertSlot = PlateBoltsVertSlot;
            t.BeamPlateBoltsHT = BeamPlateBoltsHT;
            t.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            t.Weld = Weld;
            t.WeldSize = WeldSize;
            // The loads go into the target's own Loads object through its CopyDataTo, rather than
            // by assigning the reference.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The cast throws InvalidCastException if the framework passes any other joint type;
            // DesignParameters is not read.
            SinglePlateJoint joint = (SinglePlateJoint)Joint;
            // Each name is resolved to a database entry, so renaming a section, material, bolt or
            // weld after it was saved only fails at this point.
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            joint.SinglePlateType = SinglePlateType;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            // The support is always set as a member beam, matching the girder support of this
            // connection.
            joint.SupportPositionType = JointType.MemberBeam;
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.CenteredMembers = centered;
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.Setback = Setback.ToDouble();
            joint.SinglePlateTp = plateTp.ToDouble();
            joint.Material = mDatabase.Materials[PlateMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopPlateEdge.ToDouble();
            joint.SinglePlateNrow = Nrow;
            joint.SinglePlateNcol = Ncol;
            joint.SinglePlateSpaH = SpaH.ToDouble();
            joint.SinglePlateSpaV = SpaV.ToDouble();
            joint.SinglePlateLeV = Lev.ToDouble();
            joint.SinglePlateLeH = Leh.ToDouble();
            joint.DistanceBoltLineWeldLine = A.ToDouble();
            joint.BoltsEccentricity = DistXCgP.ToDouble();
            joint.BoltsPlate = mDatabase.Bolts[Bolt];
            joint.SinglePlateHoleType = PlateBoltsHT;
            joint.SinglePlateVertSlot = PlateBoltsVertSlot;
            joint.BeamHoleType = BeamPlateBoltsHT;
            joint.BeamVertSlot = BeamPlateBoltsVertSlot;
            joint.SinglePlateWeld = mDatabase.Welds[Weld];
            // Called last so the joint updates from the complete set of values assigned above.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The as-cast gives null for any other model joint type, and the next line then throws
            // NullReferenceException. ModelDesignParameters and Conversors are not read.
            IModelJointGirderBeam InputData = ModelJoint as IModelJointGirderBeam;
            this.BeamSection = InputData.Beam.Section;
            this.BeamPlateMaterial = InputData.Beam.Material;
            // The current Setback is passed as the sample for building the new Quantity from the
            // model's value.
            this.Setback = Quantity.FromSample(InputData.Beam.SetBack, this.Setback);
            // The model's angles are cast to double before they are stored.
            this.SkewAngle = (double)InputData.Beam.SkewAngle;
            this.SlopeAngle = (double)InputData.Beam.SlopeAngle;
            this.SupportSection = InputData.Girder.Section;
            // Only beam and girder data come from the model; plate, bolt, weld and layout fields
            // keep their current values.
            this.SupportPlateMaterial = InputData.Girder.Material;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            // The base data and the loads are written before the fields; Load reads them in the
            // same order.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("Setback", Setback);
            Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            // Enums are stored as their int values, so reordering or renumbering any of these
            // enums changes how saved data is read back.
            Data.Write("centered", (int)centered);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("ConnEcc", ConnEcc);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SinglePlateType", (int)SinglePlateType);
            Data.Write("plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopPlateEdge", DistTopPlateEdge);
            // Each key string must stay identical to the one in Load, or saved values are no
            // longer found.
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            Data.Write("SpaH", SpaH);
            Data.Write("SpaV", SpaV);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("A", A);
            Data.Write("DistXCgP", DistXCgP);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            Data.Write("WeldSize", WeldSize);
        }

        public override void Load(IData Data)
        {
            // The base data and the loads are read before the connection's own fields.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Every read passes the current value as the fallback, which after construction is the
            // default from AssignDefaultVariablesValue.
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = Data.Read("Setback", Setback);
            IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            // The stored int is cast back to the enum with no range check, so an int outside the
            // enum's values is kept as it is.
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEcc = Data.Read("ConnEcc", ConnEcc);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SinglePlateType = (SinglePlateTypes)Data.Read("SinglePlateType", (int)SinglePlateType);
            plateTp = Data.Read("plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = Data.Read("DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaH = Data.Read("SpaH", SpaH);
            SpaV = Data.Read("SpaV", SpaV);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            A = Data.Read("A", A);
            DistXCgP = Data.Read("DistXCgP", DistXCgP);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldSize = Data.Read("WeldSize", WeldSize);
        }
    }
}
