/*
 * Holds the inputs of a bolted web cover plate column splice as descriptor properties and moves
 * them between storage, the structural model and a CSShearPlateJoint design object. Each input has
 * a numeric ID, and VariableName, HasError, IsActive, EqualData and AcquireData all switch on that
 * same numbering, so adding or moving an input means editing each of them. AssingData pushes the
 * inputs into the joint and design parameters and then calls UpdateData; AcquireData pulls the
 * active inputs back from the joint afterwards. SymmetricalConnection ties the two halves together
 * by hiding the R-prefixed inputs and having the joint reuse the L-prefixed ones. The database
 * given to the constructor supplies default names and turns stored names back into sections,
 * materials and bolts.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Column splice with web cover plates bolted to both columns: the shear splice of
    /// WebCoverPlateCSDesignerBuilder. While the connection is symmetrical the bottom column takes
    /// the top column's bolts.
    /// </summary>
    [Connection("Bentley.CSA.WebCoverPlateCS", "WCP", "WebCoverPlateCS.html", "{A93F6E12-58C7-4D0B-8E4A-2B7D91C3F564}")]
    [CSAConnection("Shear", "ColumnSplice", "Web cover plate")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(CSShearPlateJoint), typeof(DesignParametersCSA))]
    public class WebCoverPlateCS : SteelConnection, IWebCoverPlateCS
    {
        /// <summary>
        /// Set before defaults are assigned; it supplies the default section, material and bolt
        /// names and resolves stored names to database objects in HasError and AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Created once in the constructor and never replaced, so ResetToDefaults leaves it alone;
        /// CopyDataTo, Save and Load each handle it in its own step, apart from the other
        /// descriptor values.
        /// </summary>
        [Descriptor]
        public LoadsCV2 Loads { get; private set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        /// <summary>
        /// When false, IsActive hides ContactSurfaceClass (ID 4), so EqualData ignores it;
        /// AssingData passes this flag to the design parameters as ConsiderSlipResistance.
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }
        /// <summary>
        /// Unlike the other lengths, HasError accepts zero here; only a negative value or NaN is
        /// rejected.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public string TopColumnSection { get; set; }
        [Descriptor]
        public string TopColumnPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }
        [Descriptor]
        public string BotColumnSection { get; set; }
        [Descriptor]
        public string BotColumnPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }
        /// <summary>
        /// Plate thickness and material apply to the whole splice: AssingData sends them as
        /// PlateThickness and PlateMaterial, and there is no R-prefixed counterpart.
        /// </summary>
        [Descriptor]
        public Quantity LPlateTp { get; set; }
        [Descriptor]
        public string LPlateMaterial { get; set; }
        [Descriptor]
        public bool SymmetricalConnection { get; set; }
        /// <summary>
        /// Sent to the joint as DoublePlate.
        /// </summary>
        [Descriptor]
        public bool PlateNp { get; set; }
        /// <summary>
        /// From here to the R-prefixed group, each input sets a Top... member of the joint in
        /// AssingData; the R-prefixed group sets the matching Bottom... members.
        /// </summary>
        [Descriptor]
        public string LMemberPlateBoltsBolt { get; set; }
        /// <summary>
        /// HasError wants at least 1 column and at least 2 rows, returning code 11 otherwise.
        /// </summary>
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
        /// <summary>
        /// Sent to the joint as TopLongDistToEdge; efR below is its bottom-column counterpart.
        /// </summary>
        [Descriptor]
        public Quantity efL { get; set; }
        [Descriptor]
        public HoleTypes LPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Only active, and so only compared and read back, when LPlateBoltsBoltHT is a short or
        /// long slot.
        /// </summary>
        [Descriptor]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes LmemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Inactive while SymmetricalConnection is true; AssingData then replaces every value of
        /// this group on the joint with its L-prefixed counterpart.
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
        /// mDatabase must be assigned before AssignDefaultVariablesValue runs, because the defaults
        /// read section, material and bolt names from it; Loads is created afterwards and outside
        /// that method, so a later reset keeps the existing loads.
        /// </summary>
        public WebCoverPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsCV2("Loads");
        }

        /// <summary>
        /// Calls base.ResetToDefaults rather than ResetToDefaults, because the override below calls
        /// this method and an unqualified call would recurse without end. Both bolt groups default
        /// to 2 columns by 3 rows, 6 bolts per side; with 60 mm and 70 mm spacing the outer bolts
        /// lie (2−1)×60 = 60 mm apart across and (3−1)×70 = 140 mm apart along.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            ShearedEdges = true;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            // Lengths are parsed from persistence strings, so every default length carries
            // millimetres as its unit.
            Setback = Quantity.ParsePersistenceString("10 mm");
            TopColumnSection = mDatabase.Sections.DefaultI.Name;
            TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopColumnFlangePosition = BuiltUpIFlangePosition.TopFlange;
            BotColumnSection = mDatabase.Sections.DefaultI.Name;
            BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BottomColumnFlangePosition = BuiltUpIFlangePosition.TopFlange;
            LPlateTp = Quantity.ParsePersistenceString("10 mm");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Symmetry is on by default, so the R-prefixed defaults set below stay inactive and
            // AssingData overrides them on the joint until this flag is cleared.
            SymmetricalConnection = true;
            PlateNp = true;
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            LMemberPlateBoltsNcol = 2;
            LMemberPlateBoltsNrow = 3;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("60 mm");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            LPlateLev = Quantity.ParsePersistenceString("40 mm");
            LPlateLeh = Quantity.ParsePersistenceString("40 mm");
            efL = Quantity.ParsePersistenceString("40 mm");
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            LmemberPlateBoltsBoltHT = HoleTypes.Standard;
            LmemberPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 2;
            RMemberPlateBoltsNrow = 3;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("60 mm");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            RPlateLev = Quantity.ParsePersistenceString("40 mm");
            RPlateLeh = Quantity.ParsePersistenceString("40 mm");
            efR = Quantity.ParsePersistenceString("40 mm");
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            RmemberPlateBoltsBoltHT = HoleTypes.Standard;
            RmemberPlateBoltsBoltVertSlot = SlotDirection.Vertical;
        }

        /// <summary>
        /// Restores every descriptor input; Loads is not touched.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// The count of input IDs for the base class; the switches in this class use IDs 1 to 39.
        /// </summary>
        protected override int GetDataCount()
        {
            return 40;
        }

        /// <summary>
        /// No caption of the part names these inputs yet, so each one shows its own property name.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // ID 0 and any ID above 39 fall to the default branch and get an empty string.
            switch (ID)
            {
                case 1: return nameof(ShearedEdges);
                case 2: return nameof(ThreadsIncludedInShearPlane);
                case 3: return nameof(ConsiderSlipResistanceAtBeam);
                case 4: return nameof(ContactSurfaceClass);
                case 5: return nameof(Setback);
                case 6: return nameof(TopColumnSection);
                case 7: return nameof(TopColumnPlateMaterial);
                case 8: return nameof(TopColumnFlangePosition);
                case 9: return nameof(BotColumnSection);
                case 10: return nameof(BotColumnPlateMaterial);
                case 11: return nameof(BottomColumnFlangePosition);
                case 12: return nameof(LPlateTp);
                case 13: return nameof(LPlateMaterial);
                case 14: return nameof(SymmetricalConnection);
                case 15: return nameof(PlateNp);
                case 16: return nameof(LMemberPlateBoltsBolt);
                case 17: return nameof(LMemberPlateBoltsNcol);
                case 18: return nameof(LMemberPlateBoltsNrow);
                case 19: return nameof(LMemberPlateBoltsSpaH);
                case 20: return nameof(LMemberPlateBoltsSpaV);
                case 21: return nameof(LPlateLev);
                case 22: return nameof(LPlateLeh);
                case 23: return nameof(efL);
                case 24: return nameof(LPlateBoltsBoltHT);
                case 25: return nameof(LPlateBoltsBoltVertSlot);
                case 26: return nameof(LmemberPlateBoltsBoltHT);
                case 27: return nameof(LmemberPlateBoltsBoltVertSlot);
                case 28: return nameof(RMemberPlateBoltsBolt);
                case 29: return nameof(RMemberPlateBoltsNcol);
                case 30: return nameof(RMemberPlateBoltsNrow);
                case 31: return nameof(RMemberPlateBoltsSpaH);
                case 32: return nameof(RMemberPlateBoltsSpaV);
                case 33: return nameof(RPlateLev);
                case 34: return nameof(RPlateLeh);
                case 35: return nameof(efR);
                case 36: return nameof(RPlateBoltsBoltHT);
                case 37: return nameof(RPlateBoltsBoltVertSlot);
                case 38: return nameof(RmemberPlateBoltsBoltHT);
                case 39: return nameof(RmemberPlateBoltsBoltVertSlot);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the input is valid, otherwise a numeric code; IDs with no case here,
        /// such as flags and hole types, never report an error. Name inputs are checked in order:
        /// blank gives 0, unknown to the database gives 1, then a wrong shape gives 65, a failed
        /// ValidMaterial 4 and a failed ValidBolt 10, and the first failure is returned.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 5:
                    // Written as !(x >= 0) so NaN is rejected as well, since every comparison with
                    // NaN is false. Example: a setback of 0 mm returns null, −5 mm returns 5.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 6:
                    if (string.IsNullOrWhiteSpace(TopColumnSection)) return 0;
                    if (mDatabase.Sections[TopColumnSection] == null) return 1;
                    if (!MatchesShape(TopColumnSection, SectionShapes.I)) return 65;
                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(TopColumnPlateMaterial)) return 0;
                    if (mDatabase.Materials[TopColumnPlateMaterial] == null) return 1;
                    if (!ValidMaterial(TopColumnPlateMaterial)) return 4;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(BotColumnSection)) return 0;
                    if (mDatabase.Sections[BotColumnSection] == null) return 1;
                    if (!MatchesShape(BotColumnSection, SectionShapes.I)) return 65;
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(BotColumnPlateMaterial)) return 0;
                    if (mDatabase.Materials[BotColumnPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BotColumnPlateMaterial)) return 4;
                    break;
                case 12:
                    // Strict: a plate thickness of 0 mm returns 5, as does NaN.
                    if (!(LPlateTp.ToDouble() > 0)) return 5;
                    break;
                case 13:
                    if (string.IsNullOrWhiteSpace(LPlateMaterial)) return 0;
                    if (mDatabase.Materials[LPlateMaterial] == null) return 1;
                    if (!ValidMaterial(LPlateMaterial)) return 4;
                    break;
                case 16:
                    if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(LMemberPlateBoltsBolt)) return 10;
                    break;
                case 17:
                    // At least one bolt column; 0 returns 11.
                    if (LMemberPlateBoltsNcol < 1) return 11;
                    break;
                case 18:
                    // At least two bolt rows; Nrow = 1 returns 11.
                    if (LMemberPlateBoltsNrow < 2) return 11;
                    break;
                case 19:
                    if (!(LMemberPlateBoltsSpaH.ToDouble() > 0)) return 5;
                    break;
                case 20:
                    if (!(LMemberPlateBoltsSpaV.ToDouble() > 0)) return 5;
                    break;
                case 21:
                    if (!(LPlateLev.ToDouble() > 0)) return 5;
                    break;
                case 22:
                    if (!(LPlateLeh.ToDouble() > 0)) return 5;
                    break;
                case 23:
                    if (!(efL.ToDouble() > 0)) return 5;
                    break;
                case 28:
                    // Mirrors ID 16 for the bottom-column bolts; within this method, this check
                    // and those for IDs 29 to 35 run whatever SymmetricalConnection holds.
                    if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(RMemberPlateBoltsBolt)) return 10;
                    break;
                case 29:
                    if (RMemberPlateBoltsNcol < 1) return 11;
                    break;
                case 30:
                    if (RMemberPlateBoltsNrow < 2) return 11;
                    break;
                case 31:
                    if (!(RMemberPlateBoltsSpaH.ToDouble() > 0)) return 5;
                    break;
                case 32:
                    if (!(RMemberPlateBoltsSpaV.ToDouble() > 0)) return 5;
                    break;
                case 33:
                    if (!(RPlateLev.ToDouble() > 0)) return 5;
                    break;
                case 34:
                    if (!(RPlateLeh.ToDouble() > 0)) return 5;
                    break;
                case 35:
                    if (!(efR.ToDouble() > 0)) return 5;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Decides which inputs count: EqualData compares, and AcquireData reads back, only active
        /// IDs. IDs without a case, such as sections, materials and the top-column bolt inputs,
        /// take the base class answer.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 4: return ConsiderSlipResistanceAtBeam;
                // Horizontal spacing only matters with more than one bolt column; with Ncol = 1,
                // ID 19 is inactive and keeps its last value.
                case 19: return LMemberPlateBoltsNcol > 1;
                // A slot direction only applies to slotted holes; any hole type other than
                // ShortSlot or LongSlot hides it.
                case 25: return LPlateBoltsBoltHT == HoleTypes.ShortSlot || LPlateBoltsBoltHT == HoleTypes.LongSlot;
                case 27: return LmemberPlateBoltsBoltHT == HoleTypes.ShortSlot || LmemberPlateBoltsBoltHT == HoleTypes.LongSlot;
                // IDs 28 to 39 describe the bottom-column bolts and are all hidden while the
                // connection is symmetrical, because AssingData copies the top values over them.
                case 28: return !SymmetricalConnection;
                case 29: return !SymmetricalConnection;
                case 30: return !SymmetricalConnection;
                // Both conditions must hold: an unsymmetrical connection with
                // RMemberPlateBoltsNcol = 1 still leaves ID 31 inactive.
                case 31: return !SymmetricalConnection && RMemberPlateBoltsNcol > 1;
                case 32: return !SymmetricalConnection;
                case 33: return !SymmetricalConnection;
                case 34: return !SymmetricalConnection;
                case 35: return !SymmetricalConnection;
                case 36: return !SymmetricalConnection;
                case 37: return !SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.ShortSlot || RPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 38: return !SymmetricalConnection;
                case 39: return !SymmetricalConnection && (RmemberPlateBoltsBoltHT == HoleTypes.ShortSlot || RmemberPlateBoltsBoltHT == HoleTypes.LongSlot);
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Copies base data, then every descriptor value, then the loads into the target's own
        /// Loads object; Target has to implement IWebCoverPlateCS for that last step.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var target = Target as IWebCoverPlateCS;
            DescriptorValues.Copy(this, Target);
            Loads.CopyDataTo(target.Loads);
        }

        /// <summary>
        /// Compares only inputs active on this instance, so values the user cannot see do not make
        /// two connections differ. Example: both symmetrical and differing only in
        /// RMemberPlateBoltsNrow (3 against 4): ID 30 is inactive, so the result is true. Names
        /// compare ignoring case, so section names differing only in letter case count as equal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, and null, gives false.
            if (!(Other is WebCoverPlateCS)) return false;
            var other = Other as WebCoverPlateCS;
            if (IsActive(1) && other.ShearedEdges != ShearedEdges) return false;
            if (IsActive(2) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(3) && other.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
            if (IsActive(4) && other.ContactSurfaceClass != ContactSurfaceClass) return false;
            if (IsActive(5) && other.Setback != Setback) return false;
            if (IsActive(6) && !string.Equals(other.TopColumnSection, TopColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(7) && !string.Equals(other.TopColumnPlateMaterial, TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && other.TopColumnFlangePosition != TopColumnFlangePosition) return false;
            if (IsActive(9) && !string.Equals(other.BotColumnSection, BotColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && !string.Equals(other.BotColumnPlateMaterial, BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && other.BottomColumnFlangePosition != BottomColumnFlangePosition) return false;
            if (IsActive(12) && other.LPlateTp != LPlateTp) return false;
            if (IsActive(13) && !string.Equals(other.LPlateMaterial, LPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && other.SymmetricalConnection != SymmetricalConnection) return false;
            if (IsActive(15) && other.PlateNp != PlateNp) return false;
            if (IsActive(16) && !string.Equals(other.LMemberPlateBoltsBolt, LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && other.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol) return false;
            if (IsActive(18) && other.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow) return false;
            if (IsActive(19) && other.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH) return false;
            if (IsActive(20) && other.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV) return false;
            if (IsActive(21) && other.LPlateLev != LPlateLev) return false;
            if (IsActive(22) && other.LPlateLeh != LPlateLeh) return false;
            if (IsActive(23) && other.efL != efL) return false;
            if (IsActive(24) && other.LPlateBoltsBoltHT != LPlateBoltsBoltHT) return false;
            if (IsActive(25) && other.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot) return false;
            if (IsActive(26) && other.LmemberPlateBoltsBoltHT != LmemberPlateBoltsBoltHT) return false;
            if (IsActive(27) && other.LmemberPlateBoltsBoltVertSlot != LmemberPlateBoltsBoltVertSlot) return false;
            if (IsActive(28) && !string.Equals(other.RMemberPlateBoltsBolt, RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(29) && other.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol) return false;
            if (IsActive(30) && other.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow) return false;
            if (IsActive(31) && other.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH) return false;
            if (IsActive(32) && other.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV) return false;
            if (IsActive(33) && other.RPlateLev != RPlateLev) return false;
            if (IsActive(34) && other.RPlateLeh != RPlateLeh) return false;
            if (IsActive(35) && other.efR != efR) return false;
            if (IsActive(36) && other.RPlateBoltsBoltHT != RPlateBoltsBoltHT) return false;
            if (IsActive(37) && other.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot) return false;
            if (IsActive(38) && other.RmemberPlateBoltsBoltHT != RmemberPlateBoltsBoltHT) return false;
            if (IsActive(39) && other.RmemberPlateBoltsBoltVertSlot != RmemberPlateBoltsBoltVertSlot) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as CSShearPlateJoint;
            var parameters = DesignParameters as DesignParametersCSA;
            // The opposite connection is always marked present and both column connections bolted,
            // whatever the inputs.
            if (parameters != null) parameters.HasOppositeConnection = true;
            joint.TopColumnConnectionType = ConnectionTypes.Bolted;
            joint.BottomColumnConnectionType = ConnectionTypes.Bolted;
            if (parameters != null) parameters.ShearedEdges = ShearedEdges;
            if (parameters != null) parameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (parameters != null) parameters.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (parameters != null) parameters.ContactSurfaceClass = ContactSurfaceClass;
            joint.Setback = Setback.ToDouble();
            joint.TopColumnSection = mDatabase.Sections[TopColumnSection];
            joint.TopColumnMaterial = mDatabase.Materials[TopColumnPlateMaterial];
            joint.TopColumnFlangePosition = TopColumnFlangePosition;
            joint.BottomColumnSection = mDatabase.Sections[BotColumnSection];
            joint.BottomColumnMaterial = mDatabase.Materials[BotColumnPlateMaterial];
            joint.BottomColumnFlangePosition = BottomColumnFlangePosition;
            joint.PlateThickness = LPlateTp.ToDouble();
            joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            joint.SymmetricalConnection = SymmetricalConnection;
            joint.DoublePlate = PlateNp;
            joint.TopColumnBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            joint.TopColumnPlateNcol = LMemberPlateBoltsNcol;
            joint.TopColumnPlateNrow = LMemberPlateBoltsNrow;
            joint.TopColumnPlateSpaH = LMemberPlateBoltsSpaH.ToDouble();
            joint.TopColumnPlateSpaV = LMemberPlateBoltsSpaV.ToDouble();
            joint.TopColumnPlateLeV = LPlateLev.ToDouble();
            joint.TopColumnPlateLeH = LPlateLeh.ToDouble();
            joint.TopLongDistToEdge = efL.ToDouble();
            joint.TopPlateHoleType = LPlateBoltsBoltHT;
            joint.TopPlateVertSlot = LPlateBoltsBoltVertSlot;
            joint.TopColumnHoleType = LmemberPlateBoltsBoltHT;
            joint.TopColumnVertSlot = LmemberPlateBoltsBoltVertSlot;
            // The R-prefixed inputs are written even when the connection is symmetrical; the block
            // below overwrites them, so it must stay after these assignments.
            joint.BottomColumnBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            joint.BottomColumnPlateNcol = RMemberPlateBoltsNcol;
            joint.BottomColumnPlateNrow = RMemberPlateBoltsNrow;
            joint.BottomColumnPlateSpaH = RMemberPlateBoltsSpaH.ToDouble();
            joint.BottomColumnPlateSpaV = RMemberPlateBoltsSpaV.ToDouble();
            joint.BottomColumnPlateLeV = RPlateLev.ToDouble();
            joint.BottomColumnPlateLeH = RPlateLeh.ToDouble();
            joint.BottomLongDistToEdge = efR.ToDouble();
            joint.BottomPlateHoleType = RPlateBoltsBoltHT;
            joint.BottomPlateVertSlot = RPlateBoltsBoltVertSlot;
            joint.BottomColumnHoleType = RmemberPlateBoltsBoltHT;
            joint.BottomColumnVertSlot = RmemberPlateBoltsBoltVertSlot;
            // Copies the top values already on the joint onto the bottom side. Example:
            // symmetrical with L Ncol = 2 and R Ncol = 4 gives BottomColumnPlateNcol = 2.
            // Sections, materials and flange positions stay per column.
            if (SymmetricalConnection)
            {
                joint.BottomColumnBolts = joint.TopColumnBolts;
                joint.BottomColumnPlateNcol = joint.TopColumnPlateNcol;
                joint.BottomColumnPlateNrow = joint.TopColumnPlateNrow;
                joint.BottomColumnPlateSpaH = joint.TopColumnPlateSpaH;
                joint.BottomColumnPlateSpaV = joint.TopColumnPlateSpaV;
                joint.BottomColumnPlateLeV = joint.TopColumnPlateLeV;
                joint.BottomColumnPlateLeH = joint.TopColumnPlateLeH;
                joint.BottomLongDistToEdge = joint.TopLongDistToEdge;
                joint.BottomPlateHoleType = joint.TopPlateHoleType;
                joint.BottomPlateVertSlot = joint.TopPlateVertSlot;
                joint.BottomColumnHoleType = joint.TopColumnHoleType;
                joint.BottomColumnVertSlot = joint.TopColumnVertSlot;
            }
            // Called only once every value, including the symmetrical copies, is in place.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads values back from the joint, skipping inactive IDs so hidden inputs keep what was
        /// stored; IDs 1 to 4 live on the design parameters and are not read here. Order matters:
        /// SymmetricalConnection, the bolt counts and the hole types are updated before the IDs
        /// whose IsActive depends on them, so a joint whose SymmetricalConnection is false also
        /// brings back its bottom-column values in the same call.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as CSShearPlateJoint;
            // FromSample gets the current property as its sample argument together with the
            // joint's double.
            if (IsActive(5)) Setback = Quantity.FromSample(joint.Setback, Setback);
            // A null section, material or bolt on the joint leaves the stored name as it was.
            if (IsActive(6) && joint.TopColumnSection != null) TopColumnSection = joint.TopColumnSection.Name;
            if (IsActive(7) && joint.TopColumnMaterial != null) TopColumnPlateMaterial = joint.TopColumnMaterial.Name;
            if (IsActive(8)) TopColumnFlangePosition = joint.TopColumnFlangePosition;
            if (IsActive(9) && joint.BottomColumnSection != null) BotColumnSection = joint.BottomColumnSection.Name;
            if (IsActive(10) && joint.BottomColumnMaterial != null) BotColumnPlateMaterial = joint.BottomColumnMaterial.Name;
            if (IsActive(11)) BottomColumnFlangePosition = joint.BottomColumnFlangePosition;
            if (IsActive(12)) LPlateTp = Quantity.FromSample(joint.PlateThickness, LPlateTp);
            if (IsActive(13) && joint.PlateMaterial != null) LPlateMaterial = joint.PlateMaterial.Name;
            if (IsActive(14)) SymmetricalConnection = joint.SymmetricalConnection;
            if (IsActive(15)) PlateNp = joint.DoublePlate;
            if (IsActive(16) && joint.TopColumnBolts != null) LMemberPlateBoltsBolt = joint.TopColumnBolts.Name;
            if (IsActive(17)) LMemberPlateBoltsNcol = joint.TopColumnPlateNcol;
            if (IsActive(18)) LMemberPlateBoltsNrow = joint.TopColumnPlateNrow;
            // ID 17 has already taken the joint's column count, so with 1 column this spacing is
            // skipped.
            if (IsActive(19)) LMemberPlateBoltsSpaH = Quantity.FromSample(joint.TopColumnPlateSpaH, LMemberPlateBoltsSpaH);
            if (IsActive(20)) LMemberPlateBoltsSpaV = Quantity.FromSample(joint.TopColumnPlateSpaV, LMemberPlateBoltsSpaV);
            if (IsActive(21)) LPlateLev = Quantity.FromSample(joint.TopColumnPlateLeV, LPlateLev);
            if (IsActive(22)) LPlateLeh = Quantity.FromSample(joint.TopColumnPlateLeH, LPlateLeh);
            if (IsActive(23)) efL = Quantity.FromSample(joint.TopLongDistToEdge, efL);
            if (IsActive(24)) LPlateBoltsBoltHT = joint.TopPlateHoleType;
            if (IsActive(25)) LPlateBoltsBoltVertSlot = joint.TopPlateVertSlot;
            if (IsActive(26)) LmemberPlateBoltsBoltHT = joint.TopColumnHoleType;
            if (IsActive(27)) LmemberPlateBoltsBoltVertSlot = joint.TopColumnVertSlot;
            if (IsActive(28) && joint.BottomColumnBolts != null) RMemberPlateBoltsBolt = joint.BottomColumnBolts.Name;
            if (IsActive(29)) RMemberPlateBoltsNcol = joint.BottomColumnPlateNcol;
            if (IsActive(30)) RMemberPlateBoltsNrow = joint.BottomColumnPlateNrow;
            // Likewise ID 29 has already updated RMemberPlateBoltsNcol, and ID 14 the symmetry
            // flag, before this check.
            if (IsActive(31)) RMemberPlateBoltsSpaH = Quantity.FromSample(joint.BottomColumnPlateSpaH, RMemberPlateBoltsSpaH);
            if (IsActive(32)) RMemberPlateBoltsSpaV = Quantity.FromSample(joint.BottomColumnPlateSpaV, RMemberPlateBoltsSpaV);
            if (IsActive(33)) RPlateLev = Quantity.FromSample(joint.BottomColumnPlateLeV, RPlateLev);
            if (IsActive(34)) RPlateLeh = Quantity.FromSample(joint.BottomColumnPlateLeH, RPlateLeh);
            if (IsActive(35)) efR = Quantity.FromSample(joint.BottomLongDistToEdge, efR);
            if (IsActive(36)) RPlateBoltsBoltHT = joint.BottomPlateHoleType;
            if (IsActive(37)) RPlateBoltsBoltVertSlot = joint.BottomPlateVertSlot;
            if (IsActive(38)) RmemberPlateBoltsBoltHT = joint.BottomColumnHoleType;
            if (IsActive(39)) RmemberPlateBoltsBoltVertSlot = joint.BottomColumnVertSlot;
        }

        /// <summary>
        /// Base data first, then Loads under the key Loads, then the descriptor values; Load reads
        /// in the same order.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            DescriptorValues.Save(this, Data);
        }

        /// <summary>
        /// Must mirror Save: base, then Loads, then descriptor values.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// Takes only section and material names from the model columns; bolts, plates and the
        /// other inputs stay as they are. ModelJoint is used as an IModelJointColumnSplice without
        /// a null check, and a missing top or bottom column leaves that side's names unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelJoint = ModelJoint as IModelJointColumnSplice;
            if (modelJoint.TopColumn != null)
            {
                TopColumnSection = modelJoint.TopColumn.Section;
                // The column's material lands in TopColumnPlateMaterial, which AssingData sends to
                // the joint as TopColumnMaterial; the cover plate keeps LPlateMaterial.
                TopColumnPlateMaterial = modelJoint.TopColumn.Material;
            }
            if (modelJoint.BottomColumn != null)
            {
                BotColumnSection = modelJoint.BottomColumn.Section;
                BotColumnPlateMaterial = modelJoint.BottomColumn.Material;
            }
        }

        /// <summary>
        /// The only rule checked is that the splice members are prismatic; on success Errors is an
        /// empty array and the result is true, otherwise Errors holds the NoPrismaticMembers code.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var modelJoint = ModelJoint as IModelJointColumnSplice;
            var errors = new List<int>();
            if (!modelJoint.AreMembersPrismatic) errors.Add((int)ModelJointErrors.NoPrismaticMembers);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
