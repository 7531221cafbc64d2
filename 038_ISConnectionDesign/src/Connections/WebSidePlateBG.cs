/*
 * Describes a single-plate shear connection between a beam and a girder as a flat set of persisted
 * inputs, and moves those inputs between the editor, the stored project, the analysis model and
 * the design joint. Each input has an integer ID that VariableName, HasError, IsActive, EqualData,
 * AcquireData and ObtainEditionVariableData all use, so a given number must refer to the same
 * property in every one of them. Defaults come from AssignDefaultVariablesValue and model values
 * from AssignModelData. AssingData pushes every input into a SinglePlateJoint and, when one is
 * supplied, into a DesignParametersIS; AcquireData copies the active inputs back from the joint.
 * Save and Load use fixed key strings, store enums as ints and store Quantity values through
 * QuantityRepositoryTools.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using ISConnectionDesign;
using ISConnectionDesign.LanguageStrings;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Its attributes register it as a beam-to-girder shear connection. Model data come from
    /// IModelJointGirderBeam, and the design uses SinglePlateJoint with DesignParametersIS.
    /// AssignModelData and AssingData cast their arguments to exactly these types.
    /// </summary>
    [Connection("Bentley.IS.WebSidePlateBG", "WSP", "ISWebSidePlateBG.html", "{A57E3A66-C667-40B0-95CC-783EF13C309B}")]
    [ISConnection("Shear", "BeamToGirder", "Single plate")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamIS))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersIS))]
    public class WebSidePlateBG : SteelConnection, IWebSidePlateBG
    {
        /// <summary>
        /// Resolves the stored section, material, bolt and weld names into objects and supplies the
        /// default names. It must be set before AssignDefaultVariablesValue runs, so the
        /// constructor assigns it first.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load tables into the target's existing Loads object, separately from the
        /// scalar inputs that CopyDataTo assigns one by one.
        /// </summary>
        private void CopySpreadsheetsTo(IWebSidePlateBG Target)
        {
            Loads.CopyDataTo(Target.Loads);

        }

        /// <summary>
        /// Restores every input to its default, after first applying the base-class defaults. It
        /// calls base.ResetToDefaults explicitly rather than the virtual ResetToDefaults, because
        /// the override below calls back into this method and a virtual call here would recurse
        /// without end. This method does not assign Loads.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            // Threads in the shear plane and sheared edges default on. Slip resistance defaults
            // off, so the slip limit state and friction coefficient (IDs 7 and 8) stay inactive
            // until it is switched on.
            ShearPlanePassesThroughBoltThreads = true;
            BoltsBearingStrengthReductionForNonStandardHoles = false;
            ShearedEdges = true;
            IsCorrosionExposed = false;
            ConsiderSlipResistanceAtBeam = false;
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            FrictionCoefficient = 0.48;
            OppositeConnection = false;
            // This length only becomes active (ID 10) when OppositeConnection is true and the
            // support is not a built-up I.
            OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");
            // Sections, materials, bolts and welds are stored as database names, not objects.
            // HasError, AssingData and the lookups resolve them by name through mDatabase.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            // Every quantity default is parsed from a persistence string with an explicit unit, so
            // the value carries its unit with it.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0;
            slopeAngle = 0;
            Setback = Quantity.ParsePersistenceString("10 mm");
            IsBeamEndInsideSupport = true;
            StiffenPlate = false;
            // With Top alignment, DistTopGirder (ID 20) is inactive; it only becomes editable for
            // ALONG_MEMBER_EDGE.
            centered = GirderBeamAlignment.Top;
            DistTopGirder = Quantity.ParsePersistenceString("50 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope dimensions default to zero, so none of the three notch visibility
            // flags is true at first. HasError accepts zero for them but rejects negative values.
            dc1 = Quantity.ParsePersistenceString("0 mm");
            ct = Quantity.ParsePersistenceString("0 mm");
            dc2 = Quantity.ParsePersistenceString("0 mm");
            cb = Quantity.ParsePersistenceString("0 mm");

            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;

            plateTp = Quantity.ParsePersistenceString("10 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Center placement leaves DistTopPlateEdge (ID 33) inactive; it applies only with
            // TopLocated.
            PosC = ConnectionPosition.CenterLocated;
            DistTopPlateEdge = Quantity.ParsePersistenceString("50 mm");

            Bolt = mDatabase.Bolts.Default.Name;
            // The default is two rows by one column, the smallest layout HasError accepts. With a
            // single column, the horizontal spacing SpaH (ID 38) is inactive.
            Nrow = 2;
            Ncol = 1;
            SpaV = Quantity.ParsePersistenceString("70 mm");
            SpaH = Quantity.ParsePersistenceString("60 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("50 mm");
            A = Quantity.ParsePersistenceString("50 mm");
            // Standard holes keep the slot-direction inputs (IDs 43 and 45) inactive; they apply
            // only to short or long slots.
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Vertical;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Vertical;


            //DataOther
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");

        }

        /// <summary>
        /// Reports 48 data slots. VariableName names IDs 1 to 47 and returns an empty string for
        /// any other ID, including 0.
        /// </summary>
        protected override int GetDataCount() => 48;

        /// <summary>
        /// Maps an input ID to its localized label. Some IDs share a label: 11 and 27 use one, and
        /// 12, 28 and 31 use another. A label alone therefore does not identify the input.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return ISStrings.LABEL_SER_00000010;
                case 2:
                    return ISStrings.LABEL_SER_00000071;
                case 3:
                    return ISStrings.LABEL_SER_00000072;
                case 4:
                    return ISStrings.LABEL_SER_000000D5;
                case 5:
                    return ISStrings.LABEL_SER_00000073;
                case 6:
                    return ISStrings.LABEL_SER_000000D6;
                case 7:
                    return ISStrings.LABEL_SER_00000077;
                case 8:
                    return ISStrings.LABEL_SER_00000078;
                case 9:
                    return ISStrings.LABEL_SER_000000B3;
                case 10:
                    return ISStrings.LABEL_SER_0000016F;
                case 11:
                    return ISStrings.LABEL_SER_00000021;
                case 12:
                    return ISStrings.LABEL_SER_00000022;
                case 13:
                    return ISStrings.LABEL_SER_0000007F;
                case 14:
                    return ISStrings.LABEL_SER_000000B7;
                case 15:
                    return ISStrings.LABEL_SER_00000079;
                case 16:
                    return ISStrings.LABEL_SER_000000D9;
                case 17:
                    return ISStrings.LABEL_SER_00000170;
                case 18:
                    return ISStrings.LABEL_SER_00000171;
                case 19:
                    return ISStrings.LABEL_SER_000000F1;
                case 20:
                    return ISStrings.LABEL_SER_000000F2;
                case 21:
                    return ISStrings.LABEL_SER_000000DA;
                case 22:
                    return ISStrings.LABEL_SER_00000176;
                case 23:
                    return ISStrings.LABEL_SER_000000DB;
                case 24:
                    return ISStrings.LABEL_SER_000000DC;
                case 25:
                    return ISStrings.LABEL_SER_000000DD;
                case 26:
                    return ISStrings.LABEL_SER_000000DE;
                case 27:
                    return ISStrings.LABEL_SER_00000021;
                case 28:
                    return ISStrings.LABEL_SER_00000022;
                case 29:
                    return ISStrings.LABEL_SER_000000BA;
                case 30:
                    return ISStrings.LABEL_SER_00000168;
                case 31:
                    return ISStrings.LABEL_SER_00000022;
                case 32:
                    return ISStrings.LABEL_SER_000000E1;
                case 33:
                    return ISStrings.LABEL_SER_000000E2;
                case 34:
                    return ISStrings.LABEL_SER_00000093;
                case 35:
                    return ISStrings.LABEL_SER_00000169;
                case 36:
                    return ISStrings.LABEL_SER_0000016A;
                case 37:
                    return ISStrings.LABEL_SER_00000136;
                case 38:
                    return ISStrings.LABEL_SER_00000135;
                case 39:
                    return ISStrings.LABEL_SER_000000E7;
                case 40:
                    return ISStrings.LABEL_SER_00000137;
                case 41:
                    return ISStrings.LABEL_SER_0000016B;
                case 42:
                    return ISStrings.LABEL_SER_00000094;
                case 43:
                    return ISStrings.LABEL_SER_00000095;
                case 44:
                    return ISStrings.LABEL_SER_000000E9;
                case 45:
                    return ISStrings.LABEL_SER_000000EA;
                case 46:
                    return ISStrings.LABEL_SER_000000C7;
                case 47:
                    return ISStrings.LABEL_SER_0000016C;

            }

            // Any ID outside the listed cases falls through to an empty label.
            return string.Empty;
        }

        /// <summary>
        /// Validates one input and returns an error code, or null when the input passes or the ID
        /// has no check. Checks run in order and the first failure decides the code. For a name,
        /// the missing-value code 0 therefore wins over the not-found code 1, which wins over the
        /// shape or validity code. IDs without a case, such as the flags in IDs 1 to 10, never
        /// produce a code here.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 11:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.HSS_RECT)) return 41;
                    if (!(Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) &&
                        !(Math.Abs(SkewAngle) < 1)) return 42;
                    if (!(Math.Abs(slopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) &&
                        !(Math.Abs(slopeAngle) < 1)) return 42;
                    break;
                case 12:
                    // Each material input (IDs 12, 28, 31) follows the same three-step pattern:
                    // empty name, unknown name, then ValidMaterial.
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 14;
                    break;
                case 13:
                    // The member length must be strictly positive, so zero returns 6.
                    if (MemberLength1.ToDouble() <= 0) return 6;
                    break;
                case 14:
                    // MathEx.ZERO is added to the limit, so a skew of exactly 60 is still accepted
                    // and only larger magnitudes return 4.
                    if (Math.Abs(SkewAngle) >= 60.0 + MathEx.ZERO) return 4;
                    break;
                case 15:
                    // The slope uses the same tolerant comparison with a limit of 45.
                    if (Math.Abs(slopeAngle) >= 45.0 + MathEx.ZERO) return 4;
                    break;
                case 16:
                    // Setback may be zero but not negative. DistTopGirder and the four cope
                    // dimensions use the same < 0 test. Plate thickness, spacings, edge distances,
                    // A and weld size use <= 0 and must be strictly positive.
                    if (Setback.ToDouble() < 0.0) return 5;
                    break;
                case 20:
                    if (DistTopGirder.ToDouble() < 0.0) return 5;
                    break;
                case 21:
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                    break;
                case 23:
                    if (dc1.ToDouble() < 0.0) return 5;
                    break;
                case 24:
                    if (ct.ToDouble() < 0.0) return 5;
                    break;
                case 25:
                    if (dc2.ToDouble() < 0.0) return 5;
                    break;
                case 26:
                    if (cb.ToDouble() < 0.0) return 5;
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 8;
                    break;
                case 28:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 14;
                    break;
                case 30:
                    if (plateTp.ToDouble() <= 0.0) return 6;
                    break;
                case 31:
                    if (string.IsNullOrWhiteSpace(PlateMaterial)) return 0;
                    if (mDatabase.Materials[PlateMaterial] == null) return 1;
                    if (!ValidMaterial(PlateMaterial)) return 14;
                    break;
                case 33:
                    if (DistTopPlateEdge.ToDouble() <= 0.0) return 6;
                    break;
                case 34:
                    if (string.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (mDatabase.Bolts[Bolt] == null) return 1;
                    if (!ValidBolt(Bolt)) return 16;
                    break;
                case 35:
                    // At least two bolt rows are required, so Nrow 1 returns 10. Ncol needs at
                    // least one column.
                    if (Nrow <= 1) return 10;
                    break;
                case 36:
                    if (Ncol <= 0) return 10;
                    break;
                case 37:
                    if (SpaV.ToDouble() <= 0.0) return 6;
                    break;
                case 38:
                    if (SpaH.ToDouble() <= 0.0) return 6;
                    break;
                case 39:
                    if (Lev.ToDouble() <= 0.0) return 6;
                    break;
                case 40:
                    if (Leh.ToDouble() <= 0.0) return 6;
                    break;
                case 41:
                    if (A.ToDouble() <= 0.0) return 6;
                    break;
                case 46:
                    // The weld name is checked against the database and then against ValidWelds,
                    // which yields code 15.
                    if (string.IsNullOrWhiteSpace(Weld)) return 0;
                    if (mDatabase.Welds[Weld] == null) return 1;
                    if (!ValidWelds(Weld)) return 15;
                    break;
                case 47:
                    if (WeldSize.ToDouble() <= 0.0) return 6; 
                    break;
            }

            // Reached when no case matched the ID or every check for it passed.
            return null;
        }

        /// <summary>
        /// Stores the database before applying defaults, because the defaults read the default
        /// section, material, bolt and weld names from it. Loads is created afterwards, with the
        /// same name string that Save and Load use as its repository key.
        /// </summary>
        public WebSidePlateBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsV2AxOpV2("Loads");
        }

        /// <summary>
        /// Copies every input to another connection after the base data. Target is expected to
        /// implement IWebSidePlateBG. Each property is assigned regardless of IsActive, unlike
        /// EqualData and AcquireData, which skip inactive inputs.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);


            var Conversion = Target as IWebSidePlateBG;

            Conversion.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            Conversion.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            Conversion.ShearedEdges = ShearedEdges;
            Conversion.IsCorrosionExposed = IsCorrosionExposed;
            Conversion.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            Conversion.SlipLimitState = SlipLimitState;
            Conversion.FrictionCoefficient = FrictionCoefficient;
            Conversion.OppositeConnection = OppositeConnection;
            Conversion.OppositeShearConnectionLength = OppositeShearConnectionLength;
            Conversion.BeamSection = BeamSection;
            Conversion.BeamPlateMaterial = BeamPlateMaterial;
            Conversion.MemberLength1 = MemberLength1;
            Conversion.SkewAngle = SkewAngle;
            Conversion.slopeAngle = slopeAngle;
            Conversion.Setback = Setback;
            Conversion.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            Conversion.StiffenPlate = StiffenPlate;
            Conversion.centered = centered;
            Conversion.DistTopGirder = DistTopGirder;
            Conversion.BeamFlangePosition = BeamFlangePosition;
            Conversion.Rotation = Rotation;
            Conversion.dc1 = dc1;
            Conversion.ct = ct;
            Conversion.dc2 = dc2;
            Conversion.cb = cb;
            Conversion.SupportSection = SupportSection;
            Conversion.SupportPlateMaterial = SupportPlateMaterial;
            Conversion.SupportFlangePosition = SupportFlangePosition;
            Conversion.plateTp = plateTp;
            Conversion.PlateMaterial = PlateMaterial;
            Conversion.PosC = PosC;
            Conversion.DistTopPlateEdge = DistTopPlateEdge;
            Conversion.Bolt = Bolt;
            Conversion.Nrow = Nrow;
            Conversion.Ncol = Ncol;
            Conversion.SpaV = SpaV;
            Conversion.SpaH = SpaH;
            Conversion.Lev = Lev;
            Conversion.Leh = Leh;
            Conversion.A = A;
            Conversion.PlateBoltsHT = PlateBoltsHT;
            Conversion.PlateBoltsVertSlot = PlateBoltsVertSlot;
            Conversion.BeamPlateBoltsHT = BeamPlateBoltsHT;
            Conversion.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            Conversion.Weld = Weld;
            Conversion.WeldSize = WeldSize;
            
            // The load tables are copied last, after all scalar inputs.
            CopySpreadsheetsTo(Conversion);

        }

        /// <summary>
        /// Tells the editor, EqualData and AcquireData whether an input currently applies; IDs not
        /// listed defer to the base class. The slip inputs need ConsiderSlipResistanceAtBeam, SpaH
        /// needs more than one column, the slot directions need slotted holes, and DistTopPlateEdge
        /// needs top placement.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 7:
                    return ConsiderSlipResistanceAtBeam;
                case 8:
                    return ConsiderSlipResistanceAtBeam;
                case 9:
                    return !MatchesShape(SupportSection, SectionShapes.BuiltupI);
                case 10:
                    return OppositeConnection && !MatchesShape(SupportSection, SectionShapes.BuiltupI);
                case 14:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 15:
                    return MatchesShape(BeamSection, SectionShapes.I) && (IsBeamEndInsideSupport || MatchesShape(SupportSection, SectionShapes.BuiltupI, SectionShapes.TOP_WI)) ;
                case 17:
                    return  MatchesShape(SupportSection, SectionShapes.I);
                case 18:
                    // StiffenPlate applies only when the beam end lies outside the support.
                    return !IsBeamEndInsideSupport;
                case 20:
                    return centered == GirderBeamAlignment.ALONG_MEMBER_EDGE;
                case 21:
                    // Beam flange position (ID 21) and support flange position (ID 29) are always
                    // inactive. EqualData never compares them and AcquireData never reads them
                    // back, while Save, Load, CopyDataTo and AssingData still carry them.
                    return false;
                case 22:
                    return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case 29:
                    return false;
                case 33:
                    return PosC == ConnectionPosition.TopLocated;
                case 38:
                    // Horizontal bolt spacing matters only with two or more columns.
                    return Ncol > 1;
                case 43:
                    return PlateBoltsHT == HoleTypes.ShortSlot || PlateBoltsHT == HoleTypes.LongSlot;
                case 45:
                    return BeamPlateBoltsHT == HoleTypes.ShortSlot || BeamPlateBoltsHT == HoleTypes.LongSlot;
            }


            return base.IsActive(ID);
        }

        /// <summary>
        /// Compares two connections input by input and returns false at the first active
        /// difference, or at once when Other is not a WebSidePlateBG. Activity is judged on this
        /// instance, so a difference in an input that is inactive here is ignored. Strings compare
        /// case-insensitively, doubles within MathEx.ZERO, and Quantity values with their !=
        /// operator. Loads are not compared.
        /// </summary>
        public override bool  EqualData(CDFConnection Other)
        {
            if (Other as WebSidePlateBG == null) return false;

            var Target = Other as WebSidePlateBG;

            if (IsActive(2) && Target.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads) return false;
            if (IsActive(3) && Target.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles) return false;
            if (IsActive(4) && Target.ShearedEdges != ShearedEdges) return false;
            if (IsActive(5) && Target.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(6) && Target.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
            if (IsActive(7) && Target.SlipLimitState != SlipLimitState) return false;
            // The friction coefficient, skew and slope are plain doubles, so they are compared
            // within MathEx.ZERO rather than exactly.
            if (IsActive(8) && Math.Abs(Target.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO) return false;
            if (IsActive(9) && Target.OppositeConnection != OppositeConnection) return false;
            if (IsActive(10) && Target.OppositeShearConnectionLength != OppositeShearConnectionLength) return false;
            // Names that differ only in letter case count as equal. The Target names are
            // dereferenced directly, so they are expected to be non-null.
            if (IsActive(11) && !Target.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && !Target.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(13) && Target.MemberLength1 != MemberLength1) return false;
            if (IsActive(14) && Math.Abs(Target.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(15) && Math.Abs(Target.slopeAngle - slopeAngle) > MathEx.ZERO) return false;
            if (IsActive(16) && Target.Setback != Setback) return false;
            if (IsActive(17) && Target.IsBeamEndInsideSupport != IsBeamEndInsideSupport) return false;
            if (IsActive(18) && Target.StiffenPlate != StiffenPlate) return false;
            if (IsActive(19) && Target.centered != centered) return false;
            if (IsActive(20) && Target.DistTopGirder != DistTopGirder) return false;
            if (IsActive(21) && Target.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(22) && Target.Rotation != Rotation) return false;
            if (IsActive(23) && Target.dc1 != dc1) return false;
            if (IsActive(24) && Target.ct != ct) return false;
            if (IsActive(25) && Target.dc2 != dc2) return false;
            if (IsActive(26) && Target.cb != cb) return false;
            if (IsActive(27) && !Target.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(28) && !Target.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(29) && Target.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(30) && Target.plateTp != plateTp) return false;
            if (IsActive(31) && !Target.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(32) && Target.PosC != PosC) return false;
            if (IsActive(33) && Target.DistTopPlateEdge != DistTopPlateEdge) return false;
            if (IsActive(34) && !Target.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(35) && Target.Nrow != Nrow) return false;
            if (IsActive(36) && Target.Ncol != Ncol) return false;
            if (IsActive(37) && Target.SpaV != SpaV) return false;
            if (IsActive(38) && Target.SpaH != SpaH) return false;
            if (IsActive(39) && Target.Lev != Lev) return false;
            if (IsActive(40) && Target.Leh != Leh) return false;
            if (IsActive(41) && Target.A != A) return false;
            if (IsActive(42) && Target.PlateBoltsHT != PlateBoltsHT) return false;
            if (IsActive(43) && Target.PlateBoltsVertSlot != PlateBoltsVertSlot) return false;
            if (IsActive(44) && Target.BeamPlateBoltsHT != BeamPlateBoltsHT) return false;
            if (IsActive(45) && Target.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot) return false;
            if (IsActive(46) && !Target.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(47) && Target.WeldSize != WeldSize) return false;


            return true;
        }

        /// <summary>
        /// Pushes every input into the design joint and into the design parameters, then calls
        /// UpdateData once all values are in place. Joint must be a SinglePlateJoint.
        /// DesignParameters may be null or of another type, in which case each parameter assignment
        /// is skipped by its null check. Names are resolved through mDatabase, and a name HasError
        /// would flag with code 1 reaches the joint as the indexer's null result.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var Target = Joint as SinglePlateJoint;
            var SteelParam = DesignParameters as DesignParametersIS;

            Target.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            // Plate type, joint type and eccentricity method are fixed for this connection rather
            // than taken from the inputs.
            Target.SinglePlateType = SinglePlateTypes.Standard;
            Target.SupportPositionType = JointType.BeamToGirder;
            Target.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.SupportHasZeroEccentricity;
            if (SteelParam != null) SteelParam.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (SteelParam != null) SteelParam.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            if (SteelParam != null) SteelParam.ShearedEdges = ShearedEdges;
            if (SteelParam != null) SteelParam.IsCorrosionExposed = IsCorrosionExposed;
            if (SteelParam != null) SteelParam.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            if (SteelParam != null) SteelParam.SlipLimitState = SlipLimitState;
            if (SteelParam != null) SteelParam.FrictionCoefficient = FrictionCoefficient;
            // OppositeConnection feeds both the parameters' HasOppositeConnectionOnWeb and the
            // joint's HasOppositeBeam, the latter even without parameters.
            if (SteelParam != null) SteelParam.HasOppositeConnectionOnWeb = OppositeConnection;
            Target.HasOppositeBeam = OppositeConnection;
            if (SteelParam != null) SteelParam.OppositeShearConnectionLength = OppositeShearConnectionLength.ToDouble();
            Target.BeamSection = mDatabase.Sections[BeamSection];
            Target.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            if (SteelParam != null) SteelParam.MemberLength1 = MemberLength1.ToDouble();
            Target.SkewAngle = SkewAngle;
            Target.SlopeAngle = slopeAngle;
            Target.Setback = Setback.ToDouble();
            Target.StiffenPlate = StiffenPlate;
            Target.CenteredMembers = centered;
            Target.DistTopGirder = DistTopGirder.ToDouble();
            Target.BeamFlangePosition = BeamFlangePosition;
            Target.Rotation = Rotation;
            // The cope inputs map as follows: dc1 to top cope depth, ct to top cope length, dc2 to
            // bottom cope depth and cb to bottom cope length.
            Target.TopCopeDepth = dc1.ToDouble();
            Target.TopCopeLength = ct.ToDouble();
            Target.BottomCopeDepth = dc2.ToDouble();
            Target.BottomCopeLength = cb.ToDouble();
            Target.SupportSection = mDatabase.Sections[SupportSection];
            Target.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            Target.SupportFlangePosition = SupportFlangePosition;
            Target.SinglePlateTp = plateTp.ToDouble();
            Target.Material = mDatabase.Materials[PlateMaterial];
            Target.PosOfConnection = PosC;
            Target.DistTopEdge = DistTopPlateEdge.ToDouble();
            Target.BoltsPlate = mDatabase.Bolts[Bolt];
            Target.SinglePlateNrow = Nrow;
            Target.SinglePlateNcol = Ncol;
            Target.SinglePlateSpaV = SpaV.ToDouble();
            Target.SinglePlateSpaH = SpaH.ToDouble();
            Target.SinglePlateLeV = Lev.ToDouble();
            Target.SinglePlateLeH = Leh.ToDouble();
            Target.DistanceBoltLineWeldLine = A.ToDouble();
            Target.SinglePlateHoleType = PlateBoltsHT;
            Target.SinglePlateVertSlot = PlateBoltsVertSlot;
            Target.BeamHoleType = BeamPlateBoltsHT;
            Target.BeamVertSlot = BeamPlateBoltsVertSlot;
            Target.SinglePlateWeld = mDatabase.Welds[Weld];
            Target.SinglePlateWeldSize = WeldSize.ToDouble();
            // UpdateData runs after every assignment, so the joint works from the complete set of
            // inputs.
            Target.UpdateData();
        }

        /// <summary>
        /// Copies values from the joint back into the inputs, but only for active inputs from ID 11
        /// upward. The design flags in IDs 1 to 10 and MemberLength1 are never read back. Database
        /// objects are taken by name only when the joint holds one, so a null object keeps the
        /// current name. Quantities are rebuilt with Quantity.FromSample, passing the current value
        /// as the sample.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var Target = Joint as SinglePlateJoint;


            if (IsActive(11) && Target.BeamSection != null) BeamSection = Target.BeamSection.Name;
            if (IsActive(12) && Target.BeamMaterial != null) BeamPlateMaterial = Target.BeamMaterial.Name;
            // Angles are plain doubles and are copied straight across, unlike the lengths below.
            if (IsActive(14)) SkewAngle = Target.SkewAngle;
            if (IsActive(15)) slopeAngle = Target.SlopeAngle;
            if (IsActive(16)) Setback = Quantity.FromSample(Target.Setback, Setback);
            if (IsActive(17)) IsBeamEndInsideSupport = Target.IsBeamEndInsideSupport;
            if (IsActive(18)) StiffenPlate = Target.StiffenPlate;
            if (IsActive(19)) centered = Target.CenteredMembers;
            if (IsActive(20)) DistTopGirder = Quantity.FromSample(Target.DistTopGirder, DistTopGirder);
            if (IsActive(21)) BeamFlangePosition = Target.BeamFlangePosition;
            if (IsActive(22)) Rotation = Target.Rotation;
            if (IsActive(23)) dc1 = Quantity.FromSample(Target.TopCopeDepth, dc1);
            if (IsActive(24)) ct = Quantity.FromSample(Target.TopCopeLength, ct);
            if (IsActive(25)) dc2 = Quantity.FromSample(Target.BottomCopeDepth, dc2);
            if (IsActive(26)) cb = Quantity.FromSample(Target.BottomCopeLength, cb);
            if (IsActive(27) && Target.SupportSection != null) SupportSection = Target.SupportSection.Name;
            if (IsActive(28) && Target.SupportMaterial != null) SupportPlateMaterial = Target.SupportMaterial.Name;
            if (IsActive(29)) SupportFlangePosition = Target.SupportFlangePosition;
            if (IsActive(30)) plateTp = Quantity.FromSample(Target.SinglePlateTp, plateTp);
            if (IsActive(31) && Target.Material != null) PlateMaterial = Target.Material.Name;
            if (IsActive(32)) PosC = Target.PosOfConnection;
            if (IsActive(33)) DistTopPlateEdge = Quantity.FromSample(Target.DistTopEdge, DistTopPlateEdge);
            if (IsActive(34) && Target.BoltsPlate != null) Bolt = Target.BoltsPlate.Name;
            if (IsActive(35)) Nrow = Target.SinglePlateNrow;
            if (IsActive(36)) Ncol = Target.SinglePlateNcol;
            if (IsActive(37)) SpaV = Quantity.FromSample(Target.SinglePlateSpaV, SpaV);
            if (IsActive(38)) SpaH = Quantity.FromSample(Target.SinglePlateSpaH, SpaH);
            if (IsActive(39)) Lev = Quantity.FromSample(Target.SinglePlateLeV, Lev);
            if (IsActive(40)) Leh = Quantity.FromSample(Target.SinglePlateLeH, Leh);
            if (IsActive(41)) A = Quantity.FromSample(Target.DistanceBoltLineWeldLine, A);
            if (IsActive(42)) PlateBoltsHT = Target.SinglePlateHoleType;
            if (IsActive(43)) PlateBoltsVertSlot = Target.SinglePlateVertSlot;
            if (IsActive(44)) BeamPlateBoltsHT = Target.BeamHoleType;
            if (IsActive(45)) BeamPlateBoltsVertSlot = Target.BeamVertSlot;
            if (IsActive(46) && Target.SinglePlateWeld != null) Weld = Target.SinglePlateWeld.Name;
            if (IsActive(47)) WeldSize = Quantity.FromSample(Target.SinglePlateWeldSize, WeldSize);
        }

        /// <summary>
        /// The public reset entry point. It delegates to AssignDefaultVariablesValue, which applies
        /// the base defaults first.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the load tables under the key Loads, then each input under
        /// its own key. Enums are written as ints and Quantity values through
        /// QuantityRepositoryTools. Keys must stay identical to those in Load, since a renamed key
        /// reads back the current value instead of the saved one.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("SlipLimitState", (int)SlipLimitState);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("OppositeConnection", OppositeConnection);
            QuantityRepositoryTools.Write(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("slopeAngle", slopeAngle);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            Data.Write("StiffenPlate", StiffenPlate);
            Data.Write("centered", (int)centered);
            QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "dc1", dc1);
            QuantityRepositoryTools.Write(Data, "ct", ct);
            QuantityRepositoryTools.Write(Data, "dc2", dc2);
            QuantityRepositoryTools.Write(Data, "cb", cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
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

        /// <summary>
        /// Reads back what Save wrote, in the same order. Each read passes the current value as
        /// fallback, so a key missing from the data keeps whatever the constructor or defaults set.
        /// Enums are read as ints and cast back, so the stored numbers depend on the enum members
        /// keeping their values.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
            // The explicit double casts pick the double overload of Read for the fallback value.
            FrictionCoefficient = Data.Read("FrictionCoefficient", (double)FrictionCoefficient);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            OppositeShearConnectionLength = QuantityRepositoryTools.Read(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            slopeAngle = Data.Read("slopeAngle", (double)slopeAngle);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            StiffenPlate = Data.Read("StiffenPlate", StiffenPlate);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
            ct = QuantityRepositoryTools.Read(Data, "ct", ct);
            dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
            cb = QuantityRepositoryTools.Read(Data, "cb", cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = QuantityRepositoryTools.Read(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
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
        /// Returns the current value of one editable input as display text. VariableName is the
        /// editor's own number, which differs from the input ID: editor number 1 maps to ID 37
        /// (SpaV) and 84 maps to ID 41 (A). A known number whose input is inactive yields an
        /// invalid result. An unknown number, or any Location other than 0, throws
        /// ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        // Name inputs are returned as the stored database name without formatting.
                        if (IsActive(11)) return new EditionVariableData(11, BeamSection);
                        break;
                    case 16:
                        if (IsActive(12)) return new EditionVariableData(12, BeamPlateMaterial);
                        break;
                    case 12:
                        // Angles are formatted as rotations, while lengths are first converted to
                        // the current unit system and then formatted.
                        if (IsActive(14)) return new EditionVariableData(14, SkewAngle.ToSmartString(DataType.ROTATION));
                        break;
                    case 13:
                        if (IsActive(15)) return new EditionVariableData(15, slopeAngle.ToSmartString(DataType.ROTATION));
                        break;
                    case 14:
                        if (IsActive(16)) return new EditionVariableData(16, Setback.ToUnitSystem().ToSmartString());
                        break;
                    case 18:
                        if (IsActive(23)) return new EditionVariableData(23, dc1.ToUnitSystem().ToSmartString());
                        break;
                    case 17:
                        if (IsActive(24)) return new EditionVariableData(24, ct.ToUnitSystem().ToSmartString());
                        break;
                    case 20:
                        if (IsActive(25)) return new EditionVariableData(25, dc2.ToUnitSystem().ToSmartString());
                        break;
                    case 19:
                        if (IsActive(26)) return new EditionVariableData(26, cb.ToUnitSystem().ToSmartString());
                        break;
                    case 35:
                        if (IsActive(27)) return new EditionVariableData(27, SupportSection);
                        break;
                    case 36:
                        if (IsActive(28)) return new EditionVariableData(28, SupportPlateMaterial);
                        break;
                    case 50:
                        if (IsActive(30)) return new EditionVariableData(30, plateTp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive(31)) return new EditionVariableData(31, PlateMaterial);
                        break;
                    case 6:
                        if (IsActive(34)) return new EditionVariableData(34, Bolt);
                        break;
                    case 1:
                        if (IsActive(37)) return new EditionVariableData(37, SpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 2:
                        if (IsActive(38)) return new EditionVariableData(38, SpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive(39)) return new EditionVariableData(39, Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive(40)) return new EditionVariableData(40, Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive(41)) return new EditionVariableData(41, A.ToUnitSystem().ToSmartString());
                        break;
                    case 9:
                        // Hole types and slot directions are shown through their Description text.
                        if (IsActive(42)) return new EditionVariableData(42, PlateBoltsHT.Description());
                        break;
                    case 10:
                        if (IsActive(43)) return new EditionVariableData(43, PlateBoltsVertSlot.Description());
                        break;
                    case 7:
                        if (IsActive(44)) return new EditionVariableData(44, BeamPlateBoltsHT.Description());
                        break;
                    case 8:
                        if (IsActive(45)) return new EditionVariableData(45, BeamPlateBoltsVertSlot.Description());
                        break;
                    case 37:
                        // Weld size is the only entry that passes the extra string argument z.
                        if (IsActive(47)) return new EditionVariableData(47, WeldSize.ToUnitSystem().ToSmartString(), "z");
                        break;
                    default:
                        throw new ArgumentException();
                }
                 
            }
            else
                throw new ArgumentException();


            // Reached only when a known editor number maps to an inactive input.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Fills the inputs from the analysis model joint. OppositeConnection is always taken. Beam
        /// and girder values are taken only when that member exists, so a missing member keeps the
        /// current section, material and geometry. ModelJoint is expected to be an
        /// IModelJointGirderBeam, as the Model attribute declares.
        /// </summary>
        public override void AssignModelData(object ModelJoint,object ModelDesignParameters,IModelTableConversors Conversors)
        {
            var Joint = ModelJoint as IModelJointGirderBeam;

            OppositeConnection = Joint.HasOppositeConnection;
            if(Joint.Beam !=null) BeamSection = Joint.Beam.Section;
            if (Joint.Beam != null) BeamPlateMaterial = Joint.Beam.Material;
            // Lengths from the model arrive as plain numbers and are wrapped with FromSample,
            // using the current quantity as the sample.
            if (Joint.Beam != null) MemberLength1 = Quantity.FromSample(Joint.Beam.Length, MemberLength1);
            if (Joint.Beam != null) SkewAngle = Joint.Beam.SkewAngle;
            if (Joint.Beam != null) slopeAngle = Joint.Beam.SlopeAngle;
            if(Joint.Beam != null) Setback= Quantity.FromSample(Joint.Beam.SetBack, Setback);
            if (Joint.Beam != null) BeamFlangePosition = Joint.Beam.FlangePosition;
            // The model's rotation angle is converted into the SectionRotationAngle enum through
            // Func_SectionRotationAngle.
            if (Joint.Beam != null) Rotation = Func_SectionRotationAngle(Joint.Beam.RotationAngle); 

            if (Joint.Girder != null) SupportSection = Joint.Girder.Section;
            if (Joint.Girder != null) SupportPlateMaterial = Joint.Girder.Material;
            if (Joint.Girder != null) SupportFlangePosition = Joint.Girder.FlangePosition;
        }

        public bool ISWebSidePlateBG_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        /// <summary>
        /// True when only the top cope is present: dc1 and ct are positive and dc2 and cb are not
        /// both positive. The else binds to the innermost if. With dc1 = 20 mm, ct = 100 mm and dc2
        /// = cb = 0, it returns true; with ct = 0, it falls through to false.
        /// </summary>
        public bool ENSingleNotchedSup_Visible()
        {
            if (dc1.ToDouble() > 0)
                if (ct.ToDouble() > 0)
                    if (dc2.ToDouble() > 0 && cb.ToDouble() > 0) return false;
                    else return true;
            return false;
        }

        /// <summary>
        /// The mirror of the top-only check: true when dc2 and cb are positive and dc1 and ct are
        /// not both positive.
        /// </summary>
        public bool ENSingleNotchedInf_Visible()
        {
            if (dc2.ToDouble() > 0)
                if (cb.ToDouble() > 0)
                    if (dc1.ToDouble() > 0 && ct.ToDouble() > 0) return false;
                    else return true;
            return false;
        }

        /// <summary>
        /// True only when all four cope dimensions are positive. Together with the two checks
        /// above, at most one notch flag is true for any values.
        /// </summary>
        public bool ENDoubleNotched_Visible()
        {
            if (dc1.ToDouble() > 0)
                if (ct.ToDouble() > 0)
                    if (dc2.ToDouble() > 0 && cb.ToDouble() > 0) return true;
            return false;
        }

        /// <summary>
        /// Checks whether a model joint can be taken over. The only condition tested is that the
        /// members are prismatic; a failure adds code 17 to Errors. Returns true exactly when
        /// Errors is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[]Errors)
        {
            var Joint = ModelJoint as IModelJointGirderBeam;
            var Parameters = ModelJoint.DesignParameters;

            var Matches = new List<int>();

            if (!Joint.AreMembersPrismatic) Matches.Add(17);

            Errors = Matches.ToArray();
            return Matches.Count == 0;
        }

        /// <summary>
        /// The load tables for the connection. They are assigned only in the constructor, so
        /// CopyDataTo, Save and Load all work on the existing object.
        /// </summary>
        [Descriptor]
        public LoadsV2AxOpV2 Loads { get; private set; }
        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [Descriptor]
        public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        [Descriptor]
        public SlipResistanceLimitState SlipLimitState { get; set; }
        /// <summary>
        /// Active (ID 8) only while slip resistance at the beam is considered. It is compared
        /// within MathEx.ZERO rather than exactly.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }
        [Descriptor]
        public bool OppositeConnection { get; set; }
        /// <summary>
        /// Active (ID 10) only with OppositeConnection set on a support that is not a built-up I.
        /// </summary>
        [Descriptor]
        public Quantity OppositeShearConnectionLength { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// Stored as a plain double. HasError rejects magnitudes of 60 or more beyond MathEx.ZERO,
        /// and on a rectangular HSS beam it also rejects magnitudes of 1 or more.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        /// <summary>
        /// Stored as a plain double and limited by HasError to magnitudes below 45 beyond
        /// MathEx.ZERO. It is handed to the joint as SlopeAngle.
        /// </summary>
        [Descriptor]
        public double slopeAngle { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public bool IsBeamEndInsideSupport { get; set; }
        [Descriptor]
        public bool StiffenPlate { get; set; }
        /// <summary>
        /// The alignment of beam and girder, handed to the joint as CenteredMembers. Setting it to
        /// ALONG_MEMBER_EDGE activates DistTopGirder.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }
        [Descriptor]
        public Quantity DistTopGirder { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// The top cope depth, sent to the joint's TopCopeDepth. Together with ct, dc2 and cb, it
        /// decides which notch flag is true.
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
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// The plate thickness, sent to the joint as SinglePlateTp; it must be strictly positive.
        /// </summary>
        [Descriptor]
        public Quantity plateTp { get; set; }
        [Descriptor]
        public string PlateMaterial { get; set; }
        /// <summary>
        /// Plate placement; TopLocated activates DistTopPlateEdge.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopPlateEdge { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// The number of bolt rows; HasError requires at least 2.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        /// <summary>
        /// The number of bolt columns; at least 1 is required, and SpaH applies only when there is
        /// more than one.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// Passed to the joint as DistanceBoltLineWeldLine; it must be strictly positive.
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }
        /// <summary>
        /// The plate hole type; ShortSlot or LongSlot activates PlateBoltsVertSlot.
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

    }
}
