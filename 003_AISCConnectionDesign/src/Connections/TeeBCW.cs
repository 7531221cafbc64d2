/*
 * Holds the inputs of a tee shear connection from a beam to a column web, which can be bolted or
 * welded on each side, and moves them between the model, the edit interface, the design joint and
 * storage. Defaults come from the names of the connection database's default section, material,
 * bolt and weld entries, and AssignModelData overwrites the beam and column values from a model
 * joint. IsActive decides from the connection types, hole types, shapes and bolt counts which
 * numbered inputs apply, and that decision gates EqualData, AcquireData and
 * ObtainEditionVariableData. AssingData pushes every input into a StandardTeeJoint, resolving
 * names through the database, and AcquireData copies the active results back. Save and Load store
 * each property under a key equal to its name.
 */
using System;
using General.DataRepository;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;

using static AISCConnectionDesign.LanguageStrings.AISCStrings;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the class with the framework and name the types the other methods
    /// cast to: IModelJointBeamColumnWeb and IModelJointDesignSupportBeamMomentAISC in
    /// AssignModelData, and StandardTeeJoint and DesignParametersAISC in AssingData.
    /// </summary>
    [Connection("Bentley.AISC.TeeBCW", "ST", "TeeBCW.html", "{8F59D1C0-02CA-4917-918F-1030747487FB}")]
    [AISCConnection("Shear", "BeamToColumnWeb", "Tee")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(StandardTeeJoint), typeof(DesignParametersAISC))]  
    public class TeeBCW : SteelConnectionElements.SteelConnection, ITeeBCW
    {
        /// <summary>
        /// Connection database passed to the constructor. It supplies the default names, the
        /// existence checks in HasError, and the objects that AssingData looks up by the stored
        /// names.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        // Void Methods
        #region Void
        private void CopySpreadsheetsTo(ITeeBCW Target)
        {
            // Loads is the only spreadsheet data copied here. Its content goes into the Loads
            // object the target already holds, so the target keeps its own instance rather than
            // sharing this one.
            Loads.CopyDataTo(Target.Loads);
        }
        // To assign default values
        private void AssignDefaultVariablesValue()
        {
            // From base component
            base.ResetToDefaults();

            // Connection tab page.
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            // HoleDef, ShearedEdges, IsCorrosionExposed and FlexibleSupport reach the design only
            // through the parameters object in AssingData, so a null parameters object leaves them
            // unused there. OppositeConnection goes to both the parameters object and the joint,
            // and IsBoltGroupNAatCG goes only to the joint.
            IsCorrosionExposed = false;
            OppositeConnection = false;
            FlexibleSupport = false;
            IsBoltGroupNAatCG = false;
            HoleDef = true;
            ShearedEdges = false;

            // Section, material, bolt and weld inputs hold names, not objects. The defaults are
            // the Name of the database's default entries, so mDatabase must already be set when
            // this method runs.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SlopeAngle = 0;
            // Lengths are built from persistence strings that carry their unit, here inches.
            // ObtainEditionVariableData converts them with ToUnitSystem before turning them into
            // text.
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("0.5 in");
            Rotation = SectionRotationAngle.SectionContinue;

            // All four cope values start at zero. With these values CnxCopedSup_Visible,
            // CnxCopedInf_Visible and CnxCopedSupInf_Visible are all false, because each needs at
            // least one of the pairs Dc1/Ct or Dc2/Cb to be above zero.
            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");

            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            // The Tee name takes the database's default T section. HasError checks it for
            // emptiness, for existence and with ValidSection, but not for shape.
            Tee = mDatabase.Sections.DefaultT.Name;
            CTeeMaterial = mDatabase.Materials.DefaultSteel.Name;
            Length = Quantity.ParsePersistenceString("5.5 in");
            // DistTopEdge (ID 26) is active only while PosC equals the default value of its enum
            // type, so the effect of this PosC choice on ID 26 depends on that enum's numbering.
            PosC = SteelFrameConnectionElements.ConnectionPosition.TopLocated;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");
            // Both sides start bolted, which makes the bolt inputs active: IDs 28–30, 32–35 and 37
            // on the beam side, and 43–48 and 50 on the support side. The weld inputs 39–41 and
            // 52–53 start inactive.
            BeamPlateBoltsBolted = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows meet the HasError minimums exactly: at least one column and
            // at least two rows. With a single column the horizontal spacing, ID 31, stays
            // inactive.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            BeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            // Standard holes leave the slot-direction inputs (IDs 36, 38, 49 and 51) inactive.
            // They become active only when the matching hole type is ShortSlot or LongSlot.
            BeamPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
            BeamSidePlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // Weld sizes are integers that HasError requires to be above zero.
            // ObtainEditionVariableData shows the number with "/16" passed as a separate argument.
            BeamPlateWeldsWeldD = 3;
            BeamPlateWeldsArrangef = SteelFrameConnectionElements.FilletArrangeType.LEFT;
            SupportPlateBoltsBolted = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // The support side has no column-count or horizontal-spacing input; AssingData always
            // sets the joint's TeeSupportNcol to 1.
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            SupSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            SupSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            SupportPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
            SupSidePlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldD = 3;
        }
        #endregion

        // Constructor
        public TeeBCW(System.Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Stored before the defaults are assigned, because AssignDefaultVariablesValue reads
            // the default section, material, bolt and weld names from it.
            mDatabase = Database;

            // Fills every property except Loads. Loads is created on the next line and is never
            // touched by the defaults, so ResetToDefaults leaves it as it is.
            AssignDefaultVariablesValue();
            // "Loads" is also the key that Save and Load use for this object in the repository.
            Loads = new LoadsV2("Loads");
        }
        /// <summary>
        /// Copies the base data, every property of this class, and then the loads into Target.
        /// Target must implement ITeeBCW, because the result of the cast is used without a null
        /// check. Unlike EqualData and AcquireData, nothing here is gated by IsActive, so inactive
        /// inputs are copied too.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base copy runs first. The loads follow last through CopySpreadsheetsTo.
            base.CopyDataTo(Target);

            ITeeBCW target = Target as ITeeBCW;

            target.DesignCode = DesignCode;
            target.IsCorrosionExposed = IsCorrosionExposed;
            target.OppositeConnection = OppositeConnection;
            target.FlexibleSupport = FlexibleSupport;
            target.IsBoltGroupNAatCG = IsBoltGroupNAatCG;
            target.HoleDef = HoleDef;
            target.ShearedEdges = ShearedEdges;

            target.BeamSection = BeamSection;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.SlopeAngle = SlopeAngle;
            target.ConnEccHrz = ConnEccHrz;
            target.Setback = Setback;
            target.Rotation = Rotation;

            target.Dc1 = Dc1;
            target.Ct = Ct;
            target.Dc2 = Dc2;
            target.Cb = Cb;

            target.SupportSection = SupportSection;
            target.SupportPlateMaterial = SupportPlateMaterial;
            target.ColumnEnd = ColumnEnd;
            target.Tee = Tee;
            target.CTeeMaterial = CTeeMaterial;
            target.Length = Length;
            target.PosC = PosC;
            target.DistTopEdge = DistTopEdge;
            target.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            target.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            target.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            target.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            target.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            target.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            target.BeamSidePlateLev = BeamSidePlateLev;
            target.BeamSidePlateLeh = BeamSidePlateLeh;
            target.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            target.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            target.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            target.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            target.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
            target.BeamPlateWeldsWeldD = BeamPlateWeldsWeldD;
            target.BeamPlateWeldsArrangef = BeamPlateWeldsArrangef;
            target.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            target.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            target.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            target.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            target.SupSidePlateLev = SupSidePlateLev;
            target.SupSidePlateLeh = SupSidePlateLeh;
            target.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            target.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            target.SupSidePlateBoltHT = SupSidePlateBoltHT;
            target.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            target.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            target.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;

            CopySpreadsheetsTo(target);
        }
        /// <summary>
        /// Two connections are equal when Other is a TeeBCW and every input that is active on this
        /// instance matches. Inactive inputs are skipped, so values hidden by the current
        /// connection types, hole types or shapes never make two connections differ. Activity is
        /// judged only from this instance's state, not from Other's.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A null Other, or any other connection class, fails the is test and returns false.
            if (!(Other is TeeBCW))
                return false;

            TeeBCW other = Other as TeeBCW;

            if (IsActive(2) && other.DesignCode != DesignCode) return false;
            if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && other.OppositeConnection != OppositeConnection) return false;
            if (IsActive(5) && other.FlexibleSupport != FlexibleSupport) return false;
            if (IsActive(6) && other.IsBoltGroupNAatCG != IsBoltGroupNAatCG) return false;
            if (IsActive(7) && other.HoleDef != HoleDef) return false;
            if (IsActive(8) && other.ShearedEdges != ShearedEdges) return false;
            // String inputs compare with OrdinalIgnoreCase, so "abc" and "ABC" count as equal. The
            // remaining inputs use the == and != operators of their types.
            if (IsActive(9) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // IsActive(11) always returns false, so slope angle never takes part. If that changed,
            // values within MathEx.ZERO of each other would count as equal.
            if (IsActive(11) && Math.Abs(other.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(12) && other.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(13) && other.Setback != Setback) return false;
            if (IsActive(14) && other.Rotation != Rotation) return false;
            if (IsActive(15) && other.Dc1 != Dc1) return false;
            if (IsActive(16) && other.Ct != Ct) return false;
            if (IsActive(17) && other.Dc2 != Dc2) return false;
            if (IsActive(18) && other.Cb != Cb) return false;
            if (IsActive(19) && !other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(21) && other.ColumnEnd != ColumnEnd) return false;
            if (IsActive(22) && !other.Tee.Equals(Tee, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && !other.CTeeMaterial.Equals(CTeeMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24) && other.Length != Length) return false;
            if (IsActive(25) && other.PosC != PosC) return false;
            if (IsActive(26) && other.DistTopEdge != DistTopEdge) return false;
            if (IsActive(27) && other.BeamPlateBoltsBolted != BeamPlateBoltsBolted) return false;
            if (IsActive(28) && !other.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(29) && other.BeamPlateBoltsNcol != BeamPlateBoltsNcol) return false;
            if (IsActive(30) && other.BeamPlateBoltsNrow != BeamPlateBoltsNrow) return false;
            if (IsActive(31) && other.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) return false;
            if (IsActive(32) && other.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) return false;
            if (IsActive(33) && other.BeamSidePlateLev != BeamSidePlateLev) return false;
            if (IsActive(34) && other.BeamSidePlateLeh != BeamSidePlateLeh) return false;
            if (IsActive(35) && other.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false;
            if (IsActive(36) && other.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(37) && other.BeamSidePlateBoltHT != BeamSidePlateBoltHT) return false;
            if (IsActive(38) && other.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) return false;
            if (IsActive(39) && !other.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(40) && other.BeamPlateWeldsWeldD != BeamPlateWeldsWeldD) return false;
            if (IsActive(41) && other.BeamPlateWeldsArrangef != BeamPlateWeldsArrangef) return false;
            if (IsActive(42) && other.SupportPlateBoltsBolted != SupportPlateBoltsBolted) return false;
            if (IsActive(43) && !other.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(44) && other.SupportPlateBoltsNrow != SupportPlateBoltsNrow) return false;
            if (IsActive(45) && other.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) return false;
            if (IsActive(46) && other.SupSidePlateLev != SupSidePlateLev) return false;
            if (IsActive(47) && other.SupSidePlateLeh != SupSidePlateLeh) return false;
            if (IsActive(48) && other.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) return false;
            if (IsActive(49) && other.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) return false;
            if (IsActive(50) && other.SupSidePlateBoltHT != SupSidePlateBoltHT) return false;
            if (IsActive(51) && other.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) return false;
            if (IsActive(52) && !other.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(53) && other.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD) return false;

            // Reached only when no active input differs.
            return true;
        }

        #region ErrorRelated
        /// <summary>
        /// Returns 54. The IDs handled by the methods of this class run from 1 to 53.
        /// </summary>
        protected override int GetDataCount()
        {
            return 54;
        }
        /// <summary>
        /// Maps an input ID to its label string. The same numbering is used by IsActive, HasError,
        /// EqualData, AcquireData and the IDs passed to EditionVariableData. Any ID outside 1–53
        /// gets an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                // ID 1 has a label here, but no property of this class uses it, and IsActive
                // leaves it to the base.
                case 1: return LABEL_SCR_00000014;
                case 2: return LABEL_SCR_00000018;
                case 3: return LABEL_SCR_0000006A; // "Corrosion Exposed";
                case 4: return LABEL_SCR_000000A0;
                case 5: return LABEL_SCR_0000022E;
                case 6: return LABEL_SCR_000000B7;
                case 7: return LABEL_SCR_0000006B;
                case 8: return LABEL_SCR_0000006C;
                case 9: return LABEL_SCR_0000006D; // "Beam Section";
                case 10: return LABEL_SCR_0000006E; // "Beam Material";
                case 11: return LABEL_SCR_000000E8; // "Slope Angle";
                case 12: return LABEL_SCR_00000070; // "Connection eccentricity";
                case 13: return LABEL_SCR_00000071; // "Setback";
                case 14: return LABEL_SER_0000002D; // Rotation"
                case 15: return LABEL_SCR_00000072; // "Dc1";
                case 16: return LABEL_SCR_00000073; // "Ct"
                case 17: return LABEL_SCR_00000074; // "Dc2"
                case 18: return LABEL_SCR_00000075; // "Cb"
                case 19: return LABEL_SCR_00000076; // "Support Section";
                case 20: return LABEL_SCR_00000077; // "Support Material";
                case 21: return LABEL_SCR_000000E9; // "Column End";
                case 22: return LABEL_SCR_000000B4; // "Tee"
                case 23: return LABEL_SCR_0000002D; // "Tee Material"
                case 24: return LABEL_SCR_000000B6; // "Length"
                case 25: return LABEL_SCR_0000022F; // "Position";
                case 26: return LABEL_SCR_0000007E; // "Distance to Top Edge";
                case 27: return LABEL_SCR_00000030; // "Beam Plate Connection Types";
                case 28: return LABEL_SCR_0000007F; // "Beam Plate Bolt Type";
                case 29: return LABEL_SCR_00000080; // "Beam Plate Number of Columns";
                case 30: return LABEL_SCR_00000081; // "Beam Plate Number of Rows";
                case 31: return LABEL_SCR_00000082; // "Beam Plate Bolt Spacing, H";
                case 32: return LABEL_SCR_00000083; // "Beam Plate Bolt Spacing, V";
                case 33: return LABEL_SCR_00000084; // "Beam Side Plates End Distance, V";
                case 34: return LABEL_SCR_00000085; // "Beam Side Plates End Distance, H";
                case 35: return LABEL_SCR_00000088; // "Beam Plate Bolt Hole Type";
                case 36: return LABEL_SCR_00000089; // "Beam Plate Bolt Vertical Slot";   
                case 37: return LABEL_SCR_00000230; // "Beam Side Plates Bolt Hole Type";
                case 38: return LABEL_SCR_00000231; // "Beam Side Plates Bolt Vertical Slot";  
                case 39: return LABEL_SCR_0000008D; // "Beam Plate Weld";
                case 40: return LABEL_SCR_0000008E; // "Beam Plate Weld Max Size";
                case 41: return LABEL_SCR_000000F6; // "Beam Plate Weld Arrangement";
                case 42: return LABEL_SCR_00000030; // "Support Plate Connection Types";
                case 43: return LABEL_SCR_0000007F; // "Support Plate Bolt Type";
                case 44: return LABEL_SCR_00000081; // "Support Plate Number of Row";
                case 45: return LABEL_SCR_00000083; // "Support Plate Bolt Spacing, V";
                case 46: return LABEL_SCR_00000084; // "Support Side Plates End Distance, V";
                case 47: return LABEL_SCR_00000085; // "Support Side Plates End Distance, H";
                case 48: return LABEL_SCR_00000091; // "Support Plate Bolt Hole Type";
                case 49: return LABEL_SCR_00000092; // "Support Plate Bolt Vertical Slot";
                case 50: return LABEL_SCR_00000230; // "Support Side Plates Bolt Hole Type";
                case 51: return LABEL_SCR_00000231; // "Support Side Plates Bolt Vertical Slot";
                case 52: return LABEL_SCR_00000093; // "Support Plate Weld";
                case 53: return LABEL_SCR_00000094; // "Support Plate Weld Max Size";
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Checks one input by ID and returns an error code, or null when the input passes or has
        /// no check. Name inputs are checked in a fixed order: empty, then not found in the
        /// database, then shape or suitability. So the database lookup never sees a blank name, and
        /// only the first failing check is reported. Negated comparisons such as !(x &gt;= 0) also
        /// report NaN, because every comparison with NaN is false.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 9: // "Beam Section";
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 56; // "Empty Required Value",
                    // A null result from the database indexer is what counts as not defined.
                    // MatchesShape is reached only for names the database knows.
                    if (mDatabase.Sections[BeamSection] == null) return 55; // "Not Defined Value",
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C)) return 73; // "Incompatible shape for AISC connection type",
                    break;
                case 10: // "Beam Material";
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56; // "Empty Required Value",
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 55; // "Not Defined Value",
                    if (!ValidMaterial(BeamPlateMaterial)) return 45; // "Material with fy greater than 50ksi is suggested",
                    break;
                case 11: // "Slope Angle";
                    // Both signs are tested through Math.Abs. For example, 30 and -44.9 pass,
                    // while 50 and -50 return 34. Exactly 45 passes only if MathEx.ZERO is above
                    // zero.
                    if (!(Math.Abs(SlopeAngle) < 45.0 + MathEx.ZERO)) return 34; // < 45.0,25
                    break;
                case 13: // "Setback";
                    // Zero is allowed here and for the four cope values. The spacings and edge
                    // distances further down must be strictly above zero.
                    if (!(Setback.ToDouble() >= 0)) return 26; // ">= 0.0",
                    break;
                case 15: // "Dc1";
                    // The cope values only need to be non-negative. Zero is the value the
                    // coped-visibility methods treat as absent.
                    if (!(Dc1.ToDouble() >= 0)) return 26; // ">= 0.0",
                    break;
                case 16: // "Ct";
                    if (!(Ct.ToDouble() >= 0)) return 26; // ">= 0.0",
                    break;
                case 17: // "Dc2"
                    if (!(Dc2.ToDouble() >= 0)) return 26; // ">= 0.0",
                    break;
                case 18: // "Cb"
                    if (!(Cb.ToDouble() >= 0)) return 26; // ">= 0.0",
                    break;
                case 19: // "Support Section";
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 56; // "Empty Required Value",
                    if (mDatabase.Sections[SupportSection] == null) return 55; // "Not Defined Value",
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.I)) return 32; // "Not Admissible Support Profile",
                    break;
                case 20: // "Support Material";
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56; // "Empty Required Value",
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 55; // "Not Defined Value",
                    if (!ValidMaterial(SupportPlateMaterial)) return 45; // "Material with fy greater than 50ksi is suggested",
                    break;
                case 22: // "Tee"
                    if (string.IsNullOrWhiteSpace(Tee)) return 56; // "Empty Required Value",
                    if (mDatabase.Sections[Tee] == null) return 55; // "Not Defined Value",
                    // A Tee that exists but fails ValidSection returns 46. Its shape is not tested
                    // here.
                    if (!ValidSection(Tee)) return 46; // "Section with fy greater than 50ksi is suggested",
                    break;
                case 23: // "Tee Material"
                    if (string.IsNullOrWhiteSpace(CTeeMaterial)) return 56; // "Empty Required Value",
                    if (mDatabase.Materials[CTeeMaterial] == null) return 55; // "Not Defined Value",
                    if (!ValidMaterial(CTeeMaterial)) return 45; // "Material with fy greater than 50ksi is suggested",
                    break;
                case 26: // "Distance to Top Edge";
                    if (!(DistTopEdge.ToDouble() > 0)) return 27; // "> 0.0"
                    break;
                case 28: // "Beam Plate Bolt Type";
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return 56; // "Empty Required Value",
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return 55; // "Not Defined Value",
                    if (!ValidBolt(BeamPlateBoltsBolt)) return 37; // "Bolts below 3/4in of diameter are suggested",
                    break;
                case 29: // "Beam Plate Number of Column";
                    // A column count below one returns 28, and a row count below two returns 31.
                    // The defaults of 1 column by 2 rows are therefore the smallest bolt group
                    // accepted.
                    if (BeamPlateBoltsNcol < 1) return 28; // ">0",
                    break;
                case 30: // "Beam Plate Number of Rows";
                    if (BeamPlateBoltsNrow < 2) return 31; // ">1"
                    break;
                case 31: // "Beam Plate Bolt Spacing, H";
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0)) return 27; // "> 0.0"
                    break;
                case 32: // "Beam Plate Bolt Spacing, V";
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0)) return 27; // "> 0.0"
                    break;
                case 33: // "Beam Side Plates End Distance, V";
                    if (!(BeamSidePlateLev.ToDouble() > 0)) return 27; // "> 0.0"
                    break;
                case 34: // "Beam Side Plates End Distance, H";
                    if (!(BeamSidePlateLeh.ToDouble() > 0)) return 27; // "> 0.0"
                    break;
                case 39: // "Beam Plate Weld";
                    if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld)) return 56; // "Empty Required Value",
                    if (mDatabase.Welds[BeamPlateWeldsWeld] == null) return 55; // "Not Defined Value",
                    // A weld that exists but fails ValidWelds returns 47. Its size is checked
                    // separately under ID 40.
                    if (!ValidWelds(BeamPlateWeldsWeld)) return 47;
                    break;
                case 40: // "Beam Plate Weld Max Size";
                    // An integer check: 0 or any negative size returns 27, and 1 or more passes.
                    if (BeamPlateWeldsWeldD <= 0) return 27; // "> 0.0"
                    break;
                case 43: // "Support Plate Bolt Type";
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
                        return 56; // "Empty Required Value",
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null)
                        return 55; // "Not Defined Value",
                    if (!ValidBolt(SupportPlateBoltsBolt))
                        return 37; // "Bolts below 3/4in of diameter are suggested",
                    break;
                case 44: // "Support Plate Number of Rows";
                    // Same row minimum as the beam side: a single support row returns 31.
                    if (SupportPlateBoltsNrow < 2) return 31; // ">1"
                    break;
                case 45: // "Support Plate Bolt Spacing, V";
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0)) return 27; // "> 0.0"
                    break;
                case 46: // "Support Side Plates End Distance, V";
                    if (!(SupSidePlateLev.ToDouble() > 0)) return 27; // "> 0.0"
                    break;
                case 47: // "Support Side Plates End Distance, H";
                    if (!(SupSidePlateLeh.ToDouble() > 0)) return 27; // "> 0.0"
                    break;
                case 52: // "Support Plate Weld";
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return 56; // "Empty Required Value",
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return 55; // "Not Defined Value",
                    if (!ValidWelds(SupportPlateWeldsWeld)) return 47;
                    break;
                case 53: // "Support Plate Weld Max Size";
                    if (SupportPlateWeldsWeldD <= 0) return 27; // "> 0.0"
                    break;
            }
            // Reached after a passing check, or for an ID without a case, such as 1–8, 12, 14, 21,
            // 24, 25, 27, 35–38, 41, 42 or 48–51. Those inputs never get an error from this
            // method.
            return null;
        }
        /// <summary>
        /// Tells whether an input applies under the current choices. EqualData, AcquireData and
        /// ObtainEditionVariableData all consult it, so changing a case here changes what is
        /// compared, read back and offered for editing. IDs without a case fall to the base, among
        /// them the section and material names, the cope values and the two connection-type
        /// selectors, 27 and 42.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 3:
                    // Corrosion exposure applies only when at least one side is bolted; with both
                    // sides welded it is inactive.
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted || SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 6:
                    // Depends on the support side only. A bolted beam side with a welded support
                    // leaves this input inactive.
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 11:
                    // Slope angle is never active. EqualData ignores it, AcquireData never reads
                    // it back, and ObtainEditionVariableData always returns invalid for it.
                    return false;
                case 14:
                    // Rotation applies only while the beam section matches a C shape.
                    return MatchesShape(BeamSection, SectionShapes.C);
                case 21:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 24:
                    // Tee length is an input only when both sides are welded. With either side
                    // bolted it is neither compared nor read back.
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded && SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 26:
                    // Compares against the enum's default value rather than a named member, so the
                    // result follows that enum's numbering.
                    return PosC == default(SteelFrameConnectionElements.ConnectionPosition);
                case 28:
                case 29:
                case 30:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 31:
                    // Horizontal spacing needs a second bolt column. With BeamPlateBoltsNcol = 1
                    // the ID stays inactive even when bolted; at 2 it becomes active.
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case 32:
                case 33:
                case 34:
                case 35:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 36:
                    // The slot direction applies only to short or long slotted holes. A standard
                    // hole, the default, leaves it inactive.
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
                case 37:
                    // The hole type on the tee side of the beam connection follows the beam-side
                    // connection type; there is no separate selector for it.
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 38:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (BeamSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || BeamSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
                case 39:
                case 40:
                case 41:
                    // The beam weld inputs are active exactly when the beam side is Welded.
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 43:
                case 44:
                case 45:
                case 46:
                case 47:
                case 48:
                    // The support bolt inputs follow the support-side connection type alone.
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 49:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || SupportPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
                case 50:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 51:
                    // Same slot rule as the beam side, using the hole type chosen for the tee side
                    // of the support connection.
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (SupSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot || SupSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
                case 52:
                case 53:
                    // The support weld inputs are active exactly when the support side is Welded.
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
                default:
                    // All other IDs are decided by the base class.
                    return base.IsActive(ID);
            }
        }
        #endregion

        #region VisualInterface
        // To enable the CnxTeeSupportBolt spreadsheet if connection type is "Bolted"
        public bool CnxTeeSupportBolt_Visible()
        {
            // Uses the same test as IsActive for IDs 43–48, so this spreadsheet appears exactly
            // when those inputs are active.
            return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
        }
        // To enable the CnxTeeSupportWeld spreadsheet if connection type is "Welded"
        public bool CnxTeeSupportWeld_Visible()
        {
            // Matches IsActive for IDs 52 and 53.
            return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
        }
        // To enable the CnxBCWTeeBeamBolt spreadsheet if connection type is "Bolted"
        public bool CnxBCWTeeBeamBolt_Visible()
        {
            return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && MatchesShape(SupportSection, SectionShapes.I);
        }
        // To enable the CnxBCWTeeBeamWeld spreadsheet if connection type is "Welded"
        public bool CnxBCWTeeBeamWeld_Visible()
        {
            // Needs a welded beam side and an I-shaped support. CnxHSSTeeBeamWeld_Visible uses the
            // same test.
            return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded && MatchesShape(SupportSection, SectionShapes.I);
        }
        // To enable the CnxHSSTeeBeamBolt spreadsheet if connection type is "Bolted"
        public bool CnxHSSTeeBeamBolt_Visible()
        {
            return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && MatchesShape(SupportSection, SectionShapes.I);
        }
        // To enable the CnxHSSTeeBeamWeld spreadsheet if connection type is "Welded"
        public bool CnxHSSTeeBeamWeld_Visible()
        {
            return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded && MatchesShape(SupportSection, SectionShapes.I);
        }
        // To enable the CnxCopedSup spreadsheet if Dc1 and Ct entries has values
        public bool CnxCopedSup_Visible()
        {
            // True when Dc1 and Ct are both above zero and the pair Dc2/Cb is not. For example,
            // Dc1 = 2, Ct = 4, Dc2 = 0 gives true, while all four above zero gives false, because
            // CnxCopedSupInf_Visible takes that case. The else belongs to the Dc2 test, so Dc2 = 0
            // returns true without checking Cb.
            if (Dc1.ToDouble() > 0.0)
                if (Ct.ToDouble() > 0.0)
                    if (Dc2.ToDouble() > 0.0)
                        return (Cb.ToDouble() > 0.0) ? false : true;
                    else
                        return true;
            // Reached when Dc1 or Ct is zero or negative.
            return false;
        }
        // To enable the CnxCopedInf spreadsheet if Dc2 and Cb entries has values
        public bool CnxCopedInf_Visible()
        {
            // Mirror of CnxCopedSup_Visible with the two pairs swapped: Dc2 = 3, Cb = 5, Dc1 = 0
            // gives true. Taken together, at most one of the three coped methods is true for any
            // set of values.
            if (Dc2.ToDouble() > 0.0)
                if (Cb.ToDouble() > 0.0)
                    if (Dc1.ToDouble() > 0.0)
                        return (Ct.ToDouble() > 0.0) ? false : true;
                    else
                        return true;
            return false;
        }
        // To enable the CnxCopedSupInf_Visible spreadsheet if Dc1, Ct, Dc2 and Cb entries has values
        public bool CnxCopedSupInf_Visible()
        {
            // True only when all four values are above zero, the one case that both single-cope
            // methods return false for.
            if (Dc1.ToDouble() > 0.0)
                if (Ct.ToDouble() > 0.0)
                    if (Dc2.ToDouble() > 0.0)
                        return (Cb.ToDouble() > 0.0) ;
            return false;
        }
        // To enable the TeeLength spreadsheet depending on the welded connection types
        public bool TeeLength_Visible()
        {
            // Traced over the two sides being Welded. Neither welded fails the outer test and
            // returns true from the last line. Beam only passes both tests and returns true.
            // Support only fails the inner test and also returns true. Both welded passes both
            // tests and returns false. So the method is false only when both sides are Welded.
            if (BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded || SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded)
                if (BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded || SupportPlateBoltsBolted != SteelFrameConnectionElements.ConnectionTypes.Welded)
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded && SupportPlateBoltsBolted != SteelFrameConnectionElements.ConnectionTypes.Welded;
            return true;
        }
        // To enable the TeeSupportNcol spreadsheet if connection type is "Bolted"
        public bool TeeSupportNcol_Visible()
        {
            // Same condition as CnxTeeSupportBolt_Visible. No support column count is stored here;
            // AssingData always sends 1.
            return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
        }
        #endregion

        #region Design
        // Assign data from Connection to Joint
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Both casts use as. The joint is used without a null check, so Joint must be a
            // StandardTeeJoint. Every write to parameters is guarded, so a null or differently
            // typed parameters object is simply skipped.
            StandardTeeJoint joint = Joint as StandardTeeJoint;
            DesignParametersAISC parameters = DesignParameters as DesignParametersAISC;

            // Every value is sent regardless of IsActive, so the joint receives the full set of
            // inputs, inactive ones included.
            joint.BeamConnectionType = BeamPlateBoltsBolted;
            joint.SupportConnectionType = SupportPlateBoltsBolted;
            // Names are resolved through the database indexers here. A name that HasError reports
            // as not defined, because its lookup returned null, is passed on as null.
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.Section = mDatabase.Sections[Tee];
            joint.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnWeb;
            // The support side always uses one bolt column; there is no input for it.
            joint.TeeSupportNcol = 1;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.Beam.Coped.dc1 = Dc1.ToDouble();
            joint.Beam.Coped.ct = Ct.ToDouble();
            joint.Beam.Coped.dc2 = Dc2.ToDouble();
            joint.Beam.Coped.cb = Cb.ToDouble();
            joint.SlopeAngle = SlopeAngle;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            // OppositeConnection feeds both the parameters object and the joint's HasOppositeBeam.
            // ColumnEnd below follows the same pattern.
            if (parameters != null)
                parameters.HasOppositeConnectionOnWeb = OppositeConnection;
            joint.HasOppositeBeam = OppositeConnection;
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.Setback = Setback.ToDouble();
            if (parameters != null)
                parameters.HoleDeformation = HoleDef;
            if (parameters != null)
                parameters.ShearedEdges = ShearedEdges;
            if (parameters != null)
                parameters.IsColumnEnd = ColumnEnd;
            joint.IsColumnEnd = ColumnEnd;
            if (parameters != null)
                parameters.IsCorrosionExposed = IsCorrosionExposed;
            if (parameters != null)
                parameters.FlexibleSupport = FlexibleSupport;
            // IsBoltGroupNAatCG goes only to the joint. AcquireData reads it back when IsActive(6)
            // holds.
            joint.IsBoltGroupNAatCG = IsBoltGroupNAatCG;
            joint.Material = mDatabase.Materials[CTeeMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            joint.TeeBeamNcol = BeamPlateBoltsNcol;
            joint.TeeBeamNrow = BeamPlateBoltsNrow;
            joint.TeeBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            joint.TeeBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            joint.TeeBeamLeV = BeamSidePlateLev.ToDouble();
            joint.TeeBeamLeH = BeamSidePlateLeh.ToDouble();
            joint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            joint.BeamHoleType = BeamPlateBoltsBoltHT;
            joint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            joint.TeeBeamHoleType = BeamSidePlateBoltHT;
            joint.TeeBeamVertSlot = BeamSidePlateBoltVertSlot;
            joint.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            joint.BeamWeldD = BeamPlateWeldsWeldD;
            joint.ArrangeType = BeamPlateWeldsArrangef;
            joint.TeeSupportNrow = SupportPlateBoltsNrow;
            joint.TeeSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            joint.TeeSupportLeV = SupSidePlateLev.ToDouble();
            joint.TeeSupportLeH = SupSidePlateLeh.ToDouble();
            joint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            joint.SupportHoleType = SupportPlateBoltsBoltHT;
            joint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            joint.TeeSupportHoleType = SupSidePlateBoltHT;
            joint.TeeSupportVertSlot = SupSidePlateBoltVertSlot;
            joint.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            joint.SupportWeldD = SupportPlateWeldsWeldD;
            joint.TeeLength = Length.ToDouble();
            if (parameters != null)
                parameters.DesignCode = DesignCode;
            joint.Rotation = Rotation;

            // Runs once, after every field above has been set on the joint.
            joint.UpdateData();
        }
        /// <summary>
        /// Copies design results back from the joint, but only for inputs that IsActive marks
        /// active. IsActive is re-evaluated at each step against values already overwritten earlier
        /// in this method, so order matters. BeamPlateBoltsBolted is read at ID 27, before IDs
        /// 28–41 that depend on it, and SupportPlateBoltsBolted at 42, before 43–53. ID 6 is tested
        /// against the support type held before the call. IDs 2–5, 7, 8 and 21 are never read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            StandardTeeJoint joint = Joint as StandardTeeJoint;

            if (IsActive(6))
                IsBoltGroupNAatCG = joint.IsBoltGroupNAatCG;
            // A name input is replaced only when the joint holds an object; a null keeps the
            // current name.
            if (IsActive(9) && joint.BeamSection != null)
                BeamSection = joint.BeamSection.Name;
            if (IsActive(10) && joint.BeamMaterial != null)
                BeamPlateMaterial = joint.BeamMaterial.Name;
            // Never true, because IsActive(11) always returns false.
            if (IsActive(11))
                SlopeAngle = joint.SlopeAngle;
            // Each double comes back through Quantity.FromSample, with the current Quantity passed
            // as the sample.
            if (IsActive(12))
                ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(13))
                Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(14))
                Rotation = joint.Rotation;
            if (IsActive(15))
                Dc1 = Quantity.FromSample(joint.Beam.Coped.dc1, Dc1);
            if (IsActive(16))
                Ct = Quantity.FromSample(joint.Beam.Coped.ct, Ct);
            if (IsActive(17))
                Dc2 = Quantity.FromSample(joint.Beam.Coped.dc2, Dc2);
            if (IsActive(18))
                Cb = Quantity.FromSample(joint.Beam.Coped.cb, Cb);
            if (IsActive(19) && joint.SupportSection != null)
                SupportSection = joint.SupportSection.Name;
            if (IsActive(20) && joint.SupportMaterial != null)
                SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(22) && joint.Section != null)
                Tee = joint.Section.Name;
            if (IsActive(23) && joint.Material != null)
                CTeeMaterial = joint.Material.Name;
            if (IsActive(24))
                Length = Quantity.FromSample(joint.TeeLength, Length);
            if (IsActive(25))
                PosC = joint.PosOfConnection;
            if (IsActive(26))
                DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            if (IsActive(27))
                BeamPlateBoltsBolted = joint.BeamConnectionType;
            // Evaluated after ID 27 has taken the joint's beam connection type. If the joint
            // switched the beam side to Welded, the bolt fields here are skipped and the weld
            // fields at 39–41 are read instead.
            if (IsActive(28) && joint.BoltsBeam != null)
                BeamPlateBoltsBolt = joint.BoltsBeam.Name;
            if (IsActive(29))
                BeamPlateBoltsNcol = joint.TeeBeamNcol;
            if (IsActive(30))
                BeamPlateBoltsNrow = joint.TeeBeamNrow;
            // Uses the BeamPlateBoltsNcol just read at ID 29. A joint that raised the column count
            // from 1 to 2 therefore also has its horizontal spacing read here.
            if (IsActive(31))
                BeamPlateBoltsSpaH = Quantity.FromSample(joint.TeeBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(32))
                BeamPlateBoltsSpaV = Quantity.FromSample(joint.TeeBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive(33))
                BeamSidePlateLev = Quantity.FromSample(joint.TeeBeamLeV, BeamSidePlateLev);
            if (IsActive(34))
                BeamSidePlateLeh = Quantity.FromSample(joint.TeeBeamLeH, BeamSidePlateLeh);
            if (IsActive(35))
                BeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive(36))
                BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive(37))
                BeamSidePlateBoltHT = joint.TeeBeamHoleType;
            if (IsActive(38))
                BeamSidePlateBoltVertSlot = joint.TeeBeamVertSlot;
            if (IsActive(39) && joint.WeldBeam != null)
                BeamPlateWeldsWeld = joint.WeldBeam.Name;
            if (IsActive(40))
                BeamPlateWeldsWeldD = joint.BeamWeldD;
            if (IsActive(41))
                BeamPlateWeldsArrangef = joint.ArrangeType;
            // Read before IDs 43–53, which all depend on the support-side type just taken from the
            // joint.
            if (IsActive(42))
                SupportPlateBoltsBolted = joint.SupportConnectionType;
            if (IsActive(43) && joint.BoltsSupport != null)
                SupportPlateBoltsBolt = joint.BoltsSupport.Name;
            if (IsActive(44))
                SupportPlateBoltsNrow = joint.TeeSupportNrow;
            if (IsActive(45))
                SupportPlateBoltsSpaV = Quantity.FromSample(joint.TeeSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive(46))
                SupSidePlateLev = Quantity.FromSample(joint.TeeSupportLeV, SupSidePlateLev);
            if (IsActive(47))
                SupSidePlateLeh = Quantity.FromSample(joint.TeeSupportLeH, SupSidePlateLeh);
            if (IsActive(48))
                SupportPlateBoltsBoltHT = joint.SupportHoleType;
            if (IsActive(49))
                SupportPlateBoltsBoltVertSlot = joint.SupportVertSlot;
            if (IsActive(50))
                SupSidePlateBoltHT = joint.TeeSupportHoleType;
            if (IsActive(51))
                SupSidePlateBoltVertSlot = joint.TeeSupportVertSlot;
            if (IsActive(52) && joint.WeldSupport != null)
                SupportPlateWeldsWeld = joint.WeldSupport.Name;
            if (IsActive(53))
                SupportPlateWeldsWeldD = joint.SupportWeldD;
        }
        /// <summary>
        /// Returns the inputs to the state the constructor sets; Loads keeps its contents.
        /// AssignDefaultVariablesValue calls base.ResetToDefaults, not this override, which keeps
        /// the two methods from calling each other endlessly.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Returns the current text of one input for editing, chosen by a location and a variable
        /// number. Only location 0 exists; any other location, and any number without a case,
        /// throws ArgumentException. A known number maps to its input ID, for example 15 to ID 9
        /// (BeamSection) and 86 to ID 12 (ConnEccHrz). If that input is inactive, the break leads
        /// to CreateAsInvalid instead of a value.
        /// </summary>
        public override ConnectionDesignFramework.Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(9))
                                return new EditionVariableData(9, BeamSection);
                            break;
                        case 16:
                            if (IsActive(10))
                                return new EditionVariableData(10, BeamPlateMaterial);
                            break;
                        case 13:
                            // IsActive(11) is always false, so number 13 always ends in the
                            // invalid result.
                            if (IsActive(11))
                                return new EditionVariableData(11, SlopeAngle.ToSmartString());
                            break;
                        case 86:
                            if (IsActive(12))
                                return new EditionVariableData(12, ConnEccHrz.ToUnitSystem().ToSmartString());
                            break;
                        case 14:
                            if (IsActive(13))
                                return new EditionVariableData(13, Setback.ToUnitSystem().ToSmartString());
                            break;
                        case 18:
                            if (IsActive(15))
                                return new EditionVariableData(15, Dc1.ToUnitSystem().ToSmartString());
                            break;
                        case 17:
                            if (IsActive(16))
                                return new EditionVariableData(16, Ct.ToUnitSystem().ToSmartString());
                            break;
                        case 20:
                            if (IsActive(17))
                                return new EditionVariableData(17, Dc2.ToUnitSystem().ToSmartString());
                            break;
                        case 19:
                            if (IsActive(18))
                                return new EditionVariableData(18, Cb.ToUnitSystem().ToSmartString());
                            break;
                        case 35:
                            if (IsActive(19))
                                return new EditionVariableData(19, SupportSection);
                            break;
                        case 36:
                            if (IsActive(20))
                                return new EditionVariableData(20, SupportPlateMaterial);
                            break;
                        case 53:
                            if (IsActive(22))
                                return new EditionVariableData(22, Tee);
                            break;
                        case 54:
                            if (IsActive(23))
                                return new EditionVariableData(23, CTeeMaterial);
                            break;
                        case 51:
                            if (IsActive(24))
                                return new EditionVariableData(24, Length.ToUnitSystem().ToSmartString());
                            break;
                        case 6:
                            if (IsActive(28))
                                return new EditionVariableData(28, BeamPlateBoltsBolt);
                            break;
                        case 2:
                            if (IsActive(31))
                                return new EditionVariableData(31, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 1:
                            if (IsActive(32))
                                return new EditionVariableData(32, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(33))
                                return new EditionVariableData(33, BeamSidePlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(34))
                                return new EditionVariableData(34, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 7:
                            if (IsActive(35))
                                return new EditionVariableData(35, LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltHT));
                            break;
                        case 8:
                            if (IsActive(36))
                                return new EditionVariableData(36, LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltVertSlot));
                            break;
                        case 9:
                            if (IsActive(37))
                                return new EditionVariableData(37, LanguageStrings.LanguageReport.Description(BeamSidePlateBoltHT));
                            break;
                        case 10:
                            if (IsActive(38))
                                return new EditionVariableData(38, LanguageStrings.LanguageReport.Description(BeamSidePlateBoltVertSlot));
                            break;
                        case 11:
                            if (IsActive(40))
                                return new EditionVariableData(40, BeamPlateWeldsWeldD.ToString(), null, "/16");
                            break;
                        case 30:
                            if (IsActive(43))
                                return new EditionVariableData(43, SupportPlateBoltsBolt);
                            break;
                        case 25:
                            if (IsActive(45))
                                return new EditionVariableData(45, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 28:
                            if (IsActive(46))
                                return new EditionVariableData(46, SupSidePlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 29:
                            if (IsActive(47))
                                return new EditionVariableData(47, SupSidePlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 31:
                            if (IsActive(48))
                                return new EditionVariableData(48, LanguageStrings.LanguageReport.Description(SupportPlateBoltsBoltHT));
                            break;
                        case 32:
                            if (IsActive(49))
                                return new EditionVariableData(49, LanguageStrings.LanguageReport.Description(SupportPlateBoltsBoltVertSlot));
                            break;
                        case 33:
                            if (IsActive(50))
                                return new EditionVariableData(50, LanguageStrings.LanguageReport.Description(SupSidePlateBoltHT));
                            break;
                        case 34:
                            if (IsActive(51))
                                return new EditionVariableData(51, LanguageStrings.LanguageReport.Description(SupSidePlateBoltVertSlot));
                            break;
                        case 37:
                            if (IsActive(53))
                                return new EditionVariableData(53, SupportPlateWeldsWeldD.ToString(), null, "/16");
                            break;
                        // An unknown number throws, whereas a known number for an inactive input
                        // returns the invalid result.
                        default: throw new System.ArgumentException();
                    }
                    break;
                default: throw new System.ArgumentException();
            }
            // Reached only through a break, that is, a known number whose input is inactive.
            return EditionVariableData.CreateAsInvalid();
        }
        // Acquire data from Model to Connection
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Both casts use as, and the results are used without checks. So ModelJoint must be an
            // IModelJointBeamColumnWeb and ModelDesignParameters an
            // IModelJointDesignSupportBeamMomentAISC, the interfaces named in the class's Model
            // attribute.
            IModelJointBeamColumnWeb joint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeamMomentAISC desPar = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            DesignCode = desPar.DesignCode;

            // Taken from the joint whatever its Beam and Column hold. Tee, bolt, weld and cope
            // inputs are not set from the model at all.
            OppositeConnection = joint.HasOppositeConnection;

            // A null Beam leaves every beam input as it was; each assignment repeats the null test
            // on its own.
            if (joint.Beam != null)
                BeamSection = joint.Beam.Section;
            if (joint.Beam != null)
                BeamPlateMaterial = joint.Beam.Material;
            if (joint.Beam != null)
                SlopeAngle = joint.Beam.SlopeAngle;
            if (joint.Beam != null)
                Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
            // The model's rotation angle is converted into a SectionRotationAngle by
            // Func_SectionRotationAngle.
            if (joint.Beam != null)
                Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);

            if (joint.Column != null)
                SupportSection = joint.Column.Section;
            if (joint.Column != null)
                SupportPlateMaterial = joint.Column.Material;
            // The column's IsTop flag becomes ColumnEnd.
            if (joint.Column != null)
                ColumnEnd = joint.Column.IsTop;
        }
        /// <summary>
        /// Lists the model-joint conditions this connection cannot take, as error codes:
        /// non-prismatic members (16), beams with angles (11) and non-symmetric flanges (66). The
        /// joint is accepted only when the list is empty. The casted joint is used without a null
        /// check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Each failing condition adds its code in this order. A non-prismatic joint whose beam
            // has angles yields {16, 11} and false, while a joint passing all three checks yields
            // an empty array and true. A null Beam skips the angle check rather than failing it.
            IModelJointBeamColumnWeb joint = ModelJoint as IModelJointBeamColumnWeb;

            System.Collections.Generic.List<int> errors = new System.Collections.Generic.List<int>();
            if (!joint.AreMembersPrismatic) errors.Add(16);
            if (joint.Beam != null && joint.Beam.HasAngles) errors.Add(11);
            if (!joint.AreSymmetricFlangesMembers) errors.Add(66);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
        #endregion

        #region Persistence
        /// <summary>
        /// Writes the base data, then the loads under "Loads", then one entry per property keyed by
        /// the property name. Enums are written as ints, and Quantities go through
        /// QuantityRepositoryTools. Load must read the same keys with matching casts, so renaming a
        /// key or renumbering an enum changes what data saved earlier reads back as.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);

            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("FlexibleSupport", FlexibleSupport);
            Data.Write("IsBoltGroupNAatCG", IsBoltGroupNAatCG);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("Tee", Tee);
            Data.Write("CTeeMaterial", CTeeMaterial);
            QuantityRepositoryTools.Write(Data, "Length", Length);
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
            Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            Data.Write("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
            Data.Write("BeamPlateWeldsArrangef", (int)BeamPlateWeldsArrangef);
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
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }
        /// <summary>
        /// Reads in the same order Save writes. Each read passes the current value as its second
        /// argument, so Load on a freshly constructed instance starts from the defaults. Ints are
        /// cast back to their enum types without a range check, so an int with no matching member
        /// is kept as that raw value.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // Fills the existing Loads object that the constructor created, rather than creating a
            // new one.
            Loads.ReadFromRepository(Data, "Loads");

            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            FlexibleSupport = Data.Read("FlexibleSupport", FlexibleSupport);
            IsBoltGroupNAatCG = Data.Read("IsBoltGroupNAatCG", IsBoltGroupNAatCG);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            Tee = Data.Read("Tee", Tee);
            CTeeMaterial = Data.Read("CTeeMaterial", CTeeMaterial);
            Length = QuantityRepositoryTools.Read(Data, "Length", Length);
            PosC = (SteelFrameConnectionElements.ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            BeamPlateWeldsWeldD = Data.Read("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
            BeamPlateWeldsArrangef = (SteelFrameConnectionElements.FilletArrangeType)Data.Read("BeamPlateWeldsArrangef", (int)BeamPlateWeldsArrangef);
            SupportPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }
        #endregion

        // From framework.connection
        [Descriptor]
        public LoadsV2 Loads { get; private set; }

        #region Properties
        #region Connection
        /// <summary>
        /// Reaches the design only through the parameters object in AssingData. AssignModelData
        /// takes it from the model's design parameters.
        /// </summary>
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public bool FlexibleSupport { get; set; }
        /// <summary>
        /// Active (ID 6) only when the support side is bolted, and passed straight to the joint.
        /// </summary>
        [Descriptor]
        public bool IsBoltGroupNAatCG { get; set; }
        [Descriptor]
        public bool HoleDef { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Always inactive in IsActive, yet still saved, copied and sent to the joint.
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; } // degree
        [Descriptor]
        public Quantity ConnEccHrz { get; set; } // in
        [Descriptor]
        public Quantity Setback { get; set; } // in
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// The three coped-visibility methods test whether this is above zero, while HasError only
        /// requires it to be non-negative.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; } // in
        [Descriptor]
        public Quantity Ct { get; set; } // in
        [Descriptor]
        public Quantity Dc2 { get; set; } // in
        [Descriptor]
        public Quantity Cb { get; set; } // in
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Active only with an I-shaped support section. AssignModelData sets it from the column's
        /// IsTop flag.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        /// <summary>
        /// Section name for the tee, resolved through the database into the joint's Section.
        /// </summary>
        [Descriptor]
        public string Tee { get; set; }
        [Descriptor]
        public string CTeeMaterial { get; set; }
        /// <summary>
        /// Active only when both sides are welded; it reaches the joint as TeeLength.
        /// </summary>
        [Descriptor]
        public Quantity Length { get; set; } // in
        /// <summary>
        /// ID 26 (DistTopEdge) is active only while this holds its enum's default value.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; } // in
        /// <summary>
        /// Selects the beam-side connection type. It switches the beam bolt inputs (IDs 28–38) and
        /// the weld inputs (39–41) in IsActive, and decides which beam spreadsheets are visible.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes BeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// At least 1 by HasError. A value above 1 activates the horizontal spacing, ID 31.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; } // in
        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; } // in
        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; } // in
        [Descriptor]
        public Quantity BeamSidePlateLeh { get; set; } // in
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes BeamPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes BeamSidePlateBoltHT { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        [Descriptor]
        public string BeamPlateWeldsWeld { get; set; }
        /// <summary>
        /// Must be above zero; stored as an int.
        /// </summary>
        [Descriptor]
        public int BeamPlateWeldsWeldD { get; set; } // /16
        [Descriptor]
        public SteelFrameConnectionElements.FilletArrangeType BeamPlateWeldsArrangef { get; set; }
        /// <summary>
        /// Selects the support-side connection type. It switches IDs 43–51 against 52–53, and also
        /// affects IDs 3, 6 and 24.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes SupportPlateBoltsBolted { get; set; }
        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }
        /// <summary>
        /// At least 2 by HasError; passed to the joint as TeeSupportNrow.
        /// </summary>
        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; } // in
        [Descriptor]
        public Quantity SupSidePlateLev { get; set; } // in
        [Descriptor]
        public Quantity SupSidePlateLeh { get; set; } // in
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes SupportPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes SupSidePlateBoltHT { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection SupSidePlateBoltVertSlot { get; set; }
        [Descriptor]
        public string SupportPlateWeldsWeld { get; set; }
        [Descriptor]
        public int SupportPlateWeldsWeldD { get; set; } // /16
        #endregion
        #endregion
    }
}
