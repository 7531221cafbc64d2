/*
 * Holds the inputs of a fin-plate shear connection from a beam web to a column face, and moves
 * them between the input screen, stored data, the design joint and the structural model. Each
 * input is a descriptor property with a numeric ID from 1 to 39, with 7 unused. VariableName,
 * HasError, IsActive, EqualData and AcquireData all key on the same IDs. Catalogue names are
 * resolved through the database kept from the constructor. AssingData pushes the inputs onto a
 * SinglePlateJoint and DesignParametersBS, and AcquireData reads the joint's values back. Save and
 * Load persist them under string keys, and AssignModelData fills the member inputs from a
 * beam-to-column-flange model joint.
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
    /// A fin plate welded to a column flange (or a hollow-section column face) and bolted to the beam web
    /// (BS 5950); always a standard plate, designed by 017's FinPlateDesignBS.
    /// </summary>
    [Connection("Bentley.BS.FinPlateBCF", "FinP", "FinPlateBCF.html", "{B8E5D6C1-47A2-4F39-8D0E-2C6B9A41F7D3}")]
    [BSConnection("Shear", "BeamToColumnFlange", "Single plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersBS))]
    public class FinPlateBCF : SteelConnection
    {
        /// <summary>
        /// Set once in the constructor and read by the defaults, HasError and AssingData, which
        /// look up section, material, bolt and weld names in it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The private setter is used only by the constructor, so CopyDataTo and Load fill this one
        /// table in place rather than replacing it.
        /// </summary>
        [Descriptor]
        public LoadsV2AxMmaxMLT Loads { get; private set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }
        [Descriptor]
        public bool HasCLTRestraint { get; set; }
        [Descriptor]
        public bool HoleDef { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// Stored as a catalogue name; HasError treats a name the database indexer returns null for
        /// as code 1.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Goes to the design parameters only, never to the joint, and must be positive.
        /// </summary>
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// A plain double: HasError bounds its absolute value, and EqualData compares it within
        /// MathEx.ZERO rather than exactly.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double slopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEcc { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <summary>
        /// dc1 and ct form one pair and dc2 and cb the other; AssingData sends them as
        /// TopCopeDepth/TopCopeLength and BottomCopeDepth/BottomCopeLength.
        /// </summary>
        [Descriptor]
        public Quantity dc1 { get; set; }
        [Descriptor]
        public Quantity ct { get; set; }
        [Descriptor]
        public Quantity dc2 { get; set; }
        [Descriptor]
        public Quantity cb { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        [Descriptor]
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public Quantity plateTp { get; set; }
        [Descriptor]
        public string PlateMaterial { get; set; }
        /// <summary>
        /// Only TopLocated makes DistTopPlateEdge an active input.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopPlateEdge { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// HasError requires at least 2 rows and 1 column; SpaH is active only when Ncol is above
        /// 1.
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
        /// Sent to the joint as DistanceBoltLineWeldLine.
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }
        /// <summary>
        /// The paired slot direction is active only when this is ShortSlot or LongSlot.
        /// </summary>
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

        /// <summary>
        /// The database is kept before the defaults are assigned, because they read its names. Loads is
        /// created after them, so resetting keeps the load table.
        /// </summary>
        public FinPlateBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2AxMmaxMLT("Loads");
        }

        private void AssignDefaultVariablesValue()
        {
            // Calls the base version explicitly because this class's ResetToDefaults override
            // calls this method; calling the override here would recurse without end.
            base.ResetToDefaults();
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HasCLTRestraint = true;
            HoleDef = false;
            ShearedEdges = false;
            // Catalogue defaults are read from the database, so they follow whatever the database
            // marks as its default section, steel, bolt and weld.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Parsed from a persistence string, so each default carries its unit with it.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0;
            slopeAngle = 0;
            ConnEcc = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            dc1 = Quantity.ParsePersistenceString("0 mm");
            ct = Quantity.ParsePersistenceString("0 mm");
            dc2 = Quantity.ParsePersistenceString("0 mm");
            cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            plateTp = Quantity.ParsePersistenceString("10 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PosC = ConnectionPosition.CenterLocated;
            // Set even though it is inactive while PosC is CenterLocated, so switching to
            // TopLocated starts from this value.
            DistTopPlateEdge = Quantity.ParsePersistenceString("70 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Three rows and one column pass HasError's minimums, and with one column SpaH starts
            // inactive.
            Nrow = 3;
            Ncol = 1;
            SpaH = Quantity.ParsePersistenceString("60 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("40 mm");
            A = Quantity.ParsePersistenceString("50 mm");
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Vertical;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Vertical;
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        public override void ResetToDefaults()
        {
            // Loads is not recreated here, so a reset keeps the load table.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// One more than the highest variable ID; the IDs are those the data report reads.
        /// </summary>
        protected override int GetDataCount()
        {
            return 40;
        }

        protected override string VariableName(int ID)
        {
            // The trailing comments name the property each ID stands for. IDs 0 and 7, and
            // anything above 39, fall to the default and give an empty name.
            switch (ID)
            {
                case 1: return LanguageStrings.BSStrings.LABEL_SCR_0000000C;//IsCorrosionExposed
                case 2: return LanguageStrings.BSStrings.LABEL_SCR_0000000D;//ConsiderStructuralIntegrity
                case 3: return LanguageStrings.BSStrings.LABEL_SCR_00000052;//HasCLTRestraint
                case 4: return LanguageStrings.BSStrings.LABEL_SCR_00000053;//HoleDef
                case 5: return LanguageStrings.BSStrings.LABEL_SCR_00000054;//ShearedEdges
                case 6: return LanguageStrings.BSStrings.LABEL_SCR_00000111;//Loads
                case 8: return LanguageStrings.BSStrings.LABEL_SCR_00000011;//BeamSection
                case 9: return LanguageStrings.BSStrings.LABEL_SCR_00000012;//BeamPlateMaterial
                case 10: return LanguageStrings.BSStrings.LABEL_SCR_00000055;//MemberLength1
                case 11: return LanguageStrings.BSStrings.LABEL_SCR_00000056;//SkewAngle
                case 12: return LanguageStrings.BSStrings.LABEL_SCR_0000000F;//slopeAngle
                case 13: return LanguageStrings.BSStrings.LABEL_SCR_00000112;//ConnEcc
                case 14: return LanguageStrings.BSStrings.LABEL_SCR_00000058;//Setback
                case 15: return LanguageStrings.BSStrings.LABEL_SCR_00000059;//dc1
                case 16: return LanguageStrings.BSStrings.LABEL_SCR_0000005A;//ct
                case 17: return LanguageStrings.BSStrings.LABEL_SCR_0000005B;//dc2
                case 18: return LanguageStrings.BSStrings.LABEL_SCR_0000005C;//cb
                case 19: return LanguageStrings.BSStrings.LABEL_SCR_0000005D;//SupportSection
                case 20: return LanguageStrings.BSStrings.LABEL_SCR_0000005E;//SupportPlateMaterial
                case 21: return LanguageStrings.BSStrings.LABEL_SCR_0000005F;//ColumnEnd
                case 22: return LanguageStrings.BSStrings.LABEL_SCR_00000019;//plateTp
                case 23: return LanguageStrings.BSStrings.LABEL_SCR_00000062;//PlateMaterial
                case 24: return LanguageStrings.BSStrings.LABEL_SCR_000000AF;//PosC
                case 25: return LanguageStrings.BSStrings.LABEL_SCR_00000064;//DistTopPlateEdge
                case 26: return LanguageStrings.BSStrings.LABEL_JOA_00000001;//Bolt
                case 27: return LanguageStrings.BSStrings.LABEL_SCR_00000067;//Nrow
                case 28: return LanguageStrings.BSStrings.LABEL_SCR_000000B0;//Ncol
                case 29: return LanguageStrings.BSStrings.LABEL_SCR_00000068;//SpaH
                case 30: return LanguageStrings.BSStrings.LABEL_SCR_00000069;//SpaV
                case 31: return LanguageStrings.BSStrings.LABEL_SCR_0000006A;//Lev
                case 32: return LanguageStrings.BSStrings.LABEL_SCR_0000006B;//Leh
                case 33: return LanguageStrings.BSStrings.LABEL_SCR_000000B1;//A
                case 34: return LanguageStrings.BSStrings.LABEL_SCR_0000002A;//PlateBoltsHT
                case 35: return LanguageStrings.BSStrings.LABEL_SCR_0000002B;//PlateBoltsVertSlot
                case 36: return LanguageStrings.BSStrings.LABEL_SCR_0000006C;//BeamPlateBoltsHT
                case 37: return LanguageStrings.BSStrings.LABEL_SCR_0000006D;//BeamPlateBoltsVertSlot
                case 38: return LanguageStrings.BSStrings.LABEL_SCR_0000008C;//Weld
                case 39: return LanguageStrings.BSStrings.LABEL_SCR_000000B2;//WeldSize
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
            // Checks run in order and the first failure returns. For example, a blank BeamSection
            // gives 0 before any lookup, and an unknown name gives 1 before its shape is tested.
            // IDs without a case, such as 13, 21, 24 and 34 to 37, are always accepted.
            switch (ID)
            {
                case 8:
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
                    // Written as a negated comparison, so NaN is rejected too, because every
                    // comparison with NaN is false; 0 mm also gives 6.
                    if (!(MemberLength1.ToDouble() > 0)) return 6;
                    break;
                case 11:
                    // Math.Abs makes the bound symmetric: both -20 and 20 give 3, while -10
                    // passes.
                    if (!(Math.Abs(SkewAngle) < 15 + MathEx.ZERO)) return 3;
                    break;
                case 12:
                    // Same form as the skew check, with 45 as the bound and 4 as the code.
                    if (!(Math.Abs(slopeAngle) < 45 + MathEx.ZERO)) return 4;
                    break;
                case 14:
                    // Zero is accepted here, unlike the strictly positive inputs; ConnEcc has no
                    // check at all, so it may be negative.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 15:
                    // A zero cope depth or length is valid, and the picture methods below read
                    // zero as no cope.
                    if (!(dc1.ToDouble() >= 0)) return 5;
                    break;
                case 16:
                    if (!(ct.ToDouble() >= 0)) return 5;
                    break;
                case 17:
                    if (!(dc2.ToDouble() >= 0)) return 5;
                    break;
                case 18:
                    if (!(cb.ToDouble() >= 0)) return 5;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 8;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 19;
                    break;
                case 22:
                    if (!(plateTp.ToDouble() > 0)) return 6;
                    break;
                case 23:
                    if (string.IsNullOrWhiteSpace(PlateMaterial)) return 0;
                    if (mDatabase.Materials[PlateMaterial] == null) return 1;
                    if (!ValidMaterial(PlateMaterial)) return 19;
                    break;
                case 25:
                    if (!(DistTopPlateEdge.ToDouble() > 0)) return 6;
                    break;
                case 26:
                    if (string.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (mDatabase.Bolts[Bolt] == null) return 1;
                    if (!ValidBolt(Bolt)) return 21;
                    break;
                case 27:
                    // A single row gives 12; two rows is the minimum.
                    if (Nrow < 2) return 12;
                    break;
                case 28:
                    // Zero columns gives 11.
                    if (Ncol < 1) return 11;
                    break;
                case 29:
                    // This check does not consult IsActive, so it runs on SpaH whatever Ncol is.
                    if (!(SpaH.ToDouble() > 0)) return 6;
                    break;
                case 30:
                    if (!(SpaV.ToDouble() > 0)) return 6;
                    break;
                case 31:
                    if (!(Lev.ToDouble() > 0)) return 6;
                    break;
                case 32:
                    if (!(Leh.ToDouble() > 0)) return 6;
                    break;
                case 33:
                    if (!(A.ToDouble() > 0)) return 6;
                    break;
                case 38:
                    if (string.IsNullOrWhiteSpace(Weld)) return 0;
                    if (mDatabase.Welds[Weld] == null) return 1;
                    if (!ValidWelds(Weld)) return 20;
                    break;
                case 39:
                    if (!(WeldSize.ToDouble() > 0)) return 6;
                    break;
            }
            // Reached when no check failed, including for every ID the switch does not list.
            return null;
        }

        public override bool IsActive(int ID)
        {
            // Inputs listed here depend on other inputs; every other ID defers to the base class.
            switch (ID)
            {
                case 25: return PosC == ConnectionPosition.TopLocated;//DistTopPlateEdge
                // With Ncol 1 there is no second column to space, so SpaH is hidden.
                case 29: return Ncol > 1;//SpaH
                // A Standard hole has no slot direction to choose.
                case 35: return (PlateBoltsHT == HoleTypes.ShortSlot || PlateBoltsHT == HoleTypes.LongSlot);//PlateBoltsVertSlot
                case 37: return (BeamPlateBoltsHT == HoleTypes.ShortSlot || BeamPlateBoltsHT == HoleTypes.LongSlot);//BeamPlateBoltsVertSlot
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
            // A direct cast, in line with the base call that throws for a target of another class.
            FinPlateBCF dest = (FinPlateBCF)Target;
            dest.IsCorrosionExposed = IsCorrosionExposed;
            dest.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            dest.HasCLTRestraint = HasCLTRestraint;
            dest.HoleDef = HoleDef;
            dest.ShearedEdges = ShearedEdges;
            dest.BeamSection = BeamSection;
            dest.BeamPlateMaterial = BeamPlateMaterial;
            dest.MemberLength1 = MemberLength1;
            dest.SkewAngle = SkewAngle;
            dest.slopeAngle = slopeAngle;
            dest.ConnEcc = ConnEcc;
            dest.Setback = Setback;
            dest.dc1 = dc1;
            dest.ct = ct;
            dest.dc2 = dc2;
            dest.cb = cb;
            dest.SupportSection = SupportSection;
            dest.SupportPlateMaterial = SupportPlateMaterial;
            dest.ColumnEnd = ColumnEnd;
            dest.plateTp = plateTp;
            dest.PlateMaterial = PlateMaterial;
            dest.PosC = PosC;
            dest.DistTopPlateEdge = DistTopPlateEdge;
            dest.Bolt = Bolt;
            dest.Nrow = Nrow;
            dest.Ncol = Ncol;
            dest.SpaH = SpaH;
            dest.SpaV = SpaV;
            dest.Lev = Lev;
            dest.Leh = Leh;
            dest.A = A;
            dest.PlateBoltsHT = PlateBoltsHT;
            dest.PlateBoltsVertSlot = PlateBoltsVertSlot;
            dest.BeamPlateBoltsHT = BeamPlateBoltsHT;
            dest.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            dest.Weld = Weld;
            dest.WeldSize = WeldSize;
            // The target keeps its own Loads instance; the table is handed to Loads.CopyDataTo
            // instead of assigning the reference.
            Loads.CopyDataTo(dest.Loads);
        }

        /// <summary>
        /// Only the inputs active on this connection are compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // An as-cast, so a connection of another class compares unequal instead of throwing.
            FinPlateBCF data = Other as FinPlateBCF;
            if (data == null) return false;
            // Each test uses this instance's IsActive. For example, with Ncol 1 here, SpaH values
            // of 60 mm and 80 mm do not make the two connections differ.
            if (IsActive(1) && data.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(2) && data.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) return false;
            if (IsActive(3) && data.HasCLTRestraint != HasCLTRestraint) return false;
            if (IsActive(4) && data.HoleDef != HoleDef) return false;
            if (IsActive(5) && data.ShearedEdges != ShearedEdges) return false;
            // Catalogue names are compared ordinally and ignoring case, so names differing only in
            // letter case are equal.
            if (IsActive(8) && !string.Equals(data.BeamSection, BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !string.Equals(data.BeamPlateMaterial, BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // Quantities are compared with Quantity's own inequality operator.
            if (IsActive(10) && data.MemberLength1 != MemberLength1) return false;
            // The angles are equal when they differ by no more than MathEx.ZERO.
            if (IsActive(11) && Math.Abs(data.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(12) && Math.Abs(data.slopeAngle - slopeAngle) > MathEx.ZERO) return false;
            if (IsActive(13) && data.ConnEcc != ConnEcc) return false;
            if (IsActive(14) && data.Setback != Setback) return false;
            if (IsActive(15) && data.dc1 != dc1) return false;
            if (IsActive(16) && data.ct != ct) return false;
            if (IsActive(17) && data.dc2 != dc2) return false;
            if (IsActive(18) && data.cb != cb) return false;
            if (IsActive(19) && !string.Equals(data.SupportSection, SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && !string.Equals(data.SupportPlateMaterial, SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(21) && data.ColumnEnd != ColumnEnd) return false;
            if (IsActive(22) && data.plateTp != plateTp) return false;
            if (IsActive(23) && !string.Equals(data.PlateMaterial, PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24) && data.PosC != PosC) return false;
            if (IsActive(25) && data.DistTopPlateEdge != DistTopPlateEdge) return false;
            if (IsActive(26) && !string.Equals(data.Bolt, Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(27) && data.Nrow != Nrow) return false;
            if (IsActive(28) && data.Ncol != Ncol) return false;
            if (IsActive(29) && data.SpaH != SpaH) return false;
            if (IsActive(30) && data.SpaV != SpaV) return false;
            if (IsActive(31) && data.Lev != Lev) return false;
            if (IsActive(32) && data.Leh != Leh) return false;
            if (IsActive(33) && data.A != A) return false;
            if (IsActive(34) && data.PlateBoltsHT != PlateBoltsHT) return false;
            if (IsActive(35) && data.PlateBoltsVertSlot != PlateBoltsVertSlot) return false;
            if (IsActive(36) && data.BeamPlateBoltsHT != BeamPlateBoltsHT) return false;
            if (IsActive(37) && data.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot) return false;
            if (IsActive(38) && !string.Equals(data.Weld, Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(39) && data.WeldSize != WeldSize) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Both casts use as. Every DesignParametersBS write below is guarded for null, and the
            // joint is used directly.
            SinglePlateJoint joint = Joint as SinglePlateJoint;
            DesignParametersBS parameters = DesignParameters as DesignParametersBS;
            // Fixed whatever the inputs are: this connection always designs a standard plate
            // framing into a column flange.
            joint.SinglePlateType = SinglePlateTypes.Standard;
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            // The five option flags, like MemberLength1 and IsColumnEnd, go only to the design
            // parameters and are dropped when these are null.
            if (parameters != null) parameters.IsCorrosionExposed = IsCorrosionExposed;
            if (parameters != null) parameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (parameters != null) parameters.HasCLTRestraint = HasCLTRestraint;
            if (parameters != null) parameters.HoleDeformation = HoleDef;
            if (parameters != null) parameters.ShearedEdges = ShearedEdges;
            // Names are resolved at call time, so a name HasError reports as code 1 reaches the
            // joint as null.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            if (parameters != null) parameters.MemberLength1 = MemberLength1.ToDouble();
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = slopeAngle;
            joint.HorizontalEccentricity = ConnEcc.ToDouble();
            joint.Setback = Setback.ToDouble();
            joint.TopCopeDepth = dc1.ToDouble();
            joint.TopCopeLength = ct.ToDouble();
            joint.BottomCopeDepth = dc2.ToDouble();
            joint.BottomCopeLength = cb.ToDouble();
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.IsColumnEnd = ColumnEnd;
            // ColumnEnd is written to both the joint and the parameters.
            if (parameters != null) parameters.IsColumnEnd = ColumnEnd;
            joint.SinglePlateTp = plateTp.ToDouble();
            joint.Material = mDatabase.Materials[PlateMaterial];
            joint.PosOfConnection = PosC;
            // Sent even when PosC is CenterLocated and the input is inactive.
            joint.DistTopEdge = DistTopPlateEdge.ToDouble();
            joint.BoltsPlate = mDatabase.Bolts[Bolt];
            joint.SinglePlateNrow = Nrow;
            joint.SinglePlateNcol = Ncol;
            joint.SinglePlateSpaH = SpaH.ToDouble();
            joint.SinglePlateSpaV = SpaV.ToDouble();
            joint.SinglePlateLeV = Lev.ToDouble();
            joint.SinglePlateLeH = Leh.ToDouble();
            joint.DistanceBoltLineWeldLine = A.ToDouble();
            joint.SinglePlateHoleType = PlateBoltsHT;
            joint.SinglePlateVertSlot = PlateBoltsVertSlot;
            joint.BeamHoleType = BeamPlateBoltsHT;
            joint.BeamVertSlot = BeamPlateBoltsVertSlot;
            joint.SinglePlateWeld = mDatabase.Welds[Weld];
            joint.SinglePlateWeldSize = WeldSize.ToDouble();
            // Called once after every field has been set, so it sees the complete input set.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads back the active inputs the joint holds; a missing catalogue item keeps the current name.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // DesignParameters is not read, so the flags with IDs 1 to 5 and MemberLength1 are
            // never read back from a design.
            SinglePlateJoint joint = Joint as SinglePlateJoint;
            // A null catalogue item on the joint leaves the current name in place.
            if (IsActive(8) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(9) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(11)) SkewAngle = joint.SkewAngle;
            if (IsActive(12)) slopeAngle = joint.SlopeAngle;
            // FromSample builds the new Quantity from the joint's double, using the current value
            // as the sample.
            if (IsActive(13)) ConnEcc = Quantity.FromSample(joint.HorizontalEccentricity, ConnEcc);
            if (IsActive(14)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(15)) dc1 = Quantity.FromSample(joint.TopCopeDepth, dc1);
            if (IsActive(16)) ct = Quantity.FromSample(joint.TopCopeLength, ct);
            if (IsActive(17)) dc2 = Quantity.FromSample(joint.BottomCopeDepth, dc2);
            if (IsActive(18)) cb = Quantity.FromSample(joint.BottomCopeLength, cb);
            if (IsActive(19) && joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(20) && joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(21)) ColumnEnd = joint.IsColumnEnd;
            if (IsActive(22)) plateTp = Quantity.FromSample(joint.SinglePlateTp, plateTp);
            if (IsActive(23) && joint.Material != null) PlateMaterial = joint.Material.Name;
            if (IsActive(24)) PosC = joint.PosOfConnection;
            if (IsActive(25)) DistTopPlateEdge = Quantity.FromSample(joint.DistTopEdge, DistTopPlateEdge);
            if (IsActive(26) && joint.BoltsPlate != null) Bolt = joint.BoltsPlate.Name;
            // Counts are copied as the joint holds them; a value below the minimum would then be
            // reported by HasError.
            if (IsActive(27)) Nrow = joint.SinglePlateNrow;
            if (IsActive(28)) Ncol = joint.SinglePlateNcol;
            if (IsActive(29)) SpaH = Quantity.FromSample(joint.SinglePlateSpaH, SpaH);
            if (IsActive(30)) SpaV = Quantity.FromSample(joint.SinglePlateSpaV, SpaV);
            if (IsActive(31)) Lev = Quantity.FromSample(joint.SinglePlateLeV, Lev);
            if (IsActive(32)) Leh = Quantity.FromSample(joint.SinglePlateLeH, Leh);
            if (IsActive(33)) A = Quantity.FromSample(joint.DistanceBoltLineWeldLine, A);
            if (IsActive(34)) PlateBoltsHT = joint.SinglePlateHoleType;
            if (IsActive(35)) PlateBoltsVertSlot = joint.SinglePlateVertSlot;
            if (IsActive(36)) BeamPlateBoltsHT = joint.BeamHoleType;
            if (IsActive(37)) BeamPlateBoltsVertSlot = joint.BeamVertSlot;
            if (IsActive(38) && joint.SinglePlateWeld != null) Weld = joint.SinglePlateWeld.Name;
            if (IsActive(39)) WeldSize = Quantity.FromSample(joint.SinglePlateWeldSize, WeldSize);
        }

        public override void Save(IData Data)
        {
            // The base data is written first, then the load table, then one key per input named
            // after its property; Load must read the same keys.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HasCLTRestraint", HasCLTRestraint);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("slopeAngle", slopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            QuantityRepositoryTools.Write(Data, "dc1", dc1);
            QuantityRepositoryTools.Write(Data, "ct", ct);
            QuantityRepositoryTools.Write(Data, "dc2", dc2);
            QuantityRepositoryTools.Write(Data, "cb", cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            // Enums are stored as their int values, so renumbering an enum's members would change
            // what stored data means.
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "A", A);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }

        public override void Load(IData Data)
        {
            base.Load(Data);
            // Every Read passes the current value as its fallback, so a missing key keeps what the
            // constructor set. For example, data without "WeldSize" leaves 8 mm.
            Loads.ReadFromRepository(Data, "Loads");
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            slopeAngle = Data.Read("slopeAngle", slopeAngle);
            ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
            ct = QuantityRepositoryTools.Read(Data, "ct", ct);
            dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
            cb = QuantityRepositoryTools.Read(Data, "cb", cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            // The int is cast straight to the enum, and C# accepts an int that matches no named
            // member without error.
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = QuantityRepositoryTools.Read(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            A = QuantityRepositoryTools.Read(Data, "A", A);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Fills the beam and column inputs from the structural model; a missing member leaves its inputs
        /// unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange mJoint = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamBS mParameters = ModelDesignParameters as IModelJointDesignSupportBeamBS;
            // Only the restraint flag comes from the design parameters, and only when they and
            // their beam exist.
            if (mParameters != null && mParameters.Beam != null) HasCLTRestraint = mParameters.Beam.HasCLTRestraint;
            if (mJoint.Beam != null)
            {
                // Only member data is taken from the model; eccentricity, copes, plate, bolts and
                // weld keep their current values.
                BeamSection = mJoint.Beam.Section;
                BeamPlateMaterial = mJoint.Beam.Material;
                MemberLength1 = Quantity.FromSample(mJoint.Beam.Length, MemberLength1);
                SkewAngle = mJoint.Beam.SkewAngle;
                slopeAngle = mJoint.Beam.SlopeAngle;
                // The setback comes from the model beam's SetBack, using the current Setback as
                // the sample.
                Setback = Quantity.FromSample(mJoint.Beam.SetBack, Setback);
            }
            if (mJoint.Column != null)
            {
                SupportSection = mJoint.Column.Section;
                SupportPlateMaterial = mJoint.Column.Material;
                // ColumnEnd takes the model column's IsTop value.
                ColumnEnd = mJoint.Column.IsTop;
            }
        }

        /// <summary>
        /// A cope counts only when both its depth and its length are positive; with both copes only the
        /// double-notched picture shows.
        /// </summary>
        public bool CnxSingleNotchedSup_Visible() { return dc1.ToDouble() > 0 && ct.ToDouble() > 0 && !(dc2.ToDouble() > 0 && cb.ToDouble() > 0); }
        /// <summary>
        /// Bottom cope only. For example, dc2 = 30, cb = 100 and dc1 = 0 shows this picture, while
        /// adding ct &gt; 0 alone still counts as no top cope.
        /// </summary>
        public bool CnxSingleNotchedInf_Visible() { return dc2.ToDouble() > 0 && cb.ToDouble() > 0 && !(dc1.ToDouble() > 0 && ct.ToDouble() > 0); }
        /// <summary>
        /// Both pairs positive; this case hides the two single-cope pictures above.
        /// </summary>
        public bool CnxDoubleNotched_Visible() { return dc1.ToDouble() > 0 && ct.ToDouble() > 0 && dc2.ToDouble() > 0 && cb.ToDouble() > 0; }

        /// <summary>
        /// The picture follows the column: an I section, a rectangular or a circular hollow section.
        /// </summary>
        public bool CnxFinPlateBCF_Visible() { return MatchesShape(SupportSection, SectionShapes.I); }
        /// <summary>
        /// Since each method tests a different shape, at most one fin plate picture shows; a column
        /// of any other shape shows none.
        /// </summary>
        public bool CnxFinPlateRHS_Visible() { return MatchesShape(SupportSection, SectionShapes.HSS_RECT); }
        public bool CnxFinPlateCHS_Visible() { return MatchesShape(SupportSection, SectionShapes.HSS_CIRC); }

        /// <summary>
        /// Lists every reason the model joint cannot take this connection: 22 members not prismatic,
        /// 29 flanges not symmetric.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange joint = ModelJoint as IModelJointBeamColumnFlange;
            List<int> errors = new List<int>();
            // Both checks always run, so a joint failing both gets [22, 29] rather than stopping
            // at the first.
            if (!joint.AreMembersPrismatic) errors.Add(22);
            if (!joint.AreSymmetricFlangesMembers) errors.Add(29);
            // Errors is always set, and is an empty array when the joint fits, which is exactly
            // when true is returned.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
