/*
 * Holds the editable data of a flange-plated beam-to-girder moment connection and moves it between
 * a model joint, a data repository and a FlangePlateJoint. The constructor fills every property
 * with defaults that draw section, material, bolt and weld names from the connection database.
 * AssignModelData then overwrites the beam and girder sections, materials and skew from the model.
 * AssingData resolves the stored names through the database, converts quantities to doubles, sets
 * them on the joint and asks it to update. Save, Load, EqualData and CopyDataTo all walk the same
 * property set, while the _Visible methods derive from the current values which view groups apply.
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
    /// The GB FPlatesBG connection (BeamToGirder, flange-plated): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.FPlatesBG", "FP", "FPlateBG.html", "")]
    [GBConnection("Moment", "BeamToGirder", "Flange-plated")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(FlangePlateJoint), typeof(DesignParametersGB))]
    public class FPlatesBG : SteelConnection
    {
        /// <summary>
        /// Kept from the constructor so that the defaults and AssingData can turn stored names into
        /// database objects; it is assigned before anything else because
        /// AssignDefaultVariablesValue already reads from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Order matters: mDatabase must be set and Loads created before the defaults run, since
        /// the defaults read default names from the database and CopyDataTo later writes into the
        /// target's Loads.
        /// </summary>
        public FPlatesBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            Loads = new LoadsM3Ax("Loads");
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Created once in the constructor; the setter is private and no other line assigns it, so
        /// copying and loading fill this same instance in place.
        /// </summary>
        public LoadsM3Ax Loads { get; private set; }

        /// <summary>
        /// The section, material, bolt and weld properties hold names, not objects; AssingData
        /// resolves each one through the database indexers, so a name the database does not know
        /// only surfaces there.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Plain double with a default of 0, handed to the joint unchanged and overwritten from the
        /// beam by AssignModelData.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        /// <summary>
        /// Dc1 and Ct become the joint's top cope depth and length; CnxCopedSup_Visible reports
        /// true only while both are above zero, which the defaults of 1 in and 4.5 in satisfy.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }
        [Descriptor]
        public Quantity Ct { get; set; }
        [Descriptor]
        public string MemberSection { get; set; }
        [Descriptor]
        public string MemberPlateMaterial { get; set; }
        [Descriptor]
        public Quantity TopFPlateL { get; set; }
        [Descriptor]
        public Quantity TopFPlateB { get; set; }
        [Descriptor]
        public Quantity TopFPlateTp { get; set; }
        [Descriptor]
        public string TopFPlateMaterial { get; set; }
        /// <summary>
        /// The Bolted or Welded choice for the beam side: it decides which _Visible groups hold and
        /// becomes the joint's BeamConnectionType.
        /// </summary>
        [Descriptor]
        public ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public string FPlateBeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Bolt rows, 2 by default; there is no column property because AssingData always sets the
        /// joint's column count to 2.
        /// </summary>
        [Descriptor]
        public int FPlateBeamPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity FPlateBeamPlateBoltsSpah { get; set; }
        [Descriptor]
        public Quantity FPlateBeamPlateBoltsSpav { get; set; }
        /// <summary>
        /// Vertical and horizontal edge distances and the ef distance of the top flange plate,
        /// defaulting to 1.5 in, 1.5 in and 2 in.
        /// </summary>
        [Descriptor]
        public Quantity FPlateTopFPlateLev { get; set; }
        [Descriptor]
        public Quantity FPlateTopFPlateLeh { get; set; }
        [Descriptor]
        public Quantity FPlateTopef { get; set; }
        /// <summary>
        /// Hole type and slot direction are kept separately for the beam bolts and for the top
        /// plate bolts, and each pair goes to its own joint fields.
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
        public string FPlateBeamPlateWeldsWeld { get; set; }
        [Descriptor]
        public FilletArrangeType FPlateArrangeF { get; set; }
        [Descriptor]
        public Quantity FPlateBeamPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public Quantity TopWeldSetback { get; set; }
        [Descriptor]
        public WeldTypeDraw TopFlangePlateWeldType { get; set; }
        [Descriptor]
        public string MemberPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity MemberPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// True only when MatchesShape reports MemberSection as BuiltupI and the beam side is
        /// Bolted; the welded twin below differs only in the type tested, so at most one of the
        /// pair is true.
        /// </summary>
        public bool CnxFlangePlateGirderBolted_Visible()
        {
            return MatchesShape(MemberSection, SectionShapes.BuiltupI) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool CnxFlangePlateGirderWelded_Visible()
        {
            return MatchesShape(MemberSection, SectionShapes.BuiltupI) && FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        }

        public bool CnxCopedSup_Visible()
        {
            // The nested ifs amount to Dc1 > 0 and Ct > 0: with Dc1 = 1 in and Ct = 0 the inner
            // test fails and the method returns false.
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0) return true;
            return false;
        }

        public bool TopFlangePlateLength_Visible()
        {
            // Every type other than Welded, Bolted included, shows the plate length.
            return FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
        }

        public bool FlangePlateBeamNcol_Visible()
        {
            // This method and BottomFlangePlateDistToBeamEdge_Visible test the same value in
            // opposite ways, so exactly one of the two is true for any connection type.
            return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool BottomFlangePlateDistToBeamEdge_Visible()
        {
            return FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base method, not the override further down, so there is no recursion even
            // though that override calls back here; the base data is reset before these
            // properties.
            base.ResetToDefaults();
            // Each name default is whatever the database reports as its default when this runs, so
            // the starting values follow the database passed to the constructor.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            // Lengths are parsed from persistence strings that carry their unit, inches for the
            // plate and bolt values and millimetres for the two weld sizes below.
            Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("4.5 in");
            MemberSection = mDatabase.Sections.DefaultI.Name;
            MemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopFPlateL = Bentley.Structural.Units.Quantity.ParsePersistenceString("7.5 in");
            TopFPlateB = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 in");
            TopFPlateTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.25 in");
            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            FPlateBeamPlateBoltsBolted = ConnectionTypes.Bolted;
            FPlateBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            FPlateBeamPlateBoltsNrow = 2;
            FPlateBeamPlateBoltsSpah = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            FPlateBeamPlateBoltsSpav = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            FPlateTopFPlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.5 in");
            FPlateTopFPlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.5 in");
            FPlateTopef = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 in");
            FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
            FPBeamPlateBoltsBoltVertSlot = SlotDirection.Transversal;
            TopFPlateBoltsBoltHT = HoleTypes.Standard;
            TopFPlateBoltsBoltVertSlot = SlotDirection.Transversal;
            FPlateBeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            FPlateArrangeF = FilletArrangeType.Default;
            FPlateBeamPlateWeldsWeldSize = Quantity.ParsePersistenceString("0 mm");
            TopWeldSetback = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 in");
            TopFlangePlateWeldType = WeldTypeDraw.Fillet;
            MemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            MemberPlateWeldsWeldSize = Quantity.ParsePersistenceString("0 mm");
        }

        /// <summary>
        /// Runs the same path as the constructor; Loads is not touched by this class's defaults and
        /// keeps its current contents.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // Count of data IDs; VariableName supplies labels up to ID 33, the top of this count.
            return 33;
        }

        protected override string VariableName(int ID)
        {
            // Maps a data ID to a localized label; an ID without a case, such as 0 to 3 or 34,
            // returns the empty string.
            switch (ID)
            {
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_0000004F;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_000000F5;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_000000F6;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_00000054;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000055;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_000000B9;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_000000BA;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_000000F7;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_000000DF;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_000000E0;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_000000E1;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_000000E2;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_00000065;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_00000066;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_000000B2;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_000000B3;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_000000B6;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_000000E6;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_000000E7;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_000000F8;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_000000E9;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_000000EA;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_000000EB;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // The type pattern is false for null and for any other connection class, so such input
            // returns false instead of throwing.
            if (!(Other is FPlatesBG other))
                return false;
            // Static object.Equals counts two nulls as equal and one null as unequal; enums and
            // numbers are boxed and compared by value, and Quantity values by their own Equals.
            // Only this class's properties take part: neither base data nor Loads enter the
            // result.
            if (!Equals(other.BeamSection, BeamSection)) return false;
            if (!Equals(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            if (!Equals(other.SkewAngle, SkewAngle)) return false;
            if (!Equals(other.Dc1, Dc1)) return false;
            if (!Equals(other.Ct, Ct)) return false;
            if (!Equals(other.MemberSection, MemberSection)) return false;
            if (!Equals(other.MemberPlateMaterial, MemberPlateMaterial)) return false;
            if (!Equals(other.TopFPlateL, TopFPlateL)) return false;
            if (!Equals(other.TopFPlateB, TopFPlateB)) return false;
            if (!Equals(other.TopFPlateTp, TopFPlateTp)) return false;
            if (!Equals(other.TopFPlateMaterial, TopFPlateMaterial)) return false;
            if (!Equals(other.FPlateBeamPlateBoltsBolted, FPlateBeamPlateBoltsBolted)) return false;
            if (!Equals(other.FPlateBeamPlateBoltsBolt, FPlateBeamPlateBoltsBolt)) return false;
            if (!Equals(other.FPlateBeamPlateBoltsNrow, FPlateBeamPlateBoltsNrow)) return false;
            if (!Equals(other.FPlateBeamPlateBoltsSpah, FPlateBeamPlateBoltsSpah)) return false;
            if (!Equals(other.FPlateBeamPlateBoltsSpav, FPlateBeamPlateBoltsSpav)) return false;
            if (!Equals(other.FPlateTopFPlateLev, FPlateTopFPlateLev)) return false;
            if (!Equals(other.FPlateTopFPlateLeh, FPlateTopFPlateLeh)) return false;
            if (!Equals(other.FPlateTopef, FPlateTopef)) return false;
            if (!Equals(other.FPBeamPlateBoltsBoltHT, FPBeamPlateBoltsBoltHT)) return false;
            if (!Equals(other.FPBeamPlateBoltsBoltVertSlot, FPBeamPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.TopFPlateBoltsBoltHT, TopFPlateBoltsBoltHT)) return false;
            if (!Equals(other.TopFPlateBoltsBoltVertSlot, TopFPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.FPlateBeamPlateWeldsWeld, FPlateBeamPlateWeldsWeld)) return false;
            if (!Equals(other.FPlateArrangeF, FPlateArrangeF)) return false;
            if (!Equals(other.FPlateBeamPlateWeldsWeldSize, FPlateBeamPlateWeldsWeldSize)) return false;
            if (!Equals(other.TopWeldSetback, TopWeldSetback)) return false;
            if (!Equals(other.TopFlangePlateWeldType, TopFlangePlateWeldType)) return false;
            if (!Equals(other.MemberPlateWeldsWeld, MemberPlateWeldsWeld)) return false;
            if (!Equals(other.MemberPlateWeldsWeldSize, MemberPlateWeldsWeldSize)) return false;
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base copy runs before the cast, so a target of another class throws
            // InvalidCastException only after its base data has been overwritten.
            base.CopyDataTo(Target);
            FPlatesBG t = (FPlatesBG)Target;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.SkewAngle = SkewAngle;
            t.Dc1 = Dc1;
            t.Ct = Ct;
            t.MemberSection = MemberSection;
            t.MemberPlateMaterial = MemberPlateMaterial;
            t.TopFPlateL = TopFPlateL;
            t.TopFPlateB = TopFPlateB;
            t.TopFPlateTp = TopFPlateTp;
            t.TopFPlateMaterial = TopFPlateMaterial;
            t.FPlateBeamPlateBoltsBolted = FPlateBeamPlateBoltsBolted;
            t.FPlateBeamPlateBoltsBolt = FPlateBeamPlateBoltsBolt;
            t.FPlateBeamPlateBoltsNrow = FPlateBeamPlateBoltsNrow;
            t.FPlateBeamPlateBoltsSpah = FPlateBeamPlateBoltsSpah;
            t.FPlateBeamPlateBoltsSpav = FPlateBeamPlateBoltsSpav;
            t.FPlateTopFPlateLev = FPlateTopFPlateLev;
            t.FPlateTopFPlateLeh = FPlateTopFPlateLeh;
            t.FPlateTopef = FPlateTopef;
            t.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
            t.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
            t.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            t.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            t.FPlateBeamPlateWeldsWeld = FPlateBeamPlateWeldsWeld;
            t.FPlateArrangeF = FPlateArrangeF;
            t.FPlateBeamPlateWeldsWeldSize = FPlateBeamPlateWeldsWeldSize;
            t.TopWeldSetback = TopWeldSetback;
            t.TopFlangePlateWeldType = TopFlangePlateWeldType;
            t.MemberPlateWeldsWeld = MemberPlateWeldsWeld;
            t.MemberPlateWeldsWeldSize = MemberPlateWeldsWeldSize;
            // Loads are copied into the target's existing Loads object, so each connection keeps
            // its own load instance.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Throws InvalidCastException unless the joint is a FlangePlateJoint, the joint type
            // named in the Design attribute.
            FlangePlateJoint joint = (FlangePlateJoint)Joint;
            // The girder's section and material, stored as MemberSection and MemberPlateMaterial,
            // become the joint's support section and support material.
            joint.SupportSection = mDatabase.Sections[MemberSection];
            // Support position, support connection type, column count and setback are fixed here
            // and are not taken from any property.
            joint.SupportPositionType = JointType.PMidspan;
            joint.SupportConnectionType = ConnectionTypes.Welded;
            joint.BeamConnectionType = FPlateBeamPlateBoltsBolted;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.FlangePlateBeamNcol = 2;
            joint.Setback = 0.0;
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.SkewAngle = SkewAngle;
            joint.TopCopeDepth = Dc1.ToDouble();
            joint.TopCopeLength = Ct.ToDouble();
            joint.SupportMaterial = mDatabase.Materials[MemberPlateMaterial];
            joint.FlangePlateMaterial = mDatabase.Materials[TopFPlateMaterial];
            joint.FlangePlateBeamNrow = FPlateBeamPlateBoltsNrow;
            joint.FlangePlateBeamSpaH = FPlateBeamPlateBoltsSpah.ToDouble();
            joint.FlangePlateBeamSpaV = FPlateBeamPlateBoltsSpav.ToDouble();
            joint.TopFlangePlateBeamLeV = FPlateTopFPlateLev.ToDouble();
            joint.TopFlangePlateBeamLeH = FPlateTopFPlateLeh.ToDouble();
            joint.TopFlangePlateDistToBeamEdge = FPlateTopef.ToDouble();
            joint.BoltsBeam = mDatabase.Bolts[FPlateBeamPlateBoltsBolt];
            joint.BeamHoleType = FPBeamPlateBoltsBoltHT;
            joint.BeamVertSlot = FPBeamPlateBoltsBoltVertSlot;
            joint.TopFlangePlateBeamHoleType = TopFPlateBoltsBoltHT;
            joint.TopFlangePlateBeamVertSlot = TopFPlateBoltsBoltVertSlot;
            joint.WeldBeam = mDatabase.Welds[FPlateBeamPlateWeldsWeld];
            joint.WeldsBeamArrangeF = FPlateArrangeF;
            joint.TopFlangePlateBeamWeldSetback = TopWeldSetback.ToDouble();
            joint.TopFlangePlateLength = TopFPlateL.ToDouble();
            joint.TopFlangePlateWidth = TopFPlateB.ToDouble();
            joint.TopFlangePlateThickness = TopFPlateTp.ToDouble();
            // Called last, after every field above is set, so the joint's update works from the
            // complete set of values.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointGirderBeam ModelJointGrdBeam = ModelJoint as IModelJointGirderBeam;
            // Each property is replaced only when its member exists: with no Beam or no Girder the
            // current values, defaults or loaded data, stay as they are.
            if (ModelJointGrdBeam.Beam != null) BeamSection = ModelJointGrdBeam.Beam.Section;
            if (ModelJointGrdBeam.Beam != null) BeamPlateMaterial = ModelJointGrdBeam.Beam.Material;
            if (ModelJointGrdBeam.Beam != null) SkewAngle = ModelJointGrdBeam.Beam.SkewAngle;
            // The girder fills the member section and material that AssingData later passes to the
            // joint as support data.
            if (ModelJointGrdBeam.Girder != null) MemberSection = ModelJointGrdBeam.Girder.Section;
            if (ModelJointGrdBeam.Girder != null) MemberPlateMaterial = ModelJointGrdBeam.Girder.Material;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            // Writes the base data first, then Loads under the "Loads" key, then each property
            // under a key equal to its name; Load reads these exact keys, so renaming one leaves
            // data already stored under the old key unread.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("Dc1", Dc1);
            Data.Write("Ct", Ct);
            Data.Write("MemberSection", MemberSection);
            Data.Write("MemberPlateMaterial", MemberPlateMaterial);
            Data.Write("TopFPlateL", TopFPlateL);
            Data.Write("TopFPlateB", TopFPlateB);
            Data.Write("TopFPlateTp", TopFPlateTp);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            // Enums are written as their int values and cast back in Load, so renumbering the
            // members of these enums changes how stored data is read.
            Data.Write("FPlateBeamPlateBoltsBolted", (int)FPlateBeamPlateBoltsBolted);
            Data.Write("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
            Data.Write("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
            Data.Write("FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
            Data.Write("FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
            Data.Write("FPlateTopFPlateLev", FPlateTopFPlateLev);
            Data.Write("FPlateTopFPlateLeh", FPlateTopFPlateLeh);
            Data.Write("FPlateTopef", FPlateTopef);
            Data.Write("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
            Data.Write("FPlateArrangeF", (int)FPlateArrangeF);
            Data.Write("FPlateBeamPlateWeldsWeldSize", FPlateBeamPlateWeldsWeldSize);
            Data.Write("TopWeldSetback", TopWeldSetback);
            Data.Write("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
            Data.Write("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
            Data.Write("MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
        }

        public override void Load(IData Data)
        {
            // Reads in the same order Save writes: base data, then Loads, then the properties.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each Read receives the key used by Save along with the property's current value.
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            Dc1 = Data.Read("Dc1", Dc1);
            Ct = Data.Read("Ct", Ct);
            MemberSection = Data.Read("MemberSection", MemberSection);
            MemberPlateMaterial = Data.Read("MemberPlateMaterial", MemberPlateMaterial);
            TopFPlateL = Data.Read("TopFPlateL", TopFPlateL);
            TopFPlateB = Data.Read("TopFPlateB", TopFPlateB);
            TopFPlateTp = Data.Read("TopFPlateTp", TopFPlateTp);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            // The stored int is cast straight back to the enum; the cast itself does not check the
            // number against the enum's defined members.
            FPlateBeamPlateBoltsBolted = (ConnectionTypes)Data.Read("FPlateBeamPlateBoltsBolted", (int)FPlateBeamPlateBoltsBolted);
            FPlateBeamPlateBoltsBolt = Data.Read("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
            FPlateBeamPlateBoltsNrow = Data.Read("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
            FPlateBeamPlateBoltsSpah = Data.Read("FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
            FPlateBeamPlateBoltsSpav = Data.Read("FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
            FPlateTopFPlateLev = Data.Read("FPlateTopFPlateLev", FPlateTopFPlateLev);
            FPlateTopFPlateLeh = Data.Read("FPlateTopFPlateLeh", FPlateTopFPlateLeh);
            FPlateTopef = Data.Read("FPlateTopef", FPlateTopef);
            FPBeamPlateBoltsBoltHT = (HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            FPBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            FPlateBeamPlateWeldsWeld = Data.Read("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
            FPlateArrangeF = (FilletArrangeType)Data.Read("FPlateArrangeF", (int)FPlateArrangeF);
            FPlateBeamPlateWeldsWeldSize = Data.Read("FPlateBeamPlateWeldsWeldSize", FPlateBeamPlateWeldsWeldSize);
            TopWeldSetback = Data.Read("TopWeldSetback", TopWeldSetback);
            TopFlangePlateWeldType = (WeldTypeDraw)Data.Read("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
            MemberPlateWeldsWeld = Data.Read("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
            MemberPlateWeldsWeldSize = Data.Read("MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
        }
    }
}
