/*
 * Holds the user inputs of a flange-plate beam splice, validates them, and moves them between the
 * input form, storage and the design joint. Each input has a numeric ID from 1 to 37 that
 * VariableName, HasError, IsActive, EqualData and AcquireData all share, so the IDs must stay in
 * step across all five. AssingData pushes every input into a FlangePlateBeamSpliceSimpleJoint and
 * the NZS design parameters, resolving names through the connection database. AcquireData pulls
 * back only the active inputs. Save and Load handle the base data, the load table and the
 * descriptor values in one fixed order.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Beam splice with plates on the flanges (and inner plates when asked), bolted to both beams or
    /// welded to one of them: the moment splice of FlangePlateBSDesignerBuilder.
    /// </summary>
    [Connection("Bentley.NZS.FlangePlateBeamSplice", "FP", "FlangePlateBeamSplice.html", "{5D2A8C41-7E3B-4F96-B0C8-2A71E5D94F03}")]
    [NZSConnection("Moment", "BeamSplice", "Flange plate")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignNZS))]
    [Design(typeof(FlangePlateBeamSpliceSimpleJoint), typeof(DesignParametersNZS))]
    public class FlangePlateBeamSplice : SteelConnection, IFlangePlateBeamSplice
    {
        /// <summary>
        /// Supplies the default names and resolves the section, material, bolt and weld names to
        /// objects, both in HasError and in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Set only in the constructor; the defaults routine never touches it, so load rows survive
        /// a reset.
        /// </summary>
        [Descriptor]
        public LoadsM3Ax Loads { get; private set; }
        /// <summary>
        /// Inputs 1 to 7 go to the design parameters in AssingData, not to the joint, and
        /// AcquireData never reads them back.
        /// </summary>
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistance { get; set; }
        /// <summary>
        /// A plain number, not a Quantity, so it carries no unit, and HasError has no check for it.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }
        [Descriptor]
        public bool ShearConnectionExist { get; set; }
        /// <summary>
        /// String inputs hold names, not objects. HasError rejects names the database cannot find,
        /// and AssingData looks them up again.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamMaterial { get; set; }
        /// <summary>
        /// The only size input that may be zero; HasError accepts 0 and rejects negative values.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Switches the input set. When true, the weld inputs 31 to 34 are active and the
        /// longitudinal spacing between groups (24) is not; when false, it is the other way round.
        /// </summary>
        [Descriptor]
        public bool WeldedAtOneSide { get; set; }
        /// <summary>
        /// Only when this is true are InnerPlateWidth and InnerPlateThickness (36 and 37) active.
        /// </summary>
        [Descriptor]
        public bool IncludeInnerPlate { get; set; }
        [Descriptor]
        public string FlangePlateMaterial { get; set; }
        /// <summary>
        /// Written to the joint as FlangePlateType, a different name from this property's.
        /// </summary>
        [Descriptor]
        public PlateComponentType PlateType { get; set; }
        [Descriptor]
        public string Bolts { get; set; }
        /// <summary>
        /// Must be at least 1. A value of 1 makes the transverse spacing (ID 20) inactive, since a
        /// single column has no spacing across it.
        /// </summary>
        [Descriptor]
        public int FlangePlateNcol { get; set; }
        /// <summary>
        /// Must be at least 1. A value of 1 makes the longitudinal spacing (ID 22) inactive.
        /// </summary>
        [Descriptor]
        public int FlangePlateNrow { get; set; }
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
        /// Active only when WeldedAtOneSide is true, like the weld arrangement, size and
        /// welded-side length that follow.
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

        public FlangePlateBeamSplice(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // mDatabase must be set before the defaults are assigned, because the defaults read
            // the database's default section, material, bolt and weld names.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults and only here, which is why a later reset does
            // not clear the load rows.
            Loads = new LoadsM3Ax("Loads");
        }

        private void AssignDefaultVariablesValue()
        {
            // Calls base.ResetToDefaults explicitly, because this class's ResetToDefaults override
            // calls back into this method and would recurse without end.
            base.ResetToDefaults();
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistance = false;
            FrictionCoefficient = 0.48;
            WeldCategory = WeldingCategory.SP;
            ShearConnectionExist = true;
            // Stores the names of the database defaults, not the objects themselves.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are parsed from persistence strings, so each default starts in millimetres.
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            WeldedAtOneSide = false;
            IncludeInnerPlate = false;
            FlangePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateType = PlateComponentType.Plate;
            Bolts = mDatabase.Bolts.Default.Name;
            FlangePlateNcol = 2;
            FlangePlateNrow = 2;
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
            FlangePlateWeld = mDatabase.Welds.Default.Name;
            WeldsArrangeF = FilletArrangeType.Full;
            FlangePlateWeldSize = Quantity.ParsePersistenceString("8 mm");
            FlangePlateLengthOnWeldedSide = Quantity.ParsePersistenceString("200 mm");
            FlangePlateThickness = Quantity.ParsePersistenceString("12 mm");
            InnerPlateWidth = Quantity.ParsePersistenceString("80 mm");
            InnerPlateThickness = Quantity.ParsePersistenceString("12 mm");
        }

        /// <summary>
        /// Resets only the inputs; the Loads table keeps its rows.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // Thirty-eight slots cover IDs 0 to 37, and ID 0 has no input of its own here.
            return 38;
        }

        /// <summary>
        /// No caption of the part names these inputs yet, so each one shows its own property name.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // nameof keeps these names in step when properties are renamed, and IDs outside 1 to
            // 37 get an empty string.
            switch (ID)
            {
                case 1: return nameof(EdgeType);
                case 2: return nameof(IsCorrosionExposed);
                case 3: return nameof(ThreadsIncludedInShearPlane);
                case 4: return nameof(ConsiderSlipResistance);
                case 5: return nameof(FrictionCoefficient);
                case 6: return nameof(WeldCategory);
                case 7: return nameof(ShearConnectionExist);
                case 8: return nameof(BeamSection);
                case 9: return nameof(BeamMaterial);
                case 10: return nameof(Setback);
                case 11: return nameof(BeamFlangePosition);
                case 12: return nameof(Rotation);
                case 13: return nameof(WeldedAtOneSide);
                case 14: return nameof(IncludeInnerPlate);
                case 15: return nameof(FlangePlateMaterial);
                case 16: return nameof(PlateType);
                case 17: return nameof(Bolts);
                case 18: return nameof(FlangePlateNcol);
                case 19: return nameof(FlangePlateNrow);
                case 20: return nameof(FlangePlateSpaTransversal);
                case 21: return nameof(FlangePlateSpaTransversalBetweenGroups);
                case 22: return nameof(FlangePlateSpaLongitudinal);
                case 23: return nameof(FlangePlateBoltGroupDistanceToCenter);
                case 24: return nameof(FlangePlateSpaLongitudinalBetweenGroups);
                case 25: return nameof(FlangePlateLeLongitudinal);
                case 26: return nameof(FlangePlateLeTransversal);
                case 27: return nameof(FlangePlateHoleType);
                case 28: return nameof(FlangePlateVertSlot);
                case 29: return nameof(MemberHoleType);
                case 30: return nameof(MemberVertSlot);
                case 31: return nameof(FlangePlateWeld);
                case 32: return nameof(WeldsArrangeF);
                case 33: return nameof(FlangePlateWeldSize);
                case 34: return nameof(FlangePlateLengthOnWeldedSide);
                case 35: return nameof(FlangePlateThickness);
                case 36: return nameof(InnerPlateWidth);
                case 37: return nameof(InnerPlateThickness);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns the error code of the first failed check for an input, or null when the input
        /// passes or has no check. IDs 1 to 7, 11 to 14, 16, 27 to 30 and 32 are never checked
        /// here.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // Checks run in order. A blank name returns 0 before any lookup, and an unknown
                // name returns 1 before the shape test. For example, a known section of another
                // shape fails only the last check and returns 65.
                case 8:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 65;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(BeamMaterial)) return 0;
                    if (mDatabase.Materials[BeamMaterial] == null) return 1;
                    if (!ValidMaterial(BeamMaterial)) return 4;
                    break;
                case 10:
                    // Written as !(x >= 0), so a setback of zero passes, while a negative value or
                    // NaN returns 5, because every comparison with NaN is false.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(FlangePlateMaterial)) return 0;
                    if (mDatabase.Materials[FlangePlateMaterial] == null) return 1;
                    if (!ValidMaterial(FlangePlateMaterial)) return 4;
                    break;
                case 17:
                    if (string.IsNullOrWhiteSpace(Bolts)) return 0;
                    if (mDatabase.Bolts[Bolts] == null) return 1;
                    if (!ValidBolt(Bolts)) return 10;
                    break;
                case 18:
                    // Zero or a negative count returns 11, and Ncol and Nrow share this code.
                    if (FlangePlateNcol < 1) return 11;
                    break;
                case 19:
                    if (FlangePlateNrow < 1) return 11;
                    break;
                case 20:
                    // Spacings, edge distances, weld size and plate sizes must be strictly
                    // positive, so zero returns 5 here, unlike Setback.
                    if (!(FlangePlateSpaTransversal.ToDouble() > 0)) return 5;
                    break;
                case 21:
                    if (!(FlangePlateSpaTransversalBetweenGroups.ToDouble() > 0)) return 5;
                    break;
                case 22:
                    if (!(FlangePlateSpaLongitudinal.ToDouble() > 0)) return 5;
                    break;
                case 23:
                    if (!(FlangePlateBoltGroupDistanceToCenter.ToDouble() > 0)) return 5;
                    break;
                case 24:
                    if (!(FlangePlateSpaLongitudinalBetweenGroups.ToDouble() > 0)) return 5;
                    break;
                case 25:
                    if (!(FlangePlateLeLongitudinal.ToDouble() > 0)) return 5;
                    break;
                case 26:
                    if (!(FlangePlateLeTransversal.ToDouble() > 0)) return 5;
                    break;
                case 31:
                    // The weld is checked the same way as the other names: blank, then unknown,
                    // then not valid.
                    if (string.IsNullOrWhiteSpace(FlangePlateWeld)) return 0;
                    if (mDatabase.Welds[FlangePlateWeld] == null) return 1;
                    if (!ValidWelds(FlangePlateWeld)) return 9;
                    break;
                case 33:
                    if (!(FlangePlateWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 34:
                    if (!(FlangePlateLengthOnWeldedSide.ToDouble() > 0)) return 5;
                    break;
                case 35:
                    if (!(FlangePlateThickness.ToDouble() > 0)) return 5;
                    break;
                case 36:
                    if (!(InnerPlateWidth.ToDouble() > 0)) return 5;
                    break;
                case 37:
                    if (!(InnerPlateThickness.ToDouble() > 0)) return 5;
                    break;
            }
            return null;
        }

        /// <summary>
        /// IDs not listed here fall back to the base rule.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Ncol = 2 (the default) keeps ID 20 active, and Ncol = 1 makes it inactive. The
                // spacing between groups (21) has no case here and follows the base rule.
                case 20: return FlangePlateNcol > 1;
                case 22: return FlangePlateNrow > 1;
                case 24: return !WeldedAtOneSide;
                // The slot direction matters only for slotted holes, so HoleTypes.Standard leaves
                // ID 28 inactive, and the same holds for the member hole in ID 30.
                case 28: return FlangePlateHoleType == HoleTypes.ShortSlot || FlangePlateHoleType == HoleTypes.LongSlot;
                case 30: return MemberHoleType == HoleTypes.ShortSlot || MemberHoleType == HoleTypes.LongSlot;
                case 31: return WeldedAtOneSide;
                case 32: return WeldedAtOneSide;
                case 33: return WeldedAtOneSide;
                case 34: return WeldedAtOneSide;
                case 36: return IncludeInnerPlate;
                case 37: return IncludeInnerPlate;
                default: return base.IsActive(ID);
            }
        }

        public override void CopyDataTo(IConnection Target)
        {
            // Copies the base data first, then every descriptor value, then the load rows. Target
            // is cast only so that its Loads table can be reached.
            base.CopyDataTo(Target);
            var target = Target as IFlangePlateBeamSplice;
            DescriptorValues.Copy(this, Target);
            Loads.CopyDataTo(target.Loads);
        }

        public override bool EqualData(CDFConnection Other)
        {
            // Any connection of another class is unequal at once.
            if (!(Other is FlangePlateBeamSplice)) return false;
            var other = Other as FlangePlateBeamSplice;
            // Only inputs active on this instance are compared. Two splices that differ only in an
            // inactive input, such as InnerPlateWidth with IncludeInnerPlate false, count as
            // equal. Names are compared ignoring case, and Loads are not compared at all.
            if (IsActive(1) && other.EdgeType != EdgeType) return false;
            if (IsActive(2) && other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(3) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(4) && other.ConsiderSlipResistance != ConsiderSlipResistance) return false;
            if (IsActive(5) && other.FrictionCoefficient != FrictionCoefficient) return false;
            if (IsActive(6) && other.WeldCategory != WeldCategory) return false;
            if (IsActive(7) && other.ShearConnectionExist != ShearConnectionExist) return false;
            if (IsActive(8) && !string.Equals(other.BeamSection, BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !string.Equals(other.BeamMaterial, BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && other.Setback != Setback) return false;
            if (IsActive(11) && other.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(12) && other.Rotation != Rotation) return false;
            if (IsActive(13) && other.WeldedAtOneSide != WeldedAtOneSide) return false;
            if (IsActive(14) && other.IncludeInnerPlate != IncludeInnerPlate) return false;
            if (IsActive(15) && !string.Equals(other.FlangePlateMaterial, FlangePlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(16) && other.PlateType != PlateType) return false;
            if (IsActive(17) && !string.Equals(other.Bolts, Bolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(18) && other.FlangePlateNcol != FlangePlateNcol) return false;
            if (IsActive(19) && other.FlangePlateNrow != FlangePlateNrow) return false;
            if (IsActive(20) && other.FlangePlateSpaTransversal != FlangePlateSpaTransversal) return false;
            if (IsActive(21) && other.FlangePlateSpaTransversalBetweenGroups != FlangePlateSpaTransversalBetweenGroups) return false;
            if (IsActive(22) && other.FlangePlateSpaLongitudinal != FlangePlateSpaLongitudinal) return false;
            if (IsActive(23) && other.FlangePlateBoltGroupDistanceToCenter != FlangePlateBoltGroupDistanceToCenter) return false;
            if (IsActive(24) && other.FlangePlateSpaLongitudinalBetweenGroups != FlangePlateSpaLongitudinalBetweenGroups) return false;
            if (IsActive(25) && other.FlangePlateLeLongitudinal != FlangePlateLeLongitudinal) return false;
            if (IsActive(26) && other.FlangePlateLeTransversal != FlangePlateLeTransversal) return false;
            if (IsActive(27) && other.FlangePlateHoleType != FlangePlateHoleType) return false;
            if (IsActive(28) && other.FlangePlateVertSlot != FlangePlateVertSlot) return false;
            if (IsActive(29) && other.MemberHoleType != MemberHoleType) return false;
            if (IsActive(30) && other.MemberVertSlot != MemberVertSlot) return false;
            if (IsActive(31) && !string.Equals(other.FlangePlateWeld, FlangePlateWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(32) && other.WeldsArrangeF != WeldsArrangeF) return false;
            if (IsActive(33) && other.FlangePlateWeldSize != FlangePlateWeldSize) return false;
            if (IsActive(34) && other.FlangePlateLengthOnWeldedSide != FlangePlateLengthOnWeldedSide) return false;
            if (IsActive(35) && other.FlangePlateThickness != FlangePlateThickness) return false;
            if (IsActive(36) && other.InnerPlateWidth != InnerPlateWidth) return false;
            if (IsActive(37) && other.InnerPlateThickness != InnerPlateThickness) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as FlangePlateBeamSpliceSimpleJoint;
            var parameters = DesignParameters as DesignParametersNZS;
            // HasOppositeConnection is always set to true for this splice. The parameter lines
            // take effect only when DesignParameters is a DesignParametersNZS.
            if (parameters != null) parameters.HasOppositeConnection = true;
            if (parameters != null) parameters.EdgeType = EdgeType;
            if (parameters != null) parameters.IsCorrosionExposed = IsCorrosionExposed;
            if (parameters != null) parameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (parameters != null) parameters.ConsiderSlipResistance = ConsiderSlipResistance;
            if (parameters != null) parameters.FrictionCoefficient = FrictionCoefficient;
            if (parameters != null) parameters.WeldCategory = WeldCategory;
            if (parameters != null) parameters.ShearConnectionExist = ShearConnectionExist;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamMaterial];
            joint.Setback = Setback.ToDouble();
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;
            joint.WeldedAtOneSide = WeldedAtOneSide;
            joint.IncludeInnerPlate = IncludeInnerPlate;
            joint.FlangePlateMaterial = mDatabase.Materials[FlangePlateMaterial];
            joint.FlangePlateType = PlateType;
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
            // UpdateData runs last, after every field is set, so it sees the complete input set.
            joint.UpdateData();
        }

        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads back only active inputs, so a value the joint holds for an inactive input
            // never replaces the user's entry. Object references are read only when not null;
            // otherwise the current name is kept.
            var joint = Joint as FlangePlateBeamSpliceSimpleJoint;
            if (IsActive(8) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(9) && joint.BeamMaterial != null) BeamMaterial = joint.BeamMaterial.Name;
            // Quantity.FromSample builds the new value from the joint's number, with the current
            // Quantity passed as the sample.
            if (IsActive(10)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(11)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(12)) Rotation = joint.Rotation;
            if (IsActive(13)) WeldedAtOneSide = joint.WeldedAtOneSide;
            if (IsActive(14)) IncludeInnerPlate = joint.IncludeInnerPlate;
            if (IsActive(15) && joint.FlangePlateMaterial != null) FlangePlateMaterial = joint.FlangePlateMaterial.Name;
            if (IsActive(16)) PlateType = joint.FlangePlateType;
            if (IsActive(17) && joint.Bolts != null) Bolts = joint.Bolts.Name;
            if (IsActive(18)) FlangePlateNcol = joint.FlangePlateNcol;
            if (IsActive(19)) FlangePlateNrow = joint.FlangePlateNrow;
            if (IsActive(20)) FlangePlateSpaTransversal = Quantity.FromSample(joint.FlangePlateSpaTransversal, FlangePlateSpaTransversal);
            if (IsActive(21)) FlangePlateSpaTransversalBetweenGroups = Quantity.FromSample(joint.FlangePlateSpaTransversalBetweenGroups, FlangePlateSpaTransversalBetweenGroups);
            if (IsActive(22)) FlangePlateSpaLongitudinal = Quantity.FromSample(joint.FlangePlateSpaLongitudinal, FlangePlateSpaLongitudinal);
            if (IsActive(23)) FlangePlateBoltGroupDistanceToCenter = Quantity.FromSample(joint.FlangePlateBoltGroupDistanceToCenter, FlangePlateBoltGroupDistanceToCenter);
            if (IsActive(24)) FlangePlateSpaLongitudinalBetweenGroups = Quantity.FromSample(joint.FlangePlateSpaLongitudinalBetweenGroups, FlangePlateSpaLongitudinalBetweenGroups);
            if (IsActive(25)) FlangePlateLeLongitudinal = Quantity.FromSample(joint.FlangePlateLeLongitudinal, FlangePlateLeLongitudinal);
            if (IsActive(26)) FlangePlateLeTransversal = Quantity.FromSample(joint.FlangePlateLeTransversal, FlangePlateLeTransversal);
            if (IsActive(27)) FlangePlateHoleType = joint.FlangePlateHoleType;
            if (IsActive(28)) FlangePlateVertSlot = joint.FlangePlateVertSlot;
            if (IsActive(29)) MemberHoleType = joint.MemberHoleType;
            if (IsActive(30)) MemberVertSlot = joint.MemberVertSlot;
            if (IsActive(31) && joint.FlangePlateWeld != null) FlangePlateWeld = joint.FlangePlateWeld.Name;
            if (IsActive(32)) WeldsArrangeF = joint.WeldsArrangeF;
            if (IsActive(33)) FlangePlateWeldSize = Quantity.FromSample(joint.FlangePlateWeldSize, FlangePlateWeldSize);
            if (IsActive(34)) FlangePlateLengthOnWeldedSide = Quantity.FromSample(joint.FlangePlateLengthOnWeldedSide, FlangePlateLengthOnWeldedSide);
            if (IsActive(35)) FlangePlateThickness = Quantity.FromSample(joint.FlangePlateThickness, FlangePlateThickness);
            if (IsActive(36)) InnerPlateWidth = Quantity.FromSample(joint.InnerPlateWidth, InnerPlateWidth);
            if (IsActive(37)) InnerPlateThickness = Quantity.FromSample(joint.InnerPlateThickness, InnerPlateThickness);
        }

        public override void Save(IData Data)
        {
            // The order is base data, then loads, then descriptor values. Load reads in the same
            // order, so the two methods must change together.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            DescriptorValues.Save(this, Data);
        }

        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DescriptorValues.Load(this, Data);
        }

        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Only the left beam is read; when it is null, the current section and material are
            // kept.
            var modelJoint = ModelJoint as IModelJointBeamSplice;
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
            var errors = new List<int>();
            // Non-prismatic members add error 13, and an empty list means the model joint can be
            // assigned.
            if (!modelJoint.AreMembersPrismatic) errors.Add(13);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
