/*
 * Holds the inputs of a bolted or one-side-welded flange-plate beam splice and moves them between
 * storage, the design joint and the model. Each input is a Descriptor property with a numeric ID
 * from 1 to 33; VariableName, HasError, IsActive, EqualData and AcquireData all switch on these
 * numbers, so an ID change must be made in each of them. AssingData pushes the values into
 * FlangePlateBeamSpliceSimpleJoint and DesignParametersAS, with names resolved through the
 * database and quantities turned into doubles. AcquireData pulls active values back, and Save,
 * Load and CopyDataTo work generically through DescriptorValues.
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

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Beam splice with plates on the flanges (and inner plates when asked), bolted to both beams or
    /// welded to one of them: the moment splice of FlangePlateBSDesignerBuilder.
    /// </summary>
    [Connection("Bentley.AS.FlangePlateBeamSplice", "FP", "FlangePlateBeamSplice.html", "{7D3E9B42-58C1-4A0F-9E26-B41C8F0A3D57}")]
    [ASConnection("Moment", "BeamSplice", "Flange plate")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamAS))]
    [Design(typeof(FlangePlateBeamSpliceSimpleJoint), typeof(DesignParametersAS))]
    public class FlangePlateBeamSplice : SteelConnection
    {
        /// <summary>
        /// Used to resolve stored names into section, material, bolt and weld objects in the
        /// defaults, in HasError and in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Only the constructor assigns it; Load and CopyDataTo write into the existing object.
        /// </summary>
        [Descriptor]
        public LoadsM3Ax Loads { get; private set; }
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistance { get; set; }
        /// <summary>
        /// Used only when ConsiderSlipResistance is true. IsActive makes ID 4 depend on that flag,
        /// so EqualData ignores differing coefficients while slip resistance is off.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamMaterial { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Switches the layout. When true, IDs 27 to 30 (weld name, arrangement, size, welded-side
        /// length) become active and ID 20, the longitudinal spacing between groups, becomes
        /// inactive.
        /// </summary>
        [Descriptor]
        public bool WeldedAtOneSide { get; set; }
        /// <summary>
        /// Controls IDs 32 and 33, the inner plate width and thickness.
        /// </summary>
        [Descriptor]
        public bool IncludeInnerPlate { get; set; }
        [Descriptor]
        public string FlangePlateMaterial { get; set; }
        [Descriptor]
        public string Bolts { get; set; }
        /// <summary>
        /// Counts must be at least 1 (HasError code 11). The matching spacing is active only for 2
        /// or more; for example, Ncol 1 makes FlangePlateSpaTransversal (ID 16) inactive.
        /// </summary>
        [Descriptor]
        public int FlangePlateNcol { get; set; }
        [Descriptor]
        public int FlangePlateNrow { get; set; }
        /// <summary>
        /// Spacings, edge distances and the group distance are lengths that HasError requires to be
        /// positive, reporting code 5 otherwise.
        /// </summary>
        [Descriptor]
        public Quantity FlangePlateSpaTransversal { get; set; }
        [Descriptor]
        public Quantity FlangePlateSpaTransversalBetweenGroups { get; set; }
        [Descriptor]
        public Quantity FlangePlateSpaLongitudinal { get; set; }
        [Descriptor]
        public Quantity FlangePlateBoltGroupDistanceToCenter { get; set; }
        [Descriptor]
        public Quantity FlangePlateSpaLongitudinalBetweenGroups { get; set; }
        [Descriptor]
        public Quantity FlangePlateLeLongitudinal { get; set; }
        [Descriptor]
        public Quantity FlangePlateLeTransversal { get; set; }
        [Descriptor]
        public HoleTypes FlangePlateHoleType { get; set; }
        [Descriptor]
        public SlotDirection FlangePlateVertSlot { get; set; }
        [Descriptor]
        public HoleTypes MemberHoleType { get; set; }
        [Descriptor]
        public SlotDirection MemberVertSlot { get; set; }
        /// <summary>
        /// A database weld name, resolved in AssingData; a blank name gives HasError code 0.
        /// </summary>
        [Descriptor]
        public string FlangePlateWeld { get; set; }
        [Descriptor]
        public FilletArrangeType WeldsArrangeF { get; set; }
        [Descriptor]
        public Quantity FlangePlateWeldSize { get; set; }
        [Descriptor]
        public Quantity FlangePlateLengthOnWeldedSide { get; set; }
        [Descriptor]
        public Quantity FlangePlateThickness { get; set; }
        [Descriptor]
        public Quantity InnerPlateWidth { get; set; }
        [Descriptor]
        public Quantity InnerPlateThickness { get; set; }

        /// <summary>
        /// mDatabase must be stored before the defaults are assigned, because the defaults read
        /// from it. Loads is created only afterwards, so AssignDefaultVariablesValue must not touch
        /// Loads.
        /// </summary>
        public FlangePlateBeamSplice(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // ResetToDefaults neither recreates nor clears Loads, so a reset keeps the current
            // load set.
            Loads = new LoadsM3Ax("Loads");
        }

        /// <summary>
        /// Sets every descriptor except Loads and is the single place where this splice's defaults
        /// are defined.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base defaults are restored first, and then each descriptor is overwritten with
            // this splice's own value.
            base.ResetToDefaults();
            EdgeType = ElementEdgeType.Sheared;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistance = false;
            // FrictionCoefficient defaults to 0.48 but stays inactive, and is not compared, while
            // ConsiderSlipResistance is false.
            FrictionCoefficient = 0.48;
            // Names come from the database's default entries, so the defaults depend on the
            // database the connection was created with.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are parsed from persistence strings in millimetres, so each default carries
            // the unit mm.
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            WeldedAtOneSide = false;
            IncludeInnerPlate = false;
            FlangePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Bolts = mDatabase.Bolts.Default.Name;
            FlangePlateNcol = 2;
            FlangePlateNrow = 2;
            // With these defaults every spacing and edge distance is positive, so a fresh
            // connection passes the greater-than-zero checks in HasError for IDs 16 to 22.
            FlangePlateSpaTransversal = Quantity.ParsePersistenceString("80 mm");
            FlangePlateSpaTransversalBetweenGroups = Quantity.ParsePersistenceString("100 mm");
            FlangePlateSpaLongitudinal = Quantity.ParsePersistenceString("70 mm");
            FlangePlateBoltGroupDistanceToCenter = Quantity.ParsePersistenceString("40 mm");
            FlangePlateSpaLongitudinalBetweenGroups = Quantity.ParsePersistenceString("80 mm");
            FlangePlateLeLongitudinal = Quantity.ParsePersistenceString("40 mm");
            FlangePlateLeTransversal = Quantity.ParsePersistenceString("40 mm");
            FlangePlateHoleType = HoleTypes.Standard;
            FlangePlateVertSlot = SlotDirection.Vertical;
            MemberHoleType = HoleTypes.Standard;
            MemberVertSlot = SlotDirection.Vertical;
            // The weld defaults matter only when WeldedAtOneSide is true, and the default sets it
            // to false, so they stay inactive until the user switches it on.
            FlangePlateWeld = mDatabase.Welds.Default.Name;
            WeldsArrangeF = FilletArrangeType.Full;
            FlangePlateWeldSize = Quantity.ParsePersistenceString("8 mm");
            FlangePlateLengthOnWeldedSide = Quantity.ParsePersistenceString("200 mm");
            FlangePlateThickness = Quantity.ParsePersistenceString("12 mm");
            InnerPlateWidth = Quantity.ParsePersistenceString("80 mm");
            InnerPlateThickness = Quantity.ParsePersistenceString("12 mm");
        }

        /// <summary>
        /// Routes the framework's reset through the same routine the constructor uses, so both
        /// produce identical defaults.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // A fixed number rather than one derived from the descriptors, so it has to be changed
            // by hand when an input is added.
            return 34;
        }

        /// <summary>
        /// No caption of the part names these inputs yet, so each one shows its own property name.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // An ID outside 1 to 33 yields an empty string instead of an error.
            switch (ID)
            {
                case 1: return nameof(EdgeType);
                case 2: return nameof(ThreadsIncludedInShearPlane);
                case 3: return nameof(ConsiderSlipResistance);
                case 4: return nameof(FrictionCoefficient);
                case 5: return nameof(BeamSection);
                case 6: return nameof(BeamMaterial);
                case 7: return nameof(Setback);
                case 8: return nameof(BeamFlangePosition);
                case 9: return nameof(Rotation);
                case 10: return nameof(WeldedAtOneSide);
                case 11: return nameof(IncludeInnerPlate);
                case 12: return nameof(FlangePlateMaterial);
                case 13: return nameof(Bolts);
                case 14: return nameof(FlangePlateNcol);
                case 15: return nameof(FlangePlateNrow);
                case 16: return nameof(FlangePlateSpaTransversal);
                case 17: return nameof(FlangePlateSpaTransversalBetweenGroups);
                case 18: return nameof(FlangePlateSpaLongitudinal);
                case 19: return nameof(FlangePlateBoltGroupDistanceToCenter);
                case 20: return nameof(FlangePlateSpaLongitudinalBetweenGroups);
                case 21: return nameof(FlangePlateLeLongitudinal);
                case 22: return nameof(FlangePlateLeTransversal);
                case 23: return nameof(FlangePlateHoleType);
                case 24: return nameof(FlangePlateVertSlot);
                case 25: return nameof(MemberHoleType);
                case 26: return nameof(MemberVertSlot);
                case 27: return nameof(FlangePlateWeld);
                case 28: return nameof(WeldsArrangeF);
                case 29: return nameof(FlangePlateWeldSize);
                case 30: return nameof(FlangePlateLengthOnWeldedSide);
                case 31: return nameof(FlangePlateThickness);
                case 32: return nameof(InnerPlateWidth);
                case 33: return nameof(InnerPlateThickness);
                default: return string.Empty;
            }
        }

        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 5:
                    // Checks run in order and the first failure wins, so a blank name returns 0
                    // before any database lookup is tried.
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 41;
                    break;
                case 6:
                    if (string.IsNullOrWhiteSpace(BeamMaterial)) return 0;
                    if (mDatabase.Materials[BeamMaterial] == null) return 1;
                    if (!ValidMaterial(BeamMaterial)) return 4;
                    break;
                case 7:
                    // Written as !(x >= 0) so that a NaN value also fails. A Setback of 0 is
                    // allowed, while the spacings and sizes below must be strictly positive.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 12:
                    if (string.IsNullOrWhiteSpace(FlangePlateMaterial)) return 0;
                    if (mDatabase.Materials[FlangePlateMaterial] == null) return 1;
                    if (!ValidMaterial(FlangePlateMaterial)) return 4;
                    break;
                case 13:
                    if (string.IsNullOrWhiteSpace(Bolts)) return 0;
                    if (mDatabase.Bolts[Bolts] == null) return 1;
                    if (!ValidBolt(Bolts)) return 10;
                    break;
                // Rows and columns share code 11: a value of 0 is rejected, and 1 is the smallest
                // accepted.
                case 14:
                    if (FlangePlateNcol < 1) return 11;
                    break;
                case 15:
                    if (FlangePlateNrow < 1) return 11;
                    break;
                case 16:
                    if (!(FlangePlateSpaTransversal.ToDouble() > 0)) return 5;
                    break;
                case 17:
                    if (!(FlangePlateSpaTransversalBetweenGroups.ToDouble() > 0)) return 5;
                    break;
                case 18:
                    if (!(FlangePlateSpaLongitudinal.ToDouble() > 0)) return 5;
                    break;
                case 19:
                    if (!(FlangePlateBoltGroupDistanceToCenter.ToDouble() > 0)) return 5;
                    break;
                case 20:
                    if (!(FlangePlateSpaLongitudinalBetweenGroups.ToDouble() > 0)) return 5;
                    break;
                case 21:
                    if (!(FlangePlateLeLongitudinal.ToDouble() > 0)) return 5;
                    break;
                case 22:
                    if (!(FlangePlateLeTransversal.ToDouble() > 0)) return 5;
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(FlangePlateWeld)) return 0;
                    if (mDatabase.Welds[FlangePlateWeld] == null) return 1;
                    if (!ValidWelds(FlangePlateWeld)) return 9;
                    break;
                case 29:
                    if (!(FlangePlateWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 30:
                    if (!(FlangePlateLengthOnWeldedSide.ToDouble() > 0)) return 5;
                    break;
                case 31:
                    if (!(FlangePlateThickness.ToDouble() > 0)) return 5;
                    break;
                case 32:
                    if (!(InnerPlateWidth.ToDouble() > 0)) return 5;
                    break;
                case 33:
                    if (!(InnerPlateThickness.ToDouble() > 0)) return 5;
                    break;
            }
            // IDs with no case above, such as the enums, the flags and FrictionCoefficient (ID 4),
            // fall through to here and are reported valid.
            return null;
        }

        /// <summary>
        /// Inputs that depend on another input are switched off here, and all others defer to the
        /// base class. EqualData and AcquireData consult this method, so an inactive input is
        /// neither compared nor read back.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 4: return ConsiderSlipResistance;
                case 16: return FlangePlateNcol > 1;
                case 18: return FlangePlateNrow > 1;
                // The spacing between groups (ID 20) applies only when the splice is bolted on
                // both sides; the welded-side inputs 27 to 30 take the opposite condition.
                case 20: return !WeldedAtOneSide;
                // Slot direction matters only for slotted holes: with Standard holes ID 24 is
                // inactive, and ShortSlot or LongSlot activate it.
                case 24: return FlangePlateHoleType == HoleTypes.ShortSlot || FlangePlateHoleType == HoleTypes.LongSlot;
                case 26: return MemberHoleType == HoleTypes.ShortSlot || MemberHoleType == HoleTypes.LongSlot;
                case 27: return WeldedAtOneSide;
                case 28: return WeldedAtOneSide;
                case 29: return WeldedAtOneSide;
                case 30: return WeldedAtOneSide;
                // The inner plate inputs follow IncludeInnerPlate, so with the default false both
                // are inactive.
                case 32: return IncludeInnerPlate;
                case 33: return IncludeInnerPlate;
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Copies the base data first, then every descriptor through DescriptorValues, then the
        /// load contents into the target's own Loads object.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var target = Target as FlangePlateBeamSplice;
            DescriptorValues.Copy(this, Target);
            // Loads is copied through its own CopyDataTo into the object the target already holds.
            Loads.CopyDataTo(target.Loads);
        }

        /// <summary>
        /// Compares only the inputs that are active on this instance, judged by this object's
        /// IsActive. Names compare case-insensitively, and FrictionCoefficient compares within
        /// MathEx.ZERO.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is FlangePlateBeamSplice)) return false;
            var other = Other as FlangePlateBeamSplice;
            if (IsActive(1) && other.EdgeType != EdgeType) return false;
            if (IsActive(2) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(3) && other.ConsiderSlipResistance != ConsiderSlipResistance) return false;
            // Two coefficients that differ only by a rounding residue within MathEx.ZERO, such as
            // 0.48 and a value computed to almost 0.48, count as equal.
            if (IsActive(4) && Math.Abs(other.FrictionCoefficient - FrictionCoefficient) > MathExtensions.MathEx.ZERO) return false;
            // With OrdinalIgnoreCase, names that differ only in letter case count as the same
            // section.
            if (IsActive(5) && !string.Equals(other.BeamSection, BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(6) && !string.Equals(other.BeamMaterial, BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(7) && other.Setback != Setback) return false;
            if (IsActive(8) && other.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(9) && other.Rotation != Rotation) return false;
            if (IsActive(10) && other.WeldedAtOneSide != WeldedAtOneSide) return false;
            if (IsActive(11) && other.IncludeInnerPlate != IncludeInnerPlate) return false;
            if (IsActive(12) && !string.Equals(other.FlangePlateMaterial, FlangePlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(13) && !string.Equals(other.Bolts, Bolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && other.FlangePlateNcol != FlangePlateNcol) return false;
            if (IsActive(15) && other.FlangePlateNrow != FlangePlateNrow) return false;
            if (IsActive(16) && other.FlangePlateSpaTransversal != FlangePlateSpaTransversal) return false;
            if (IsActive(17) && other.FlangePlateSpaTransversalBetweenGroups != FlangePlateSpaTransversalBetweenGroups) return false;
            if (IsActive(18) && other.FlangePlateSpaLongitudinal != FlangePlateSpaLongitudinal) return false;
            if (IsActive(19) && other.FlangePlateBoltGroupDistanceToCenter != FlangePlateBoltGroupDistanceToCenter) return false;
            if (IsActive(20) && other.FlangePlateSpaLongitudinalBetweenGroups != FlangePlateSpaLongitudinalBetweenGroups) return false;
            if (IsActive(21) && other.FlangePlateLeLongitudinal != FlangePlateLeLongitudinal) return false;
            if (IsActive(22) && other.FlangePlateLeTransversal != FlangePlateLeTransversal) return false;
            if (IsActive(23) && other.FlangePlateHoleType != FlangePlateHoleType) return false;
            if (IsActive(24) && other.FlangePlateVertSlot != FlangePlateVertSlot) return false;
            if (IsActive(25) && other.MemberHoleType != MemberHoleType) return false;
            if (IsActive(26) && other.MemberVertSlot != MemberVertSlot) return false;
            if (IsActive(27) && !string.Equals(other.FlangePlateWeld, FlangePlateWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(28) && other.WeldsArrangeF != WeldsArrangeF) return false;
            if (IsActive(29) && other.FlangePlateWeldSize != FlangePlateWeldSize) return false;
            if (IsActive(30) && other.FlangePlateLengthOnWeldedSide != FlangePlateLengthOnWeldedSide) return false;
            if (IsActive(31) && other.FlangePlateThickness != FlangePlateThickness) return false;
            if (IsActive(32) && other.InnerPlateWidth != InnerPlateWidth) return false;
            if (IsActive(33) && other.InnerPlateThickness != InnerPlateThickness) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as FlangePlateBeamSpliceSimpleJoint;
            var parameters = DesignParameters as DesignParametersAS;
            // HasOppositeConnection is set to true for every splice, independent of any input.
            if (parameters != null) parameters.HasOppositeConnection = true;
            if (parameters != null) parameters.EdgeType = EdgeType;
            if (parameters != null) parameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (parameters != null) parameters.ConsiderSlipResistance = ConsiderSlipResistance;
            if (parameters != null) parameters.FrictionCoefficient = FrictionCoefficient;
            // A name the database does not know resolves to null here; HasError reports such a
            // name as code 1.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamMaterial];
            joint.Setback = Setback.ToDouble();
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;
            joint.WeldedAtOneSide = WeldedAtOneSide;
            joint.IncludeInnerPlate = IncludeInnerPlate;
            joint.FlangePlateMaterial = mDatabase.Materials[FlangePlateMaterial];
            joint.Bolts = mDatabase.Bolts[Bolts];
            joint.FlangePlateNcol = FlangePlateNcol;
            joint.FlangePlateNrow = FlangePlateNrow;
            joint.FlangePlateSpaTransversal = FlangePlateSpaTransversal.ToDouble();
            joint.FlangePlateSpaTransversalBetweenGroups = FlangePlateSpaTransversalBetweenGroups.ToDouble();
            joint.FlangePlateSpaLongitudinal = FlangePlateSpaLongitudinal.ToDouble();
            joint.FlangePlateBoltGroupDistanceToCenter = FlangePlateBoltGroupDistanceToCenter.ToDouble();
            joint.FlangePlateSpaLongitudinalBetweenGroups = FlangePlateSpaLongitudinalBetweenGroups.ToDouble();
            joint.FlangePlateLeLongitudinal = FlangePlateLeLongitudinal.ToDouble();
            joint.FlangePlateLeTransversal = FlangePlateLeTransversal.ToDouble();
            joint.FlangePlateHoleType = FlangePlateHoleType;
            joint.FlangePlateVertSlot = FlangePlateVertSlot;
            joint.MemberHoleType = MemberHoleType;
            joint.MemberVertSlot = MemberVertSlot;
            joint.FlangePlateWeld = mDatabase.Welds[FlangePlateWeld];
            joint.WeldsArrangeF = WeldsArrangeF;
            joint.FlangePlateWeldSize = FlangePlateWeldSize.ToDouble();
            joint.FlangePlateLengthOnWeldedSide = FlangePlateLengthOnWeldedSide.ToDouble();
            joint.FlangePlateThickness = FlangePlateThickness.ToDouble();
            joint.InnerPlateWidth = InnerPlateWidth.ToDouble();
            joint.InnerPlateThickness = InnerPlateThickness.ToDouble();
            // Runs only after every field is set, so the joint updates from a complete set of
            // inputs.
            joint.UpdateData();
        }

        /// <summary>
        /// Copies back only active inputs, so hidden inputs keep the values last set. IDs 1 to 4
        /// live in the design parameters and are not read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as FlangePlateBeamSpliceSimpleJoint;
            // A null object in the joint leaves the stored name unchanged instead of clearing it.
            if (IsActive(5) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(6) && joint.BeamMaterial != null) BeamMaterial = joint.BeamMaterial.Name;
            if (IsActive(7)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(8)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(9)) Rotation = joint.Rotation;
            if (IsActive(10)) WeldedAtOneSide = joint.WeldedAtOneSide;
            if (IsActive(11)) IncludeInnerPlate = joint.IncludeInnerPlate;
            if (IsActive(12) && joint.FlangePlateMaterial != null) FlangePlateMaterial = joint.FlangePlateMaterial.Name;
            if (IsActive(13) && joint.Bolts != null) Bolts = joint.Bolts.Name;
            if (IsActive(14)) FlangePlateNcol = joint.FlangePlateNcol;
            if (IsActive(15)) FlangePlateNrow = joint.FlangePlateNrow;
            if (IsActive(16)) FlangePlateSpaTransversal = Quantity.FromSample(joint.FlangePlateSpaTransversal, FlangePlateSpaTransversal);
            if (IsActive(17)) FlangePlateSpaTransversalBetweenGroups = Quantity.FromSample(joint.FlangePlateSpaTransversalBetweenGroups, FlangePlateSpaTransversalBetweenGroups);
            if (IsActive(18)) FlangePlateSpaLongitudinal = Quantity.FromSample(joint.FlangePlateSpaLongitudinal, FlangePlateSpaLongitudinal);
            if (IsActive(19)) FlangePlateBoltGroupDistanceToCenter = Quantity.FromSample(joint.FlangePlateBoltGroupDistanceToCenter, FlangePlateBoltGroupDistanceToCenter);
            if (IsActive(20)) FlangePlateSpaLongitudinalBetweenGroups = Quantity.FromSample(joint.FlangePlateSpaLongitudinalBetweenGroups, FlangePlateSpaLongitudinalBetweenGroups);
            if (IsActive(21)) FlangePlateLeLongitudinal = Quantity.FromSample(joint.FlangePlateLeLongitudinal, FlangePlateLeLongitudinal);
            if (IsActive(22)) FlangePlateLeTransversal = Quantity.FromSample(joint.FlangePlateLeTransversal, FlangePlateLeTransversal);
            if (IsActive(23)) FlangePlateHoleType = joint.FlangePlateHoleType;
            if (IsActive(24)) FlangePlateVertSlot = joint.FlangePlateVertSlot;
            if (IsActive(25)) MemberHoleType = joint.MemberHoleType;
            if (IsActive(26)) MemberVertSlot = joint.MemberVertSlot;
            if (IsActive(27) && joint.FlangePlateWeld != null) FlangePlateWeld = joint.FlangePlateWeld.Name;
            if (IsActive(28)) WeldsArrangeF = joint.WeldsArrangeF;
            if (IsActive(29)) FlangePlateWeldSize = Quantity.FromSample(joint.FlangePlateWeldSize, FlangePlateWeldSize);
            if (IsActive(30)) FlangePlateLengthOnWeldedSide = Quantity.FromSample(joint.FlangePlateLengthOnWeldedSide, FlangePlateLengthOnWeldedSide);
            if (IsActive(31)) FlangePlateThickness = Quantity.FromSample(joint.FlangePlateThickness, FlangePlateThickness);
            if (IsActive(32)) InnerPlateWidth = Quantity.FromSample(joint.InnerPlateWidth, InnerPlateWidth);
            if (IsActive(33)) InnerPlateThickness = Quantity.FromSample(joint.InnerPlateThickness, InnerPlateThickness);
        }

        /// <summary>
        /// DescriptorValues handles every descriptor in one call, so no key list is kept here. Load
        /// must use the same helper to find the same keys.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            DescriptorValues.Save(this, Data);
        }

        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Descriptors are read after Loads, in the same order Save wrote them.
            DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// Only the left beam is used. When the model joint has no left beam, the section and
        /// material keep their current values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelJoint = ModelJoint as IModelJointBeamSplice;
            // The left beam's section and material are taken as names and are later validated by
            // HasError like user input.
            if (modelJoint.LeftBeam != null)
            {
                BeamSection = modelJoint.LeftBeam.Section;
                BeamMaterial = modelJoint.LeftBeam.Material;
            }
        }

        /// <summary>
        /// One beam section stands for both sides, read from the left beam.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var modelJoint = ModelJoint as IModelJointBeamSplice;
            // With the single check below, Errors is either empty, meaning the model joint can be
            // assigned, or holds 13.
            var errors = new List<int>();
            if (!modelJoint.AreMembersPrismatic) errors.Add(13);                                     // RA_Prismatic in .../Model/ConstantData.cs.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
