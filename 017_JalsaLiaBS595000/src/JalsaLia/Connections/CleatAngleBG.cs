/*
 * Holds the inputs of a beam-to-girder cleat-angle shear connection and moves them between the
 * editor, saved data, the structural model and the design joint. Each input has an ID from 1 to
 * 49, shared by VariableName, HasError, IsActive, EqualData and AcquireData, so a number must mean
 * the same property in every switch. AssingData pushes the inputs into a ClipAngleJoint and
 * DesignParametersBS and calls UpdateData; AcquireData reads the active ones back. Save and Load
 * key each input by its property name, and AssignModelData overwrites member-related inputs from
 * the model.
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
    /// A beam-to-girder shear connection with one or two cleat angles bolted to the beam web and the
    /// girder web (BS 5950), as CleatAngleBCF/BCW, with the beam placed on the girder by alignment.
    /// </summary>
    [Connection("Bentley.BS.CleatAngleBG", "CA", "CleatAngleBG.html", "{0E7C94A3-61D8-4B2F-A5C0-D84F3B1E6A29}")]
    [BSConnection("Shear", "BeamToGirder", "Angle(s)")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(ClipAngleJoint), typeof(DesignParametersBS))]
    public class CleatAngleBG : SteelConnection
    {
        /// <summary>
        /// Catalogue of sections, materials and bolts. The string inputs hold names that HasError
        /// and AssingData look up through its indexers, and the defaults take its Default entries.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Load table with its own save, load and copy methods. It is created once in the
        /// constructor, AssignDefaultVariablesValue does not touch it, EqualData does not compare
        /// it, and ID 7 only supplies its label.
        /// </summary>
        [Descriptor]
        public LoadsV2AxOpV2MmaxMLT Loads { get; private set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }
        /// <summary>
        /// Defaults to true. AssignModelData replaces it from the model beam when design parameters
        /// with a beam are supplied, and AssingData passes it only to DesignParametersBS.
        /// </summary>
        [Descriptor]
        public bool HasCLTRestraint { get; set; }
        [Descriptor]
        public bool OppositeConnection { get; set; }
        /// <summary>
        /// Sent to the design parameters as HoleDeformation; AcquireData does not read it back.
        /// </summary>
        [Descriptor]
        public bool HoleDef { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Must be above zero (code 6). It goes to the design parameters, not the joint, and
        /// AssignModelData refills it from the model beam's length.
        /// </summary>
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// Alignment of the beam on the girder; only GirderBeamAlignment.Custom makes DistTopGirder
        /// (ID 12) active.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }
        [Descriptor]
        public Quantity DistTopGirder { get; set; }
        /// <summary>
        /// A plain double, not a Quantity; HasError limits its absolute value to 15 (code 3), and
        /// SlopeAngle below is limited to 45 (code 4).
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <summary>
        /// Top cope depth, sent as TopCopeDepth. Together with Ct it forms the top notch only when
        /// both are above zero; Dc2 and Cb do the same for the bottom.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }
        [Descriptor]
        public Quantity Ct { get; set; }
        [Descriptor]
        public Quantity Dc2 { get; set; }
        [Descriptor]
        public Quantity Cb { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// IsActive reports ID 23 as never active, so EqualData and AcquireData skip it. Its
        /// default of true changes only through Load, CopyDataTo or a direct set, yet AssingData
        /// still sends it to the joint and it chooses between the single- and double-angle
        /// pictures.
        /// </summary>
        [Descriptor]
        public bool Double { get; set; }
        [Descriptor]
        public string Angle { get; set; }
        [Descriptor]
        public string CangleMaterial { get; set; }
        /// <summary>
        /// Placement of the angles; only TopLocated makes DistTopEdge (ID 27) active.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        [Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Bolt columns in the beam leg. A value above 1 is what activates the horizontal spacing
        /// BeamPlateBoltsSpaH.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }
        /// <summary>
        /// Edge distances in the angle's beam leg, sent as AngleBeamLeV and AngleBeamLeH; both must
        /// be above zero.
        /// </summary>
        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; }
        [Descriptor]
        public Quantity BeamSidePlateLeh { get; set; }
        /// <summary>
        /// Hole type in the beam, sent as BeamHoleType. BeamSidePlateBoltHT below is the hole type
        /// in the angle's beam leg (AngleBeamHoleType), and each has its own slot direction.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        [Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }
        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }
        /// <summary>
        /// The support leg is given rows only; AssingData always sets its column count to 1.
        /// </summary>
        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity SupSidePlateLev { get; set; }
        [Descriptor]
        public Quantity SupSidePlateLeh { get; set; }
        [Descriptor]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes SupSidePlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// The database is kept before the defaults are assigned, because they read its names. Loads is
        /// created after them, so resetting keeps the load table.
        /// </summary>
        public CleatAngleBG(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2AxOpV2MmaxMLT("Loads");
        }

        private void AssignDefaultVariablesValue()
        {
            // Called both from the constructor and from the ResetToDefaults override. The override
            // does not call the base itself, so the base reset happens only here, and adding a
            // base call there would run it twice.
            base.ResetToDefaults();
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HasCLTRestraint = true;
            OppositeConnection = false;
            HoleDef = true;
            ShearedEdges = false;
            // Default names come from the database's Default entries rather than fixed strings, so
            // they follow whatever catalogue is loaded.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            centered = GirderBeamAlignment.Centered;
            DistTopGirder = Quantity.ParsePersistenceString("50 mm");
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Double = true;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // The centred position keeps DistTopEdge inactive until PosC is set to TopLocated.
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("80 mm");
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows are the lowest counts HasError accepts (fewer columns give
            // 11, fewer rows give 12), and one column leaves SpaH inactive.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            BeamSidePlateLev = Quantity.ParsePersistenceString("40 mm");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.ParallelToForce;
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev = Quantity.ParsePersistenceString("40 mm");
            SupSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.ParallelToForce;
        }

        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// One more than the highest variable ID; the IDs are those the data report reads.
        /// </summary>
        protected override int GetDataCount()
        {
            // Adding an input means raising this count and adding a case for the new ID in every
            // ID switch.
            return 50;
        }

        protected override string VariableName(int ID)
        {
            // Labels are found by ID, and the support-side IDs 40 to 49 reuse several beam-side
            // labels; for example, IDs 28 and 40 both use LABEL_SCR_00000065, so changing one
            // label changes both.
            switch (ID)
            {
                // The trailing comments name the property each ID belongs to, and that pairing
                // must match the other ID switches in this class.
                case 1: return LanguageStrings.BSStrings.LABEL_SCR_0000000C;//IsCorrosionExposed
                case 2: return LanguageStrings.BSStrings.LABEL_SCR_0000000D;//ConsiderStructuralIntegrity
                case 3: return LanguageStrings.BSStrings.LABEL_SCR_00000052;//HasCLTRestraint
                case 4: return LanguageStrings.BSStrings.LABEL_SCR_00000053;//OppositeConnection
                case 5: return LanguageStrings.BSStrings.LABEL_SCR_00000079;//HoleDef
                case 6: return LanguageStrings.BSStrings.LABEL_SCR_00000054;//ShearedEdges
                case 7: return LanguageStrings.BSStrings.LABEL_SCR_00000111;//Loads
                case 8: return LanguageStrings.BSStrings.LABEL_SCR_00000011;//BeamSection
                case 9: return LanguageStrings.BSStrings.LABEL_SCR_00000012;//BeamPlateMaterial
                case 10: return LanguageStrings.BSStrings.LABEL_SCR_00000055;//MemberLength1
                case 11: return LanguageStrings.BSStrings.LABEL_SCR_0000007A;//centered
                case 12: return LanguageStrings.BSStrings.LABEL_SCR_0000007B;//DistTopGirder
                case 13: return LanguageStrings.BSStrings.LABEL_SCR_00000056;//SkewAngle
                case 14: return LanguageStrings.BSStrings.LABEL_SCR_0000000F;//SlopeAngle
                case 15: return LanguageStrings.BSStrings.LABEL_SCR_00000112;//ConnEccHrz
                case 16: return LanguageStrings.BSStrings.LABEL_SCR_00000058;//Setback
                case 17: return LanguageStrings.BSStrings.LABEL_SCR_00000059;//Dc1
                case 18: return LanguageStrings.BSStrings.LABEL_SCR_0000005A;//Ct
                case 19: return LanguageStrings.BSStrings.LABEL_SCR_0000005B;//Dc2
                case 20: return LanguageStrings.BSStrings.LABEL_SCR_0000005C;//Cb
                case 21: return LanguageStrings.BSStrings.LABEL_SCR_0000005D;//SupportSection
                case 22: return LanguageStrings.BSStrings.LABEL_SCR_0000005E;//SupportPlateMaterial
                case 23: return LanguageStrings.BSStrings.LABEL_SCR_00000060;//Double
                case 24: return LanguageStrings.BSStrings.LABEL_SCR_00000061;//Angle
                case 25: return LanguageStrings.BSStrings.LABEL_SCR_00000062;//CangleMaterial
                case 26: return LanguageStrings.BSStrings.LABEL_SCR_00000063;//PosC
                case 27: return LanguageStrings.BSStrings.LABEL_SCR_00000064;//DistTopEdge
                case 28: return LanguageStrings.BSStrings.LABEL_SCR_00000065;//BeamPlateBoltsBolted
                case 29: return LanguageStrings.BSStrings.LABEL_JOA_00000001;//BeamPlateBoltsBolt
                case 30: return LanguageStrings.BSStrings.LABEL_SCR_00000066;//BeamPlateBoltsNcol
                case 31: return LanguageStrings.BSStrings.LABEL_SCR_00000067;//BeamPlateBoltsNrow
                case 32: return LanguageStrings.BSStrings.LABEL_SCR_00000068;//BeamPlateBoltsSpaH
                case 33: return LanguageStrings.BSStrings.LABEL_SCR_00000069;//BeamPlateBoltsSpaV
                case 34: return LanguageStrings.BSStrings.LABEL_SCR_0000006A;//BeamSidePlateLev
                case 35: return LanguageStrings.BSStrings.LABEL_SCR_0000006B;//BeamSidePlateLeh
                case 36: return LanguageStrings.BSStrings.LABEL_SCR_0000006C;//BeamPlateBoltsBoltHT
                case 37: return LanguageStrings.BSStrings.LABEL_SCR_0000006D;//BeamPlateBoltsBoltVertSlot
                case 38: return LanguageStrings.BSStrings.LABEL_SCR_0000006E;//BeamSidePlateBoltHT
                case 39: return LanguageStrings.BSStrings.LABEL_SCR_0000006F;//BeamSidePlateBoltVertSlot
                case 40: return LanguageStrings.BSStrings.LABEL_SCR_00000065;//SupportPlateBoltsBolted
                case 41: return LanguageStrings.BSStrings.LABEL_JOA_00000001;//SupportPlateBoltsBolt
                case 42: return LanguageStrings.BSStrings.LABEL_SCR_00000067;//SupportPlateBoltsNrow
                case 43: return LanguageStrings.BSStrings.LABEL_SCR_00000069;//SupportPlateBoltsSpaV
                case 44: return LanguageStrings.BSStrings.LABEL_SCR_0000006A;//SupSidePlateLev
                case 45: return LanguageStrings.BSStrings.LABEL_SCR_0000006B;//SupSidePlateLeh
                case 46: return LanguageStrings.BSStrings.LABEL_SCR_00000070;//SupportPlateBoltsBoltHT
                case 47: return LanguageStrings.BSStrings.LABEL_SCR_00000071;//SupportPlateBoltsBoltVertSlot
                case 48: return LanguageStrings.BSStrings.LABEL_SCR_0000006E;//SupSidePlateBoltHT
                case 49: return LanguageStrings.BSStrings.LABEL_SCR_0000006F;//SupSidePlateBoltVertSlot
                // ID 0 or anything above 49 gives an empty label.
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
            // Only IDs with a range or catalogue rule are listed; every other ID falls through to
            // null. The checks within a case run in order, so the first failing rule decides the
            // code.
            switch (ID)
            {
                case 8:
                    // The blank test runs before the catalogue lookup, so the indexer never
                    // receives a null or whitespace name. A name that is found but has another
                    // shape gives 8.
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 8;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 19;
                    break;
                case 10:
                    // Written as !(x > 0) rather than x <= 0, so a NaN length is also reported.
                    // For example, 0 mm gives 6.
                    if (!(MemberLength1.ToDouble() > 0)) return 6;
                    break;
                case 12:
                    // Zero is allowed here, and code 5 is only for negative or NaN values, unlike
                    // the lengths checked with code 6.
                    if (!(DistTopGirder.ToDouble() >= 0)) return 5;
                    break;
                case 13:
                    // Math.Abs makes -10 and 10 pass alike, while 16 or -16 gives code 3. The
                    // MathEx.ZERO margin is added to the 15 limit.
                    if (!(Math.Abs(SkewAngle) < 15 + MathEx.ZERO)) return 3;
                    break;
                case 14:
                    if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO)) return 4;
                    break;
                case 16:
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 17:
                    if (!(Dc1.ToDouble() >= 0)) return 5;
                    break;
                case 18:
                    if (!(Ct.ToDouble() >= 0)) return 5;
                    break;
                case 19:
                    if (!(Dc2.ToDouble() >= 0)) return 5;
                    break;
                case 20:
                    if (!(Cb.ToDouble() >= 0)) return 5;
                    break;
                case 21:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 8;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 19;
                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(Angle)) return 0;
                    if (mDatabase.Sections[Angle] == null) return 1;
                    // The angle is checked with ValidSection instead of a shape test and reports
                    // 18.
                    if (!ValidSection(Angle)) return 18;
                    break;
                case 25:
                    if (string.IsNullOrWhiteSpace(CangleMaterial)) return 0;
                    if (mDatabase.Materials[CangleMaterial] == null) return 1;
                    if (!ValidMaterial(CangleMaterial)) return 19;
                    break;
                case 27:
                    if (!(DistTopEdge.ToDouble() > 0)) return 6;
                    break;
                case 29:
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(BeamPlateBoltsBolt)) return 21;
                    break;
                case 30:
                    // Counts are ints, so there is no NaN case; zero or negative columns give 11.
                    if (BeamPlateBoltsNcol < 1) return 11;
                    break;
                case 31:
                    // A single row gives 12; two rows is the minimum on both the beam side and the
                    // support side (ID 42).
                    if (BeamPlateBoltsNrow < 2) return 12;
                    break;
                case 32:
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0)) return 6;
                    break;
                case 33:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0)) return 6;
                    break;
                case 34:
                    if (!(BeamSidePlateLev.ToDouble() > 0)) return 6;
                    break;
                case 35:
                    if (!(BeamSidePlateLeh.ToDouble() > 0)) return 6;
                    break;
                case 41:
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(SupportPlateBoltsBolt)) return 21;
                    break;
                case 42:
                    if (SupportPlateBoltsNrow < 2) return 12;
                    break;
                case 43:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0)) return 6;
                    break;
                case 44:
                    if (!(SupSidePlateLev.ToDouble() > 0)) return 6;
                    break;
                case 45:
                    if (!(SupSidePlateLeh.ToDouble() > 0)) return 6;
                    break;
            }
            // Null means no error, including for IDs with no rule.
            return null;
        }

        public override bool IsActive(int ID)
        {
            // An inactive input is skipped by EqualData and AcquireData. IDs not listed here defer
            // to the base class.
            switch (ID)
            {
                case 12: return centered == GirderBeamAlignment.Custom;//DistTopGirder
                // Double and the two Bolted selectors (IDs 28 and 40) are never active. The
                // selectors therefore keep their default Bolted unless loaded or copied, and that
                // keeps the bolt inputs that depend on them active.
                case 23: return false;//Double
                case 27: return PosC == ConnectionPosition.TopLocated;//DistTopEdge
                case 28: return false;//BeamPlateBoltsBolted
                case 29: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;//BeamPlateBoltsBolt
                case 30: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;//BeamPlateBoltsNcol
                case 31: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;//BeamPlateBoltsNrow
                // Horizontal spacing needs at least two columns; with Ncol of 1 it is inactive.
                case 32: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;//BeamPlateBoltsSpaH
                case 33: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;//BeamPlateBoltsSpaV
                case 34: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;//BeamSidePlateLev
                case 35: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;//BeamSidePlateLeh
                case 36: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;//BeamPlateBoltsBoltHT
                // The slot direction is active only for short or long slotted holes; standard
                // holes leave it inactive.
                case 37: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.ShortSlot || BeamPlateBoltsBoltHT == HoleTypes.LongSlot);//BeamPlateBoltsBoltVertSlot
                case 38: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;//BeamSidePlateBoltHT
                case 39: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.ShortSlot || BeamSidePlateBoltHT == HoleTypes.LongSlot);//BeamSidePlateBoltVertSlot
                case 40: return false;//SupportPlateBoltsBolted
                case 41: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;//SupportPlateBoltsBolt
                case 42: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;//SupportPlateBoltsNrow
                case 43: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;//SupportPlateBoltsSpaV
                case 44: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;//SupSidePlateLev
                case 45: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;//SupSidePlateLeh
                case 46: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;//SupportPlateBoltsBoltHT
                case 47: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.ShortSlot || SupportPlateBoltsBoltHT == HoleTypes.LongSlot);//SupportPlateBoltsBoltVertSlot
                case 48: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;//SupSidePlateBoltHT
                case 49: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.ShortSlot || SupSidePlateBoltHT == HoleTypes.LongSlot);//SupSidePlateBoltVertSlot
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
            CleatAngleBG dest = (CleatAngleBG)Target;
            // Every input is copied whether active or not, unlike EqualData and AcquireData, so
            // inactive values carry over too.
            dest.IsCorrosionExposed = IsCorrosionExposed;
            dest.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            dest.HasCLTRestraint = HasCLTRestraint;
            dest.OppositeConnection = OppositeConnection;
            dest.HoleDef = HoleDef;
            dest.ShearedEdges = ShearedEdges;
            dest.BeamSection = BeamSection;
            dest.BeamPlateMaterial = BeamPlateMaterial;
            dest.MemberLength1 = MemberLength1;
            dest.centered = centered;
            dest.DistTopGirder = DistTopGirder;
            dest.SkewAngle = SkewAngle;
            dest.SlopeAngle = SlopeAngle;
            dest.ConnEccHrz = ConnEccHrz;
            dest.Setback = Setback;
            dest.Dc1 = Dc1;
            dest.Ct = Ct;
            dest.Dc2 = Dc2;
            dest.Cb = Cb;
            dest.SupportSection = SupportSection;
            dest.SupportPlateMaterial = SupportPlateMaterial;
            dest.Double = Double;
            dest.Angle = Angle;
            dest.CangleMaterial = CangleMaterial;
            dest.PosC = PosC;
            dest.DistTopEdge = DistTopEdge;
            dest.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            dest.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            dest.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            dest.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            dest.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            dest.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            dest.BeamSidePlateLev = BeamSidePlateLev;
            dest.BeamSidePlateLeh = BeamSidePlateLeh;
            dest.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            dest.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            dest.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            dest.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            dest.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            dest.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            dest.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            dest.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            dest.SupSidePlateLev = SupSidePlateLev;
            dest.SupSidePlateLeh = SupSidePlateLeh;
            dest.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            dest.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            dest.SupSidePlateBoltHT = SupSidePlateBoltHT;
            dest.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            // The table is copied into the target's own Loads object, which the target's
            // constructor created; the reference itself is not replaced, because the setter is
            // private.
            Loads.CopyDataTo(dest.Loads);
        }

        /// <summary>
        /// Only the inputs active on this connection are compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A null Other or one of another class gives false instead of throwing.
            CleatAngleBG data = Other as CleatAngleBG;
            if (data == null) return false;
            // Each check asks this instance's IsActive, so the set of compared inputs follows this
            // connection's own selections, not the other's.
            if (IsActive(1) && data.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(2) && data.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) return false;
            if (IsActive(3) && data.HasCLTRestraint != HasCLTRestraint) return false;
            if (IsActive(4) && data.OppositeConnection != OppositeConnection) return false;
            if (IsActive(5) && data.HoleDef != HoleDef) return false;
            if (IsActive(6) && data.ShearedEdges != ShearedEdges) return false;
            // Catalogue names compare without regard to case, so "abc" and "ABC" count as equal.
            if (IsActive(8) && !string.Equals(data.BeamSection, BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !string.Equals(data.BeamPlateMaterial, BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && data.MemberLength1 != MemberLength1) return false;
            if (IsActive(11) && data.centered != centered) return false;
            if (IsActive(12) && data.DistTopGirder != DistTopGirder) return false;
            // Angles compare within the MathEx.ZERO tolerance instead of by exact equality.
            if (IsActive(13) && Math.Abs(data.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(14) && Math.Abs(data.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(15) && data.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(16) && data.Setback != Setback) return false;
            if (IsActive(17) && data.Dc1 != Dc1) return false;
            if (IsActive(18) && data.Ct != Ct) return false;
            if (IsActive(19) && data.Dc2 != Dc2) return false;
            if (IsActive(20) && data.Cb != Cb) return false;
            if (IsActive(21) && !string.Equals(data.SupportSection, SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22) && !string.Equals(data.SupportPlateMaterial, SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && data.Double != Double) return false;
            if (IsActive(24) && !string.Equals(data.Angle, Angle, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(25) && !string.Equals(data.CangleMaterial, CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26) && data.PosC != PosC) return false;
            if (IsActive(27) && data.DistTopEdge != DistTopEdge) return false;
            if (IsActive(28) && data.BeamPlateBoltsBolted != BeamPlateBoltsBolted) return false;
            if (IsActive(29) && !string.Equals(data.BeamPlateBoltsBolt, BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(30) && data.BeamPlateBoltsNcol != BeamPlateBoltsNcol) return false;
            if (IsActive(31) && data.BeamPlateBoltsNrow != BeamPlateBoltsNrow) return false;
            if (IsActive(32) && data.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) return false;
            if (IsActive(33) && data.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) return false;
            if (IsActive(34) && data.BeamSidePlateLev != BeamSidePlateLev) return false;
            if (IsActive(35) && data.BeamSidePlateLeh != BeamSidePlateLeh) return false;
            if (IsActive(36) && data.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false;
            if (IsActive(37) && data.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(38) && data.BeamSidePlateBoltHT != BeamSidePlateBoltHT) return false;
            if (IsActive(39) && data.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) return false;
            if (IsActive(40) && data.SupportPlateBoltsBolted != SupportPlateBoltsBolted) return false;
            if (IsActive(41) && !string.Equals(data.SupportPlateBoltsBolt, SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(42) && data.SupportPlateBoltsNrow != SupportPlateBoltsNrow) return false;
            if (IsActive(43) && data.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) return false;
            if (IsActive(44) && data.SupSidePlateLev != SupSidePlateLev) return false;
            if (IsActive(45) && data.SupSidePlateLeh != SupSidePlateLeh) return false;
            if (IsActive(46) && data.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) return false;
            if (IsActive(47) && data.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) return false;
            if (IsActive(48) && data.SupSidePlateBoltHT != SupSidePlateBoltHT) return false;
            if (IsActive(49) && data.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The joint must be a ClipAngleJoint. The parameters may be of another type or null,
            // in which case only the joint is filled.
            ClipAngleJoint joint = Joint as ClipAngleJoint;
            DesignParametersBS parameters = DesignParameters as DesignParametersBS;
            // The angles take one bolt column on the girder side and their long legs on the beam.
            joint.SupportPositionType = JointType.BeamToGirder;
            joint.AngleSupportNcol = 1;
            joint.ShortSideOnBeam = false;
            if (parameters != null) parameters.IsCorrosionExposed = IsCorrosionExposed;
            if (parameters != null) parameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (parameters != null) parameters.HasCLTRestraint = HasCLTRestraint;
            // OppositeConnection feeds both the joint and the parameters, under different names.
            joint.HasOppositeBeam = OppositeConnection;
            if (parameters != null) parameters.HasOppositeConnectionOnWeb = OppositeConnection;
            if (parameters != null) parameters.HoleDeformation = HoleDef;
            if (parameters != null) parameters.ShearedEdges = ShearedEdges;
            // Names are resolved to catalogue items through the database indexers; codes 0 and 1
            // in HasError flag the names that would find no entry.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            if (parameters != null) parameters.MemberLength1 = MemberLength1.ToDouble();
            joint.CenteredMembers = centered;
            joint.DistTopGirder = DistTopGirder.ToDouble();
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            joint.Setback = Setback.ToDouble();
            // Dc1 and Ct map to the top cope depth and length, and Dc2 and Cb to the bottom cope;
            // the notch picture selectors read them the same way.
            joint.TopCopeDepth = Dc1.ToDouble();
            joint.TopCopeLength = Ct.ToDouble();
            joint.BottomCopeDepth = Dc2.ToDouble();
            joint.BottomCopeLength = Cb.ToDouble();
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.DoubleAngle = Double;
            joint.Section = mDatabase.Sections[Angle];
            joint.Material = mDatabase.Materials[CangleMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            joint.BeamConnectionType = BeamPlateBoltsBolted;
            joint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            joint.AngleBeamNcol = BeamPlateBoltsNcol;
            joint.AngleBeamNrow = BeamPlateBoltsNrow;
            joint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            joint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            joint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            joint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            joint.BeamHoleType = BeamPlateBoltsBoltHT;
            joint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            joint.AngleBeamHoleType = BeamSidePlateBoltHT;
            joint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            joint.SupportConnectionType = SupportPlateBoltsBolted;
            joint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            joint.AngleSupportNrow = SupportPlateBoltsNrow;
            joint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            joint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            joint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            joint.SupportHoleType = SupportPlateBoltsBoltHT;
            joint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            joint.AngleSupportHoleType = SupSidePlateBoltHT;
            joint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            // UpdateData is called last, after every input has been set, so it sees the complete
            // set.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads back the active inputs the joint holds; a missing catalogue item keeps the current name.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            ClipAngleJoint joint = Joint as ClipAngleJoint;
            // Flags such as IsCorrosionExposed are not read back, and DesignParameters is not used
            // here; OppositeConnection returns from the joint's HasOppositeBeam.
            if (IsActive(4)) OppositeConnection = joint.HasOppositeBeam;
            if (IsActive(8) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(9) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(11)) centered = joint.CenteredMembers;
            // FromSample builds the new Quantity from the joint's number, with the current value
            // passed as the sample.
            if (IsActive(12)) DistTopGirder = Quantity.FromSample(joint.DistTopGirder, DistTopGirder);
            if (IsActive(13)) SkewAngle = joint.SkewAngle;
            if (IsActive(14)) SlopeAngle = joint.SlopeAngle;
            if (IsActive(15)) ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(16)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(17)) Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
            if (IsActive(18)) Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
            if (IsActive(19)) Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
            if (IsActive(20)) Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
            if (IsActive(21) && joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(22) && joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(23)) Double = joint.DoubleAngle;
            if (IsActive(24) && joint.Section != null) Angle = joint.Section.Name;
            if (IsActive(25) && joint.Material != null) CangleMaterial = joint.Material.Name;
            if (IsActive(26)) PosC = joint.PosOfConnection;
            if (IsActive(27)) DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            if (IsActive(28)) BeamPlateBoltsBolted = joint.BeamConnectionType;
            if (IsActive(29) && joint.BoltsBeam != null) BeamPlateBoltsBolt = joint.BoltsBeam.Name;
            if (IsActive(30)) BeamPlateBoltsNcol = joint.AngleBeamNcol;
            if (IsActive(31)) BeamPlateBoltsNrow = joint.AngleBeamNrow;
            if (IsActive(32)) BeamPlateBoltsSpaH = Quantity.FromSample(joint.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(33)) BeamPlateBoltsSpaV = Quantity.FromSample(joint.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive(34)) BeamSidePlateLev = Quantity.FromSample(joint.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive(35)) BeamSidePlateLeh = Quantity.FromSample(joint.AngleBeamLeH, BeamSidePlateLeh);
            if (IsActive(36)) BeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive(37)) BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive(38)) BeamSidePlateBoltHT = joint.AngleBeamHoleType;
            if (IsActive(39)) BeamSidePlateBoltVertSlot = joint.AngleBeamVertSlot;
            if (IsActive(40)) SupportPlateBoltsBolted = joint.SupportConnectionType;
            if (IsActive(41) && joint.BoltsSupport != null) SupportPlateBoltsBolt = joint.BoltsSupport.Name;
            if (IsActive(42)) SupportPlateBoltsNrow = joint.AngleSupportNrow;
            if (IsActive(43)) SupportPlateBoltsSpaV = Quantity.FromSample(joint.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive(44)) SupSidePlateLev = Quantity.FromSample(joint.AngleSupportLeV, SupSidePlateLev);
            if (IsActive(45)) SupSidePlateLeh = Quantity.FromSample(joint.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive(46)) SupportPlateBoltsBoltHT = joint.SupportHoleType;
            if (IsActive(47)) SupportPlateBoltsBoltVertSlot = joint.SupportVertSlot;
            if (IsActive(48)) SupSidePlateBoltHT = joint.AngleSupportHoleType;
            if (IsActive(49)) SupSidePlateBoltVertSlot = joint.AngleSupportVertSlot;
        }

        public override void Save(IData Data)
        {
            // Base state is written first, and Load reads it first in the same way. Each input is
            // keyed by its property name, and those keys must match the ones in Load exactly.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HasCLTRestraint", HasCLTRestraint);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            // Enums are stored as ints, so renumbering GirderBeamAlignment or the other stored
            // enums changes the meaning of saved values.
            Data.Write("centered", (int)centered);
            QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("Double", Double);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }

        public override void Load(IData Data)
        {
            // Each Read receives the current value as its second argument, so the values held
            // before Load are what it passes for every key.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            Double = Data.Read("Double", Double);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }

        /// <summary>
        /// Fills the beam and girder inputs from the structural model; a missing member leaves its inputs
        /// unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must be an IModelJointGirderBeam. ModelDesignParameters may be of another
            // type, in which case HasCLTRestraint keeps its value.
            IModelJointGirderBeam mJoint = ModelJoint as IModelJointGirderBeam;
            IModelJointDesignSupportBeamBS mParameters = ModelDesignParameters as IModelJointDesignSupportBeamBS;
            if (mParameters != null && mParameters.Beam != null) HasCLTRestraint = mParameters.Beam.HasCLTRestraint;
            // OppositeConnection is taken from the model even when the beam or the girder is
            // absent.
            OppositeConnection = mJoint.HasOppositeConnection;
            if (mJoint.Beam != null)
            {
                // The model beam sets the beam section, material, length, angles and setback;
                // copes, bolts and angles stay as they were.
                BeamSection = mJoint.Beam.Section;
                BeamPlateMaterial = mJoint.Beam.Material;
                MemberLength1 = Quantity.FromSample(mJoint.Beam.Length, MemberLength1);
                SkewAngle = mJoint.Beam.SkewAngle;
                SlopeAngle = mJoint.Beam.SlopeAngle;
                Setback = Quantity.FromSample(mJoint.Beam.SetBack, Setback);
            }
            if (mJoint.Girder != null)
            {
                // The girder supplies only the support section and material.
                SupportSection = mJoint.Girder.Section;
                SupportPlateMaterial = mJoint.Girder.Material;
            }
        }

        /// <summary>
        /// The picture selectors follow the bolting and the angles, as CleatAngleBCF's do.
        /// </summary>
        public bool CnxCleatDoubleAngle_Visible() { return Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted; }
        /// <summary>
        /// The single-angle picture needs Double to be false, which, with ID 23 never active, comes
        /// only from loaded, copied or directly set data.
        /// </summary>
        public bool CnxCleatSingleAngle_Visible() { return !Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted; }
        public bool CnxCleatAngleBG_Visible() { return BeamPlateBoltsBolted == ConnectionTypes.Bolted; }
        /// <summary>
        /// At most one notch picture shows, and a cope counts only when both its depth and its
        /// length are above zero. For example, Dc1=50 and Ct=100 with Dc2=0 gives the top-notch
        /// picture, while all four above zero gives the double-notch picture instead.
        /// </summary>
        public bool CnxSingleNotchedSup_Visible() { return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0); }
        public bool CnxSingleNotchedInf_Visible() { return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0); }
        public bool CnxDoubleNotched_Visible() { return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0; }
        /// <summary>
        /// The angle length shows when either side is bolted.
        /// </summary>
        public bool ConnectorAngleLength_Visible() { return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted; }
        public bool DistTopEdge_Visible() { return PosC != ConnectionPosition.TopLocated; }

        /// <summary>
        /// Lists every reason the model joint cannot take this connection: 22 members not prismatic,
        /// 29 flanges not symmetric, 30 beam sloped.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointGirderBeam joint = ModelJoint as IModelJointGirderBeam;
            // Every failing check is collected instead of stopping at the first, so a
            // non-prismatic, sloped beam returns {22, 30}.
            List<int> errors = new List<int>();
            if (!joint.AreMembersPrismatic) errors.Add(22);
            if (!joint.AreSymmetricFlangesMembers) errors.Add(29);
            // The slope is checked only when a beam is present.
            if (joint.Beam != null && joint.Beam.HasSlopeAngle) errors.Add(30);
            // Errors is always assigned, and it is empty exactly when the method returns true.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
